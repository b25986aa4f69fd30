using System;
using System.Net.Sockets;
using System.Windows.Forms;
using AllCommon;
using Client.Scanning;
using Model.Conifg;

namespace Client.Control.Scanning
{
    /// <summary>
    /// 加入教室窗口中可换页、可关闭窗口的页面
    /// </summary>
    public class ScanningPage : UserControl
    {
        public event Action<Frm_SaomiaoPageIndex> _frm_PageSkip;
        public event Action<bool> _frm_Close;

        /// <summary>
        /// 换到按钮 Tag 所指的页
        /// </summary>
        protected void PageButton_Click(object sender, EventArgs e)
        {
            _frm_PageSkip?.Invoke((Frm_SaomiaoPageIndex)((System.Windows.Forms.Control)sender).Tag);
        }

        /// <summary>
        /// 加入教室：连得上教室地址的主端口，则记下该地址并以 OK 关闭窗口；连不上则在本页提示
        /// </summary>
        protected void Join(string address, Label lblMessage)
        {
            TcpClient trial = new TcpClientWithTimeout(address, Contract.Main_Port, 3000).Connect();
            if (trial == null)
            {
                lblMessage.Text = "无法连接到教室 " + address + "，请检查网络和教室地址";
                return;
            }
            trial.Close();
            DomainHelper.ServerIp = address;
            _frm_Close?.Invoke(true);
        }
    }
}
