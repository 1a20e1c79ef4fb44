namespace Com.DrasaRen.FlexOneSet.GUI
{
    partial class FormMain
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.toolStripMain = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonSearchDevices = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonExit = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonAboutUs = new System.Windows.Forms.ToolStripButton();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.treeViewDevices = new System.Windows.Forms.TreeView();
            this.tabControlDevices = new System.Windows.Forms.TabControl();
            this.tabPageFlex4005 = new System.Windows.Forms.TabPage();
            this.tabPageFlex4015 = new System.Windows.Forms.TabPage();
            this.tabPageFlex4025 = new System.Windows.Forms.TabPage();
            this.tabPageFlex4011 = new System.Windows.Forms.TabPage();
            this.tabPageFlex3015 = new System.Windows.Forms.TabPage();
            this.tabPageFlex4019 = new System.Windows.Forms.TabPage();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.tabPageFlex4029 = new System.Windows.Forms.TabPage();
            this.toolStripMain.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tabControlDevices.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripMain
            // 
            this.toolStripMain.BackColor = System.Drawing.SystemColors.Control;
            this.toolStripMain.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonSearchDevices,
            this.toolStripButtonExit,
            this.toolStripButtonAboutUs});
            this.toolStripMain.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolStripMain.Location = new System.Drawing.Point(0, 0);
            this.toolStripMain.Name = "toolStripMain";
            this.toolStripMain.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolStripMain.Size = new System.Drawing.Size(1102, 39);
            this.toolStripMain.TabIndex = 0;
            this.toolStripMain.Text = "toolStrip1";
            // 
            // toolStripButtonSearchDevices
            // 
            this.toolStripButtonSearchDevices.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonSearchDevices.Image")));
            this.toolStripButtonSearchDevices.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonSearchDevices.Name = "toolStripButtonSearchDevices";
            this.toolStripButtonSearchDevices.Size = new System.Drawing.Size(89, 36);
            this.toolStripButtonSearchDevices.Text = "搜索设备";
            this.toolStripButtonSearchDevices.Click += new System.EventHandler(this.toolStripButtonSearchDevices_Click);
            // 
            // toolStripButtonExit
            // 
            this.toolStripButtonExit.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonExit.Image")));
            this.toolStripButtonExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonExit.Name = "toolStripButtonExit";
            this.toolStripButtonExit.Size = new System.Drawing.Size(89, 36);
            this.toolStripButtonExit.Text = "退出系统";
            this.toolStripButtonExit.Click += new System.EventHandler(this.toolStripButtonExit_Click);
            // 
            // toolStripButtonAboutUs
            // 
            this.toolStripButtonAboutUs.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonAboutUs.Image")));
            this.toolStripButtonAboutUs.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonAboutUs.Name = "toolStripButtonAboutUs";
            this.toolStripButtonAboutUs.Size = new System.Drawing.Size(89, 36);
            this.toolStripButtonAboutUs.Text = "关于系统";
            this.toolStripButtonAboutUs.Click += new System.EventHandler(this.toolStripButtonAboutUs_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 39);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.treeViewDevices);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.tabControlDevices);
            this.splitContainer1.Size = new System.Drawing.Size(1102, 714);
            this.splitContainer1.SplitterDistance = 167;
            this.splitContainer1.TabIndex = 2;
            // 
            // treeViewDevices
            // 
            this.treeViewDevices.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeViewDevices.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.treeViewDevices.Location = new System.Drawing.Point(0, 0);
            this.treeViewDevices.Name = "treeViewDevices";
            this.treeViewDevices.Size = new System.Drawing.Size(167, 714);
            this.treeViewDevices.TabIndex = 1;
            this.treeViewDevices.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.treeViewDevices_MouseDoubleClick);
            // 
            // tabControlDevices
            // 
            this.tabControlDevices.Controls.Add(this.tabPageFlex4005);
            this.tabControlDevices.Controls.Add(this.tabPageFlex4015);
            this.tabControlDevices.Controls.Add(this.tabPageFlex4025);
            this.tabControlDevices.Controls.Add(this.tabPageFlex4011);
            this.tabControlDevices.Controls.Add(this.tabPageFlex3015);
            this.tabControlDevices.Controls.Add(this.tabPageFlex4019);
            this.tabControlDevices.Controls.Add(this.tabPageFlex4029);
            this.tabControlDevices.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlDevices.Location = new System.Drawing.Point(0, 0);
            this.tabControlDevices.Name = "tabControlDevices";
            this.tabControlDevices.SelectedIndex = 0;
            this.tabControlDevices.Size = new System.Drawing.Size(931, 714);
            this.tabControlDevices.TabIndex = 0;
            // 
            // tabPageFlex4005
            // 
            this.tabPageFlex4005.Location = new System.Drawing.Point(4, 22);
            this.tabPageFlex4005.Name = "tabPageFlex4005";
            this.tabPageFlex4005.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageFlex4005.Size = new System.Drawing.Size(923, 688);
            this.tabPageFlex4005.TabIndex = 0;
            this.tabPageFlex4005.Text = "Flex4005";
            this.tabPageFlex4005.UseVisualStyleBackColor = true;
            // 
            // tabPageFlex4015
            // 
            this.tabPageFlex4015.Location = new System.Drawing.Point(4, 22);
            this.tabPageFlex4015.Name = "tabPageFlex4015";
            this.tabPageFlex4015.Size = new System.Drawing.Size(923, 688);
            this.tabPageFlex4015.TabIndex = 2;
            this.tabPageFlex4015.Text = "Flex4015";
            this.tabPageFlex4015.UseVisualStyleBackColor = true;
            // 
            // tabPageFlex4025
            // 
            this.tabPageFlex4025.Location = new System.Drawing.Point(4, 22);
            this.tabPageFlex4025.Name = "tabPageFlex4025";
            this.tabPageFlex4025.Size = new System.Drawing.Size(923, 688);
            this.tabPageFlex4025.TabIndex = 1;
            this.tabPageFlex4025.Text = "Flex4025";
            this.tabPageFlex4025.UseVisualStyleBackColor = true;
            // 
            // tabPageFlex4011
            // 
            this.tabPageFlex4011.Location = new System.Drawing.Point(4, 22);
            this.tabPageFlex4011.Name = "tabPageFlex4011";
            this.tabPageFlex4011.Size = new System.Drawing.Size(923, 688);
            this.tabPageFlex4011.TabIndex = 3;
            this.tabPageFlex4011.Text = "Flex4011";
            this.tabPageFlex4011.UseVisualStyleBackColor = true;
            // 
            // tabPageFlex3015
            // 
            this.tabPageFlex3015.Location = new System.Drawing.Point(4, 22);
            this.tabPageFlex3015.Name = "tabPageFlex3015";
            this.tabPageFlex3015.Size = new System.Drawing.Size(923, 688);
            this.tabPageFlex3015.TabIndex = 4;
            this.tabPageFlex3015.Text = "Flex3015";
            this.tabPageFlex3015.UseVisualStyleBackColor = true;
            // 
            // tabPageFlex4019
            // 
            this.tabPageFlex4019.Location = new System.Drawing.Point(4, 22);
            this.tabPageFlex4019.Name = "tabPageFlex4019";
            this.tabPageFlex4019.Size = new System.Drawing.Size(923, 688);
            this.tabPageFlex4019.TabIndex = 5;
            this.tabPageFlex4019.Text = "Flex4019";
            this.tabPageFlex4019.UseVisualStyleBackColor = true;
            // 
            // statusStrip
            // 
            this.statusStrip.Location = new System.Drawing.Point(0, 731);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(1102, 22);
            this.statusStrip.TabIndex = 3;
            this.statusStrip.Text = "statusStrip1";
            // 
            // tabPageFlex4029
            // 
            this.tabPageFlex4029.Location = new System.Drawing.Point(4, 22);
            this.tabPageFlex4029.Name = "tabPageFlex4029";
            this.tabPageFlex4029.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageFlex4029.Size = new System.Drawing.Size(923, 688);
            this.tabPageFlex4029.TabIndex = 6;
            this.tabPageFlex4029.Text = "Flex4029";
            this.tabPageFlex4029.UseVisualStyleBackColor = true;
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1102, 753);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.toolStripMain);
            this.KeyPreview = true;
            this.Name = "FormMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FlexOneSet";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_FormClosing);
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.toolStripMain.ResumeLayout(false);
            this.toolStripMain.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.tabControlDevices.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ToolStrip toolStripMain;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.TreeView treeViewDevices;
        private System.Windows.Forms.ToolStripButton toolStripButtonSearchDevices;
        private System.Windows.Forms.TabControl tabControlDevices;
        private System.Windows.Forms.TabPage tabPageFlex4005;
        private System.Windows.Forms.ToolStripButton toolStripButtonExit;
        private System.Windows.Forms.ToolStripButton toolStripButtonAboutUs;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.TabPage tabPageFlex4025;
        private System.Windows.Forms.TabPage tabPageFlex4015;
        private System.Windows.Forms.TabPage tabPageFlex4011;
        private System.Windows.Forms.TabPage tabPageFlex3015;
        private System.Windows.Forms.TabPage tabPageFlex4019;
        private System.Windows.Forms.TabPage tabPageFlex4029;
    }
}
