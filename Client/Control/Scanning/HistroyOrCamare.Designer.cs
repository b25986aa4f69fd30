namespace Client.Control.Scanning
{
    partial class HistroyOrCamare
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
            this.lblHistroy = new System.Windows.Forms.Label();
            this.btnHistroy = new System.Windows.Forms.Button();
            this.btnSaomiao = new System.Windows.Forms.Button();
            this.btnShoudongshuru = new System.Windows.Forms.Button();
            this.btnHelp = new System.Windows.Forms.Button();
            this.lblMessage = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblHistroy
            // 
            this.lblHistroy.Location = new System.Drawing.Point(380, 120);
            this.lblHistroy.Name = "lblHistroy";
            this.lblHistroy.Size = new System.Drawing.Size(500, 40);
            this.lblHistroy.TabIndex = 0;
            // 
            // btnHistroy
            // 
            this.btnHistroy.Location = new System.Drawing.Point(380, 170);
            this.btnHistroy.Name = "btnHistroy";
            this.btnHistroy.Size = new System.Drawing.Size(500, 60);
            this.btnHistroy.TabIndex = 1;
            this.btnHistroy.Text = "进入上次的教室";
            this.btnHistroy.Click += new System.EventHandler(this.btnHistroy_Click);
            // 
            // btnSaomiao
            // 
            this.btnSaomiao.Location = new System.Drawing.Point(380, 260);
            this.btnSaomiao.Name = "btnSaomiao";
            this.btnSaomiao.Size = new System.Drawing.Size(240, 60);
            this.btnSaomiao.TabIndex = 2;
            this.btnSaomiao.Tag = Client.Scanning.Frm_SaomiaoPageIndex.saomiao;
            this.btnSaomiao.Text = "扫码进入";
            this.btnSaomiao.Click += new System.EventHandler(this.PageButton_Click);
            // 
            // btnShoudongshuru
            // 
            this.btnShoudongshuru.Location = new System.Drawing.Point(640, 260);
            this.btnShoudongshuru.Name = "btnShoudongshuru";
            this.btnShoudongshuru.Size = new System.Drawing.Size(240, 60);
            this.btnShoudongshuru.TabIndex = 3;
            this.btnShoudongshuru.Tag = Client.Scanning.Frm_SaomiaoPageIndex.shoudongshuru;
            this.btnShoudongshuru.Text = "手动输入";
            this.btnShoudongshuru.Click += new System.EventHandler(this.PageButton_Click);
            // 
            // btnHelp
            // 
            this.btnHelp.Location = new System.Drawing.Point(380, 340);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(500, 50);
            this.btnHelp.TabIndex = 4;
            this.btnHelp.Tag = Client.Scanning.Frm_SaomiaoPageIndex.helpe;
            this.btnHelp.Text = "帮助";
            this.btnHelp.Click += new System.EventHandler(this.PageButton_Click);
            // 
            // lblMessage
            // 
            this.lblMessage.ForeColor = System.Drawing.Color.Red;
            this.lblMessage.Location = new System.Drawing.Point(380, 410);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(500, 60);
            this.lblMessage.TabIndex = 5;
            // 
            // HistroyOrCamare
            // 
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.lblHistroy);
            this.Controls.Add(this.btnHistroy);
            this.Controls.Add(this.btnSaomiao);
            this.Controls.Add(this.btnShoudongshuru);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.lblMessage);
            this.Font = new System.Drawing.Font("微软雅黑", 14F);
            this.Name = "HistroyOrCamare";
            this.Size = new System.Drawing.Size(1263, 709);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label lblHistroy;
        private System.Windows.Forms.Button btnHistroy;
        private System.Windows.Forms.Button btnSaomiao;
        private System.Windows.Forms.Button btnShoudongshuru;
        private System.Windows.Forms.Button btnHelp;
        private System.Windows.Forms.Label lblMessage;
    }
}
