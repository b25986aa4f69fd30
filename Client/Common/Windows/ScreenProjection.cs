using System;
using System.Windows.Forms;

namespace Client.Common.Windows
{
    /// <summary>
    /// 投屏状态窗口：每次点击在投屏与暂停之间切换，并以新状态引发 frm_state_click（暂停时为 false）
    /// </summary>
    public partial class ScreenProjection : Form
    {
        private bool _projecting = true;

        public event Action<bool> frm_state_click;

        public ScreenProjection()
        {
            InitializeComponent();
        }

        private void btnState_Click(object sender, EventArgs e)
        {
            _projecting = !_projecting;
            btnState.Text = _projecting ? "暂停投屏" : "继续投屏";
            frm_state_click?.Invoke(_projecting);
        }
    }
}
