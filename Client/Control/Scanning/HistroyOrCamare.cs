using System;
using AllCommon;

namespace Client.Control.Scanning
{
    /// <summary>
    /// 首页：进入上次的教室，或扫码、手动输入地址进入教室
    /// </summary>
    public partial class HistroyOrCamare : ScanningPage
    {
        public HistroyOrCamare()
        {
            InitializeComponent();
            lblHistroy.Text = "上次的教室：" + DomainHelper.ServerIp;
        }

        private void btnHistroy_Click(object sender, EventArgs e)
        {
            Join(DomainHelper.ServerIp, lblMessage);
        }
    }
}
