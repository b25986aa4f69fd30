/*
 * Shares this machine's desktop through an RDP broadcasting session that viewers can only watch.
 * Start connects to the server's main port and sends a projection request. It then serializes,
 * onto the same stream, the session's connection string and the primary screen size as
 * "width:height". After that, each click on the ScreenProjection state window sends a bool. The
 * state window appears when a viewer connects, a dropped connection shows a modal prompt, and
 * DisConnected closes the window and stops the session.
 */
using AllCommon;
using Model;
using Model.Conifg;
using Model.Eume;
using Client.Common;
using System;
using System.Drawing;
using System.Net.Sockets;
using RDPCOMAPILib;
using System.Runtime.Serialization.Formatters.Binary;
using Client.Common.Windows;
using System.Windows.Forms;

namespace Client.Controller
{
    public class ScreenProjectionNew
    {
        TcpClient _tcpClinet;
        NetworkStream _ns;
        BinaryFormatter bf;

        RdpDesktopBroadcastingServer rdp_Server;

        string rdp_server_connectedstring;

        ScreenProjection screen_Project;

        /// <summary>
        /// Callers invoke this to tear down sharing; it points at DisConnected.
        /// </summary>
        public EventHandler rdp_server_disconnection;
        public ScreenProjectionNew()
        {
            bf = new BinaryFormatter();
             rdp_server_disconnection = new EventHandler(DisConnected);
        }
        /// <summary>
        /// The order matters: the server reads the start request, then the connection string, then
        /// the screen size from one stream. Throws, before sharing starts, when the server can't be reached.
        /// </summary>
        public void Start()
        {
            //1.连接服务器
            ConnectedServer();
            //2.启动RDP远程桌面广播
            StartShareDesktop();
            //3.把屏幕大小传输到服务器
            SetServerScreen();
            //4.辅助界面的加载
            LoadStateButton();
        }
        void ConnectedServer()
        {
            try
            {
                _tcpClinet = new TcpClient();
                _tcpClinet.Connect(DomainHelper.ServerIp, Contract.Main_Port);
                _ns = _tcpClinet.GetStream();

                //发送一个连接认请求消息
                var mb = new MessageBase(); mb.Type = MessageType.ScreenProjectionNewMessage;
                // A failure here is logged and rethrown. The later steps only log their failures,
                // so Start keeps going even if sharing or the size message fails.
                bf.Serialize(_ns, mb);
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(typeof(ScreenProjectionNew), ex.Message.ToString());
                throw;
            }
        }

        void StartShareDesktop()
        {
            try
            {
                rdp_Server = new RdpDesktopBroadcastingServer();
                rdp_Server._rdp_OnConnected += Rdp_OnConnected;
                rdp_Server._rdp_OnDisconnected += Rdp_OnDisconnected;
                rdp_Server.CTRL_LEVEL = CTRL_LEVEL.CTRL_LEVEL_VIEW;//远程用户仅可查看本机
                rdp_Server._rdp_Start();

                rdp_server_connectedstring = rdp_Server._rdp_ConnectionString;

                // This string is the first object on the stream after the request message.
                bf.Serialize(_ns, rdp_server_connectedstring);
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(typeof(ScreenProjectionNew), ex.Message.ToString());
            }
        }
        void SetServerScreen()
        {
            try
            {
                var screenSize = Screen.PrimaryScreen.Bounds.Size;
                // For example, a 1920×1080 primary screen is sent as "1920:1080".
                string screensize = screenSize.Width + ":" + screenSize.Height;
                bf.Serialize(_ns, screensize);
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(typeof(ScreenProjectionNew), ex.Message.ToString());
            }
        }
        void LoadStateButton()
        {
            screen_Project = new ScreenProjection();
            // Each state toggle is forwarded by screenProjectState onto the same stream.
            screen_Project.frm_state_click += new Action<bool>(screenProjectState);
        }

        private void screenProjectState(bool state)
        {
            try
            {
                // Writes a bare bool after the size string; a broken stream is only logged.
                bf.Serialize(_ns, state);
               
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(typeof(ScreenProjectionNew), ex.Message.ToString());
            }
        }

        public  void DisConnected(object sender,EventArgs e)
        {
            screen_Project?.Close();
            // Requires Start to have created rdp_Server; a null screen_Project is skipped.
            rdp_Server._rdp_Stop();
        }

        void Rdp_OnConnected()
        {
            // Shows the state window that LoadStateButton created.
            screen_Project.Show();
            LogHelper.WriteLog(typeof(ScreenProjectionNew), "投屏功能连接成功");
        }
        void Rdp_OnDisconnected()
        {
            try
            {
                // ShowDialog blocks this handler until the user dismisses the prompt, so the log
                // entry is written afterwards.
                FrmPrompt prompt = new FrmPrompt("网络已断开，请退出、重新进入投屏！", MessageBoxButtons.OK);
                prompt.ShowDialog();
                LogHelper.WriteLog(typeof(ScreenProjectionNew), "投屏功能断开");
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(typeof(ScreenProjectionNew), "投屏功能断开:"+ex.Message);
            }
        }

    }
}
