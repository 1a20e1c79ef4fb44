namespace Com.DrasaRen.FlexOneSet.GUI
{
    partial class FormDeviceSearchParams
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
            this.label1 = new System.Windows.Forms.Label();
            this.checkedListBoxCommPort = new System.Windows.Forms.CheckedListBox();
            this.label2 = new System.Windows.Forms.Label();
            this.checkedListBoxCommBaudrate = new System.Windows.Forms.CheckedListBox();
            this.label3 = new System.Windows.Forms.Label();
            this.checkedListBoxCommProtocol = new System.Windows.Forms.CheckedListBox();
            this.label4 = new System.Windows.Forms.Label();
            this.checkedListBoxCommDatabits = new System.Windows.Forms.CheckedListBox();
            this.label5 = new System.Windows.Forms.Label();
            this.checkedListBoxCommParity = new System.Windows.Forms.CheckedListBox();
            this.label6 = new System.Windows.Forms.Label();
            this.checkedListBoxCommStopbits = new System.Windows.Forms.CheckedListBox();
            this.label7 = new System.Windows.Forms.Label();
            this.textBoxModbusAddressFrom = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.textBoxModbusAddressTo = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.textBoxCommTimeout = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.textBoxCommRetryCount = new System.Windows.Forms.TextBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 12);
            this.label1.Name = "label1";
            this.label1.Text = "串口";
            // 
            // checkedListBoxCommPort
            // 
            this.checkedListBoxCommPort.CheckOnClick = true;
            this.checkedListBoxCommPort.Location = new System.Drawing.Point(80, 12);
            this.checkedListBoxCommPort.Name = "checkedListBoxCommPort";
            this.checkedListBoxCommPort.Size = new System.Drawing.Size(120, 130);
            this.checkedListBoxCommPort.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(210, 12);
            this.label2.Name = "label2";
            this.label2.Text = "波特率";
            // 
            // checkedListBoxCommBaudrate
            // 
            this.checkedListBoxCommBaudrate.CheckOnClick = true;
            this.checkedListBoxCommBaudrate.Location = new System.Drawing.Point(270, 12);
            this.checkedListBoxCommBaudrate.Name = "checkedListBoxCommBaudrate";
            this.checkedListBoxCommBaudrate.Size = new System.Drawing.Size(120, 130);
            this.checkedListBoxCommBaudrate.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(20, 152);
            this.label3.Name = "label3";
            this.label3.Text = "通信协议";
            // 
            // checkedListBoxCommProtocol
            // 
            this.checkedListBoxCommProtocol.CheckOnClick = true;
            this.checkedListBoxCommProtocol.Location = new System.Drawing.Point(80, 152);
            this.checkedListBoxCommProtocol.Name = "checkedListBoxCommProtocol";
            this.checkedListBoxCommProtocol.Size = new System.Drawing.Size(120, 40);
            this.checkedListBoxCommProtocol.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(210, 152);
            this.label4.Name = "label4";
            this.label4.Text = "数据位";
            // 
            // checkedListBoxCommDatabits
            // 
            this.checkedListBoxCommDatabits.CheckOnClick = true;
            this.checkedListBoxCommDatabits.Location = new System.Drawing.Point(270, 152);
            this.checkedListBoxCommDatabits.Name = "checkedListBoxCommDatabits";
            this.checkedListBoxCommDatabits.Size = new System.Drawing.Size(120, 40);
            this.checkedListBoxCommDatabits.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(20, 202);
            this.label5.Name = "label5";
            this.label5.Text = "校验位";
            // 
            // checkedListBoxCommParity
            // 
            this.checkedListBoxCommParity.CheckOnClick = true;
            this.checkedListBoxCommParity.Location = new System.Drawing.Point(80, 202);
            this.checkedListBoxCommParity.Name = "checkedListBoxCommParity";
            this.checkedListBoxCommParity.Size = new System.Drawing.Size(120, 55);
            this.checkedListBoxCommParity.TabIndex = 4;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(210, 202);
            this.label6.Name = "label6";
            this.label6.Text = "停止位";
            // 
            // checkedListBoxCommStopbits
            // 
            this.checkedListBoxCommStopbits.CheckOnClick = true;
            this.checkedListBoxCommStopbits.Location = new System.Drawing.Point(270, 202);
            this.checkedListBoxCommStopbits.Name = "checkedListBoxCommStopbits";
            this.checkedListBoxCommStopbits.Size = new System.Drawing.Size(120, 40);
            this.checkedListBoxCommStopbits.TabIndex = 5;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(20, 276);
            this.label7.Name = "label7";
            this.label7.Text = "设备地址从";
            // 
            // textBoxModbusAddressFrom
            // 
            this.textBoxModbusAddressFrom.Location = new System.Drawing.Point(100, 272);
            this.textBoxModbusAddressFrom.Name = "textBoxModbusAddressFrom";
            this.textBoxModbusAddressFrom.Size = new System.Drawing.Size(100, 21);
            this.textBoxModbusAddressFrom.TabIndex = 6;
            this.textBoxModbusAddressFrom.Text = "1";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(210, 276);
            this.label8.Name = "label8";
            this.label8.Text = "到(不含)";
            // 
            // textBoxModbusAddressTo
            // 
            this.textBoxModbusAddressTo.Location = new System.Drawing.Point(290, 272);
            this.textBoxModbusAddressTo.Name = "textBoxModbusAddressTo";
            this.textBoxModbusAddressTo.Size = new System.Drawing.Size(100, 21);
            this.textBoxModbusAddressTo.TabIndex = 7;
            this.textBoxModbusAddressTo.Text = "11";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(20, 306);
            this.label9.Name = "label9";
            this.label9.Text = "超时时间(ms)";
            // 
            // textBoxCommTimeout
            // 
            this.textBoxCommTimeout.Location = new System.Drawing.Point(100, 302);
            this.textBoxCommTimeout.Name = "textBoxCommTimeout";
            this.textBoxCommTimeout.Size = new System.Drawing.Size(100, 21);
            this.textBoxCommTimeout.TabIndex = 8;
            this.textBoxCommTimeout.Text = "100";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(210, 306);
            this.label10.Name = "label10";
            this.label10.Text = "重试次数";
            // 
            // textBoxCommRetryCount
            // 
            this.textBoxCommRetryCount.Location = new System.Drawing.Point(290, 302);
            this.textBoxCommRetryCount.Name = "textBoxCommRetryCount";
            this.textBoxCommRetryCount.Size = new System.Drawing.Size(100, 21);
            this.textBoxCommRetryCount.TabIndex = 9;
            this.textBoxCommRetryCount.Text = "0";
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(110, 342);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 10;
            this.buttonOK.Text = "搜索";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(210, 342);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 11;
            this.buttonCancel.Text = "取消";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // FormDeviceSearchParams
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(400, 382);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.checkedListBoxCommPort);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.checkedListBoxCommBaudrate);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.checkedListBoxCommProtocol);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.checkedListBoxCommDatabits);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.checkedListBoxCommParity);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.checkedListBoxCommStopbits);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.textBoxModbusAddressFrom);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.textBoxModbusAddressTo);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.textBoxCommTimeout);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.textBoxCommRetryCount);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormDeviceSearchParams";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "搜索设备";
            this.Load += new System.EventHandler(this.FormDeviceSearchParams_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckedListBox checkedListBoxCommPort;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckedListBox checkedListBoxCommBaudrate;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckedListBox checkedListBoxCommProtocol;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckedListBox checkedListBoxCommDatabits;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.CheckedListBox checkedListBoxCommParity;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.CheckedListBox checkedListBoxCommStopbits;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox textBoxModbusAddressFrom;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox textBoxModbusAddressTo;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox textBoxCommTimeout;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox textBoxCommRetryCount;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
    }
}
