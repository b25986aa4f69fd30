namespace Client.Control.Scanning
{
    partial class CaremaErrorWindow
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
            this.lblCameraError = new System.Windows.Forms.Label();
            this.lblAddress = new System.Windows.Forms.Label();
            this.txtAddress = new System.Windows.Forms.TextBox();
            this.btnJoin = new System.Windows.Forms.Button();
            this.btnHelp = new System.Windows.Forms.Button();
            this.lblMessage = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblCameraError
            // 
            this.lblCameraError.Location = new System.Drawing.Point(380, 120);
            this.lblCameraError.Name = "lblCameraError";
            this.lblCameraError.Size = new System.Drawing.Size(500, 40);
            this.lblCameraError.TabIndex = 0;
            this.lblCameraError.Text = "未检测到摄像头，请手动输入教室地址";
            // 
            // lblAddress
            // 
            this.lblAddress.Location = new System.Drawing.Point(380, 180);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(120, 40);
            this.lblAddress.TabIndex = 1;
            this.lblAddress.Text = "教室地址：";
            // 
            // txtAddress
            // 
            this.txtAddress.Location = new System.Drawing.Point(500, 180);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(380, 40);
            this.txtAddress.TabIndex = 2;
            // 
            // btnJoin
            // 
            this.btnJoin.Location = new System.Drawing.Point(380, 250);
            this.btnJoin.Name = "btnJoin";
            this.btnJoin.Size = new System.Drawing.Size(240, 60);
            this.btnJoin.TabIndex = 3;
            this.btnJoin.Text = "进入教室";
            this.btnJoin.Click += new System.EventHandler(this.btnJoin_Click);
            // 
            // btnHelp
            // 
            this.btnHelp.Location = new System.Drawing.Point(640, 250);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(240, 60);
            this.btnHelp.TabIndex = 4;
            this.btnHelp.Tag = Client.Scanning.Frm_SaomiaoPageIndex.helpe;
            this.btnHelp.Text = "帮助";
            this.btnHelp.Click += new System.EventHandler(this.PageButton_Click);
            // 
            // lblMessage
            // 
            this.lblMessage.ForeColor = System.Drawing.Color.Red;
            this.lblMessage.Location = new System.Drawing.Point(380, 330);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(500, 60);
            this.lblMessage.TabIndex = 5;
            // 
            // CaremaErrorWindow
            // 
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.lblCameraError);
            this.Controls.Add(this.lblAddress);
            this.Controls.Add(this.txtAddress);
            this.Controls.Add(this.btnJoin);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.lblMessage);
            this.Font = new System.Drawing.Font("微软雅黑", 14F);
            this.Name = "CaremaErrorWindow";
            this.Size = new System.Drawing.Size(1263, 709);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lblCameraError;
        private System.Windows.Forms.Label lblAddress;
        private System.Windows.Forms.TextBox txtAddress;
        private System.Windows.Forms.Button btnJoin;
        private System.Windows.Forms.Button btnHelp;
        private System.Windows.Forms.Label lblMessage;
    }
}
