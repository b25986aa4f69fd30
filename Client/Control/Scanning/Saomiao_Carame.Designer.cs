namespace Client.Control.Scanning
{
    partial class Saomiao_Carame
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
            this.components = new System.ComponentModel.Container();
            this.pnlCamera = new System.Windows.Forms.Panel();
            this.lblTip = new System.Windows.Forms.Label();
            this.btnShoudongshuru = new System.Windows.Forms.Button();
            this.btnHelp = new System.Windows.Forms.Button();
            this.lblMessage = new System.Windows.Forms.Label();
            this.timerScan = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // pnlCamera
            // 
            this.pnlCamera.Location = new System.Drawing.Point(380, 20);
            this.pnlCamera.Name = "pnlCamera";
            this.pnlCamera.Size = new System.Drawing.Size(500, 400);
            this.pnlCamera.TabIndex = 0;
            // 
            // lblTip
            // 
            this.lblTip.Location = new System.Drawing.Point(380, 430);
            this.lblTip.Name = "lblTip";
            this.lblTip.Size = new System.Drawing.Size(500, 40);
            this.lblTip.TabIndex = 1;
            this.lblTip.Text = "请将教室的二维码对准摄像头";
            this.lblTip.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnShoudongshuru
            // 
            this.btnShoudongshuru.Location = new System.Drawing.Point(380, 480);
            this.btnShoudongshuru.Name = "btnShoudongshuru";
            this.btnShoudongshuru.Size = new System.Drawing.Size(240, 60);
            this.btnShoudongshuru.TabIndex = 2;
            this.btnShoudongshuru.Tag = Client.Scanning.Frm_SaomiaoPageIndex.shoudongshuru;
            this.btnShoudongshuru.Text = "手动输入";
            this.btnShoudongshuru.Click += new System.EventHandler(this.PageButton_Click);
            // 
            // btnHelp
            // 
            this.btnHelp.Location = new System.Drawing.Point(640, 480);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(240, 60);
            this.btnHelp.TabIndex = 3;
            this.btnHelp.Tag = Client.Scanning.Frm_SaomiaoPageIndex.helpe;
            this.btnHelp.Text = "帮助";
            this.btnHelp.Click += new System.EventHandler(this.PageButton_Click);
            // 
            // lblMessage
            // 
            this.lblMessage.ForeColor = System.Drawing.Color.Red;
            this.lblMessage.Location = new System.Drawing.Point(380, 550);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(500, 60);
            this.lblMessage.TabIndex = 4;
            // 
            // timerScan
            // 
            this.timerScan.Enabled = true;
            this.timerScan.Interval = 500;
            this.timerScan.Tick += new System.EventHandler(this.timerScan_Tick);
            // 
            // Saomiao_Carame
            // 
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pnlCamera);
            this.Controls.Add(this.lblTip);
            this.Controls.Add(this.btnShoudongshuru);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.lblMessage);
            this.Font = new System.Drawing.Font("微软雅黑", 14F);
            this.Name = "Saomiao_Carame";
            this.Size = new System.Drawing.Size(1263, 709);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel pnlCamera;
        private System.Windows.Forms.Label lblTip;
        private System.Windows.Forms.Button btnShoudongshuru;
        private System.Windows.Forms.Button btnHelp;
        private System.Windows.Forms.Label lblMessage;
        private System.Windows.Forms.Timer timerScan;
    }
}
