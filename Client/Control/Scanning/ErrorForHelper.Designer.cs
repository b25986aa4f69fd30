namespace Client.Control.Scanning
{
    partial class ErrorForHelper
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
            this.lblHelp = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblHelp
            // 
            this.lblHelp.Location = new System.Drawing.Point(300, 100);
            this.lblHelp.Name = "lblHelp";
            this.lblHelp.Size = new System.Drawing.Size(660, 400);
            this.lblHelp.TabIndex = 0;
            this.lblHelp.Text = "如何找到教室的二维码或地址：\r\n\r\n1. 教室大屏上的“上课”页面显示着本教室的二维码和地址；\r\n\r\n2. 有摄像头时，点击“扫码进入”，把二维码对准摄像头；\r\n\r\n3. 没有摄像头或扫不出时，点击“手动输入”，输入大屏上显示的地址；\r\n\r\n4. 本机须与教室大屏在同一网络中。";
            // 
            // ErrorForHelper
            // 
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.lblHelp);
            this.Font = new System.Drawing.Font("微软雅黑", 14F);
            this.Name = "ErrorForHelper";
            this.Size = new System.Drawing.Size(1263, 709);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label lblHelp;
    }
}
