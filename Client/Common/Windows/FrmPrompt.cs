using System.Windows.Forms;

namespace Client.Common.Windows
{
    /// <summary>
    /// 提示框：显示提示内容和按钮（OK；OKCancel 时再加取消），按下的按钮即 DialogResult
    /// </summary>
    public partial class FrmPrompt : Form
    {
        public FrmPrompt(string message, MessageBoxButtons buttons)
        {
            InitializeComponent();
            lblMessage.Text = message;
            btnCancel.Visible = buttons == MessageBoxButtons.OKCancel;
        }
    }
}
