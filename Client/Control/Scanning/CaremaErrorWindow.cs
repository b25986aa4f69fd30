using System;

namespace Client.Control.Scanning
{
    /// <summary>
    /// 手动输入页：输入教室地址进入教室；没有摄像头时先说明
    /// </summary>
    public partial class CaremaErrorWindow : ScanningPage
    {
        public CaremaErrorWindow(bool IsCameraError)
        {
            InitializeComponent();
            lblCameraError.Visible = IsCameraError;
        }

        private void btnJoin_Click(object sender, EventArgs e)
        {
            string address = txtAddress.Text.Trim();
            if (address.Length == 0)
            {
                lblMessage.Text = "请输入教室地址";
                return;
            }
            Join(address, lblMessage);
        }
    }
}
