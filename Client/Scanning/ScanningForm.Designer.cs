namespace Client.Scanning
{
    partial class ScanningForm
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
            this.pnlTitle = new System.Windows.Forms.Panel();
            this.picFrmControl = new System.Windows.Forms.PictureBox();
            this.picFrmClose = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.pnlTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picFrmControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFrmClose)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlTitle
            // 
            this.pnlTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(71)))), ((int)(((byte)(78)))));
            this.pnlTitle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pnlTitle.Controls.Add(this.picFrmControl);
            this.pnlTitle.Controls.Add(this.picFrmClose);
            this.pnlTitle.Controls.Add(this.label1);
            this.pnlTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTitle.Location = new System.Drawing.Point(0, 0);
            this.pnlTitle.Name = "pnlTitle";
            this.pnlTitle.Size = new System.Drawing.Size(1263, 83);
            this.pnlTitle.TabIndex = 3;
            // 
            // picFrmControl
            // 
            this.picFrmControl.Image = global::Client.Properties.Resources.摄像头切换;
            this.picFrmControl.Location = new System.Drawing.Point(27, 12);
            this.picFrmControl.Name = "picFrmControl";
            this.picFrmControl.Size = new System.Drawing.Size(54, 47);
            this.picFrmControl.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picFrmControl.TabIndex = 3;
            this.picFrmControl.TabStop = false;
            this.picFrmControl.Visible = false;
            this.picFrmControl.Click += new System.EventHandler(this.picCaremaChange_Click);
            // 
            // picFrmClose
            // 
            this.picFrmClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picFrmClose.BackgroundImage = global::Client.Properties.Resources.窗口关闭按钮;
            this.picFrmClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picFrmClose.Location = new System.Drawing.Point(1173, 12);
            this.picFrmClose.Name = "picFrmClose";
            this.picFrmClose.Size = new System.Drawing.Size(54, 47);
            this.picFrmClose.TabIndex = 2;
            this.picFrmClose.TabStop = false;
            this.picFrmClose.Click += new System.EventHandler(this.picFrmClose_Click);
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 27F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(565, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(92, 46);
            this.label1.TabIndex = 1;
            this.label1.Text = "上课";
            // 
            // pnlMain
            // 
            this.pnlMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlMain.BackColor = System.Drawing.Color.Transparent;
            this.pnlMain.Location = new System.Drawing.Point(0, 83);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(1263, 709);
            this.pnlMain.TabIndex = 4;
            // 
            // ScanningForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::Client.Properties.Resources.homepage_背景;
            this.ClientSize = new System.Drawing.Size(1263, 796);
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.pnlTitle);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ScanningForm";
            this.ShowInTaskbar = false;
            this.Text = "ScanningForm";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ScanningForm_FormClosing);
            this.Load += new System.EventHandler(this.ScanningForm_Load);
            this.pnlTitle.ResumeLayout(false);
            this.pnlTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picFrmControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFrmClose)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel pnlTitle;
        private System.Windows.Forms.PictureBox picFrmControl;
        private System.Windows.Forms.PictureBox picFrmClose;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel pnlMain;
    }
}
