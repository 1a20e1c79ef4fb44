namespace Com.DrasaRen.FlexOneSet.GUI
{
    partial class FormDeviceCommParams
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
            this.comboBoxCommPort = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBoxCommBaudrate = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.comboBoxCommDatabits = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.comboBoxCommParity = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.comboBoxCommStopbits = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.comboBoxCommProtocol = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.textBoxModbusAddress = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.textBoxCommTimeout = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.textBoxCommRetryCount = new System.Windows.Forms.TextBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 19);
            this.label1.Name = "label1";
            this.label1.Text = "串口";
            // 
            // comboBoxCommPort
            // 
            this.comboBoxCommPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCommPort.Location = new System.Drawing.Point(110, 15);
            this.comboBoxCommPort.Name = "comboBoxCommPort";
            this.comboBoxCommPort.Size = new System.Drawing.Size(150, 20);
            this.comboBoxCommPort.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 49);
            this.label2.Name = "label2";
            this.label2.Text = "波特率";
            // 
            // comboBoxCommBaudrate
            // 
            this.comboBoxCommBaudrate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCommBaudrate.Location = new System.Drawing.Point(110, 45);
            this.comboBoxCommBaudrate.Name = "comboBoxCommBaudrate";
            this.comboBoxCommBaudrate.Size = new System.Drawing.Size(150, 20);
            this.comboBoxCommBaudrate.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(20, 79);
            this.label3.Name = "label3";
            this.label3.Text = "数据位";
            // 
            // comboBoxCommDatabits
            // 
            this.comboBoxCommDatabits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCommDatabits.Location = new System.Drawing.Point(110, 75);
            this.comboBoxCommDatabits.Name = "comboBoxCommDatabits";
            this.comboBoxCommDatabits.Size = new System.Drawing.Size(150, 20);
            this.comboBoxCommDatabits.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(20, 109);
            this.label4.Name = "label4";
            this.label4.Text = "校验位";
            // 
            // comboBoxCommParity
            // 
            this.comboBoxCommParity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCommParity.Location = new System.Drawing.Point(110, 105);
            this.comboBoxCommParity.Name = "comboBoxCommParity";
            this.comboBoxCommParity.Size = new System.Drawing.Size(150, 20);
            this.comboBoxCommParity.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(20, 139);
            this.label5.Name = "label5";
            this.label5.Text = "停止位";
            // 
            // comboBoxCommStopbits
            // 
            this.comboBoxCommStopbits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCommStopbits.Location = new System.Drawing.Point(110, 135);
            this.comboBoxCommStopbits.Name = "comboBoxCommStopbits";
            this.comboBoxCommStopbits.Size = new System.Drawing.Size(150, 20);
            this.comboBoxCommStopbits.TabIndex = 4;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(20, 169);
            this.label6.Name = "label6";
            this.label6.Text = "通信协议";
            // 
            // comboBoxCommProtocol
            // 
            this.comboBoxCommProtocol.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCommProtocol.Location = new System.Drawing.Point(110, 165);
            this.comboBoxCommProtocol.Name = "comboBoxCommProtocol";
            this.comboBoxCommProtocol.Size = new System.Drawing.Size(150, 20);
            this.comboBoxCommProtocol.TabIndex = 5;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(20, 199);
            this.label7.Name = "label7";
            this.label7.Text = "设备地址";
            // 
            // textBoxModbusAddress
            // 
            this.textBoxModbusAddress.Location = new System.Drawing.Point(110, 195);
            this.textBoxModbusAddress.Name = "textBoxModbusAddress";
            this.textBoxModbusAddress.Size = new System.Drawing.Size(150, 20);
            this.textBoxModbusAddress.TabIndex = 6;
            this.textBoxModbusAddress.Text = "1";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(20, 229);
            this.label8.Name = "label8";
            this.label8.Text = "超时时间(ms)";
            // 
            // textBoxCommTimeout
            // 
            this.textBoxCommTimeout.Location = new System.Drawing.Point(110, 225);
            this.textBoxCommTimeout.Name = "textBoxCommTimeout";
            this.textBoxCommTimeout.Size = new System.Drawing.Size(150, 20);
            this.textBoxCommTimeout.TabIndex = 7;
            this.textBoxCommTimeout.Text = "500";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(20, 259);
            this.label9.Name = "label9";
            this.label9.Text = "重试次数";
            // 
            // textBoxCommRetryCount
            // 
            this.textBoxCommRetryCount.Location = new System.Drawing.Point(110, 255);
            this.textBoxCommRetryCount.Name = "textBoxCommRetryCount";
            this.textBoxCommRetryCount.Size = new System.Drawing.Size(150, 20);
            this.textBoxCommRetryCount.TabIndex = 8;
            this.textBoxCommRetryCount.Text = "3";
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(60, 290);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 9;
            this.buttonOK.Text = "确定";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(160, 290);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 10;
            this.buttonCancel.Text = "取消";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // FormDeviceCommParams
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(290, 330);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.comboBoxCommPort);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.comboBoxCommBaudrate);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.comboBoxCommDatabits);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.comboBoxCommParity);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.comboBoxCommStopbits);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.comboBoxCommProtocol);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.textBoxModbusAddress);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.textBoxCommTimeout);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.textBoxCommRetryCount);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormDeviceCommParams";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "设备通信参数";
            this.Load += new System.EventHandler(this.FormDeviceCommParams_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBoxCommPort;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboBoxCommBaudrate;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox comboBoxCommDatabits;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox comboBoxCommParity;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox comboBoxCommStopbits;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox comboBoxCommProtocol;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox textBoxModbusAddress;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox textBoxCommTimeout;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox textBoxCommRetryCount;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
    }
}
