namespace Com.DrasaRen.FlexOneSet.GUI
{
    partial class FormProgress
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
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.labelNotifyInfo = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(20, 20);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(320, 23);
            this.progressBar.TabIndex = 0;
            // 
            // labelNotifyInfo
            // 
            this.labelNotifyInfo.AutoSize = true;
            this.labelNotifyInfo.Location = new System.Drawing.Point(20, 55);
            this.labelNotifyInfo.Name = "labelNotifyInfo";
            this.labelNotifyInfo.Size = new System.Drawing.Size(0, 12);
            this.labelNotifyInfo.TabIndex = 1;
            this.labelNotifyInfo.Text = "处理进度:0%";
            // 
            // FormProgress
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(360, 85);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.labelNotifyInfo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormProgress";
            this.Text = "正在搜索设备";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ProgressBar progressBar;
        private System.Windows.Forms.Label labelNotifyInfo;
    }
}
