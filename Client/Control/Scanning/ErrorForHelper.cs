using System.Windows.Forms;

namespace Client.Control.Scanning
{
    /// <summary>
    /// 帮助页：到哪里找教室的二维码或地址
    /// </summary>
    public partial class ErrorForHelper : UserControl
    {
        public ErrorForHelper()
        {
            InitializeComponent();
        }
    }
}
