using System;
using System.Drawing;
using System.Windows.Forms;
using AllCommon;
using WebEye.Controls.WinForms.WebCameraControl;
using ZXing;

namespace Client.Control.Scanning
{
    /// <summary>
    /// 扫码页：显示摄像头画面，定时识别画面中的二维码，码的内容即教室地址
    /// </summary>
    public partial class Saomiao_Carame : ScanningPage
    {
        private readonly WebCameraControl _cameraControl;
        private readonly BarcodeReader _reader = new BarcodeReader();

        /// <summary>
        /// 上次识别出的地址；连不上的码不再反复连接
        /// </summary>
        private string _lastAddress;

        public Saomiao_Carame(WebCameraControl cameraControl)
        {
            InitializeComponent();
            _cameraControl = cameraControl;
            _cameraControl.Dock = DockStyle.Fill;
            pnlCamera.Controls.Add(_cameraControl);
        }

        private void timerScan_Tick(object sender, EventArgs e)
        {
            try
            {
                if (!_cameraControl.IsCapturing)
                {
                    return;
                }
                Result result;
                using (Bitmap image = _cameraControl.GetCurrentImage())
                {
                    result = _reader.Decode(image);
                }
                if (result != null && result.Text != _lastAddress)
                {
                    _lastAddress = result.Text;
                    Join(result.Text, lblMessage);
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(typeof(Saomiao_Carame), "timerScan_Tick:" + ex.Message);
            }
        }
    }
}
