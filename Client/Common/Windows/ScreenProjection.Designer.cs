namespace Client.Common.Windows
{
    partial class ScreenProjection
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.btnState = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnState
            // 
            this.btnState.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnState.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnState.Name = "btnState";
            this.btnState.TabIndex = 0;
            this.btnState.Text = "暂停投屏";
            this.btnState.Click += new System.EventHandler(this.btnState_Click);
            // 
            // ScreenProjection
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(140, 44);
            this.ControlBox = false;
            this.Controls.Add(this.btnState);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "ScreenProjection";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Location = new System.Drawing.Point(20, 20);
            this.Text = "投屏";
            this.TopMost = true;
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button btnState;
    }
}
