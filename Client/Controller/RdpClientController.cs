/*
 * Opens a TCP connection to the server's main port and asks for remote desktop access. It then
 * receives two serialized strings in order: an RDP connection string, and the server's screen size
 * as "width:height". If the server screen is smaller than this machine's primary screen, the local
 * resolution is lowered to match. The connection string is handed, Base64-encoded, to
 * RdpClientView.exe, and start blocks until that process exits. Afterwards any resolution change
 * is undone, and client_Close, wired to Dispose, closes the TCP connection.
 */
using AllCommon;
using AllCommon.Helper;
using Client.Common;
using Client.Controller;
using Model;
using Model.Conifg;
using Model.Eume;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Net.Sockets;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using System.Windows.Forms;

namespace Client.Controller
{
    public class RdpClientController
    {
        TcpClient _tcpClient;
        NetworkStream _ns;
        BinaryFormatter bf;
        string rdpConnectionString;
       

        /// <summary>
        /// Write-only. Parses "width:height" and lowers the local resolution only when the server
        /// screen is narrower, or equally wide and shorter. For example, with a local 1920×1080
        /// screen, "1366:768" switches to 1366×768 and clears isScreenOriginal, while "1920:1200"
        /// changes nothing. A value without a colon throws while parsing.
        /// </summary>
        string serverScreenSize
        {
            set
            {
                int widht = int.Parse(value.Split(':')[0]);
                int height = int.Parse(value.Split(':')[1]);
                if (_firstScreenSize.Width > widht)
                {
                    isScreenOriginal = false;
                    ScreenHelper.ScreenChange(widht, height);
                }
                else if (_firstScreenSize.Width == widht)
                {
                    if (_firstScreenSize.Height > height)
                    {
                        isScreenOriginal = false;
                        ScreenHelper.ScreenChange(widht, height);
                    }
                }
            }
        }
        /// <summary>
        /// 屏幕原始分辨率
        /// </summary>
      
        Size _firstScreenSize = Screen.PrimaryScreen.Bounds.Size;

        /// <summary>
        /// False once the resolution has been changed, which tells StartRdpClient to restore
        /// _firstScreenSize after the viewer exits.
        /// </summary>
        bool isScreenOriginal = true;
        /// <summary>
        /// Null until StartRdpClient assigns a handler that kills the viewer process; each
        /// assignment replaces the earlier handler.
        /// </summary>
        public EventHandler _currentForm_Close;
        event Action client_Close;

        public RdpClientController()
        {
            client_Close += Dispose;
        }

        public void start()
        {
           
            //tcpclient 客户端连接成功
            _tcpClient = new TcpClient();
            // Uses the same server port as screen sharing; the request type in the message
            // tells the two apart.
            _tcpClient.Connect(DomainHelper.ServerIp, Contract.Main_Port);

            _ns = _tcpClient.GetStream();
            bf = new BinaryFormatter();
            bf.Binder = new NoTypeBinder();


            //发送一个连接远程桌面请求消息//服务器急返回RDP的ConnectionString
            var mb = new MessageBase(); mb.Type = MessageType.ScreenDeskTopMessage;
            bf.Serialize(_ns, mb);

            try
            {
                // Reads in the server's send order, connection string first and then screen size;
                // on any failure the TCP client is closed and the exception rethrown.
                rdpConnectionString = bf.Deserialize(_ns).ToString();
                serverScreenSize = bf.Deserialize(_ns).ToString();
            }
            catch
            {
                client_Close?.Invoke();
                throw;
            }
            StartRdpClient();
        }
        void StartRdpClient()
        {
            string exeFileOfFullName = System.IO.Path.Combine(Application.StartupPath, "RdpClientView.exe");
            Process p = new Process();
            ProcessStartInfo pi = new ProcessStartInfo();
            // The connection string travels as one Base64 argument of its UTF-8 bytes, so
            // RdpClientView.exe has to decode it the same way.
            pi.Arguments = Convert.ToBase64String(Encoding.UTF8.GetBytes(rdpConnectionString));
            pi.FileName = exeFileOfFullName;
            p.StartInfo = pi;
            p.Start();
            _currentForm_Close = (s, e) =>
            {
                p.Kill();
            };
            // Blocks the calling thread until the viewer exits, so start does not return while
            // remote viewing is open.
            p.WaitForExit();
            if (!isScreenOriginal)
            {
                ScreenHelper.ScreenChange(_firstScreenSize.Width, _firstScreenSize.Height);
            }
            client_Close?.Invoke();
        }


        void Dispose()
        {
            _tcpClient.Close();//关闭TCP客户端
        }

        /// <summary>
        /// 只允许接收字符串，拒绝反序列化任何类型
        /// </summary>
        class NoTypeBinder : SerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                throw new SerializationException("不允许反序列化类型：" + typeName);
            }
        }
    }
}
