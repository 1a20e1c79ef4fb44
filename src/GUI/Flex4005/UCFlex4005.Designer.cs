using System;
using System.Windows.Forms;
using Modbus.Device;
namespace Com.DrasaRen.FlexOneSet.GUI.Flex4005
{
	public partial class UCFlex4005 : UserControl, ICommController
	{
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonStartComm = new System.Windows.Forms.Button();
            this.buttonStopComm = new System.Windows.Forms.Button();
            this.textBoxCommParams = new System.Windows.Forms.TextBox();
            this.textBoxCurrentStatus = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.buttonGetDeviceInfo = new System.Windows.Forms.Button();
            this.textBoxDeviceInfo = new System.Windows.Forms.TextBox();
            this.buttonGetModInfo = new System.Windows.Forms.Button();
            this.textBoxDeviceManuDate = new System.Windows.Forms.TextBox();
            this.textBoxDeviceManuTime = new System.Windows.Forms.TextBox();
            this.textBoxDeviceSerNo = new System.Windows.Forms.TextBox();
            this.buttonSetModInfo = new System.Windows.Forms.Button();
            this.buttonFillModInfo = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxUsartAddress = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.comboBoxUsartProtocol = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.comboBoxUsartBaudrate = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.comboBoxUsartDataBits = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.comboBoxUsartParity = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.comboBoxUsartStopBits = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.textBoxUsartResponseDelay = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.textBoxUsartAddressSwitch = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.textBoxUsartActiveOutputInterval = new System.Windows.Forms.TextBox();
            this.buttonSetUsart = new System.Windows.Forms.Button();
            this.buttonGetUsart = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.buttonSetCalibedValue = new System.Windows.Forms.Button();
            this.comboBoxSensorTypeAll = new System.Windows.Forms.ComboBox();
            this.buttonGetCalibedValue = new System.Windows.Forms.Button();
            this.buttonGetSensorType = new System.Windows.Forms.Button();
            this.textBoxCalibValueChnl1 = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.textBoxCalibValueChnl0 = new System.Windows.Forms.TextBox();
            this.buttonSetSensorType = new System.Windows.Forms.Button();
            this.label18 = new System.Windows.Forms.Label();
            this.comboBoxSensorTypeChnl0 = new System.Windows.Forms.ComboBox();
            this.textBoxCalibedMSVChnl1 = new System.Windows.Forms.TextBox();
            this.comboBoxSensorTypeChnl1 = new System.Windows.Forms.ComboBox();
            this.textBoxCalibedMSVChnl0 = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.buttonGetCalibedMSV = new System.Windows.Forms.Button();
            this.label15 = new System.Windows.Forms.Label();
            this.textBoxMSVChnl1 = new System.Windows.Forms.TextBox();
            this.buttonGetFilterOrder = new System.Windows.Forms.Button();
            this.textBoxMSVChnl0 = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.buttonSetFilterOrder = new System.Windows.Forms.Button();
            this.buttonGetMSV = new System.Windows.Forms.Button();
            this.comboBoxFilterOrderAll = new System.Windows.Forms.ComboBox();
            this.comboBoxFilterOrderChnl1 = new System.Windows.Forms.ComboBox();
            this.comboBoxFilterOrderChnl0 = new System.Windows.Forms.ComboBox();
            this.buttonGetAlarmHigh = new System.Windows.Forms.Button();
            this.label26 = new System.Windows.Forms.Label();
            this.textBoxAlarmHighChnl0 = new System.Windows.Forms.TextBox();
            this.textBoxAlarmHighChnl1 = new System.Windows.Forms.TextBox();
            this.buttonSetAlarmHigh = new System.Windows.Forms.Button();
            this.buttonGetAlarmHighDeadBand = new System.Windows.Forms.Button();
            this.label29 = new System.Windows.Forms.Label();
            this.buttonSetSetPointDeadBand = new System.Windows.Forms.Button();
            this.textBoxAlarmHighDeadBandChnl0 = new System.Windows.Forms.TextBox();
            this.textBoxSetPointDeadBandChnl1 = new System.Windows.Forms.TextBox();
            this.textBoxAlarmHighDeadBandChnl1 = new System.Windows.Forms.TextBox();
            this.textBoxSetPointDeadBandChnl0 = new System.Windows.Forms.TextBox();
            this.buttonSetAlarmHighDeadBand = new System.Windows.Forms.Button();
            this.label32 = new System.Windows.Forms.Label();
            this.buttonGetAlarmLow = new System.Windows.Forms.Button();
            this.buttonGetSetPointDeadBand = new System.Windows.Forms.Button();
            this.label31 = new System.Windows.Forms.Label();
            this.buttonSetSetPoint = new System.Windows.Forms.Button();
            this.textBoxAlarmLowChnl0 = new System.Windows.Forms.TextBox();
            this.textBoxSetPointChnl1 = new System.Windows.Forms.TextBox();
            this.textBoxAlarmLowChnl1 = new System.Windows.Forms.TextBox();
            this.textBoxSetPointChnl0 = new System.Windows.Forms.TextBox();
            this.buttonSetAlarmLow = new System.Windows.Forms.Button();
            this.label33 = new System.Windows.Forms.Label();
            this.buttonGetAlarmLowDeadBand = new System.Windows.Forms.Button();
            this.buttonGetSetPoint = new System.Windows.Forms.Button();
            this.label30 = new System.Windows.Forms.Label();
            this.buttonSetAlarmLowDeadBand = new System.Windows.Forms.Button();
            this.textBoxAlarmLowDeadBandChnl0 = new System.Windows.Forms.TextBox();
            this.textBoxAlarmLowDeadBandChnl1 = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.groupBoxFactoryCalib = new System.Windows.Forms.GroupBox();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.buttonGetMeasureMode = new System.Windows.Forms.Button();
            this.radioButtonMeasureModeData = new System.Windows.Forms.RadioButton();
            this.label21 = new System.Windows.Forms.Label();
            this.radioButtonMeasureModeAD = new System.Windows.Forms.RadioButton();
            this.textBoxCalib100MvLowChnl0 = new System.Windows.Forms.TextBox();
            this.checkBoxAutoFillCalib = new System.Windows.Forms.CheckBox();
            this.textBoxCalib100MvLowChnl1 = new System.Windows.Forms.TextBox();
            this.buttonSetCalib1000MvHigh = new System.Windows.Forms.Button();
            this.buttonGetCalib100MvLow = new System.Windows.Forms.Button();
            this.buttonGetCalib1000MvHigh = new System.Windows.Forms.Button();
            this.buttonSetCalib100MvLow = new System.Windows.Forms.Button();
            this.textBoxCalib1000MvHighChnl1 = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.textBoxCalib1000MvHighChnl0 = new System.Windows.Forms.TextBox();
            this.textBoxCalib100MvHighChnl0 = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.textBoxCalib100MvHighChnl1 = new System.Windows.Forms.TextBox();
            this.buttonSetCalib1000MvLow = new System.Windows.Forms.Button();
            this.buttonGetCalib100MvHigh = new System.Windows.Forms.Button();
            this.buttonGetCalib1000MvLow = new System.Windows.Forms.Button();
            this.buttonSetCalib100MvHigh = new System.Windows.Forms.Button();
            this.textBoxCalib1000MvLowChnl1 = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.textBoxCalib1000MvLowChnl0 = new System.Windows.Forms.TextBox();
            this.buttonRefreshAllParams = new System.Windows.Forms.Button();
            this.label34 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.comboBoxAlmCfgDQ0 = new System.Windows.Forms.ComboBox();
            this.comboBoxAlmCfgDQ1 = new System.Windows.Forms.ComboBox();
            this.comboBoxAlmCfgDQ2 = new System.Windows.Forms.ComboBox();
            this.comboBoxAlmCfgDQ3 = new System.Windows.Forms.ComboBox();
            this.comboBoxCtrlMethodDQ2 = new System.Windows.Forms.ComboBox();
            this.comboBoxCtrlMethodDQ3 = new System.Windows.Forms.ComboBox();
            this.comboBoxCtrlMethodDQ0 = new System.Windows.Forms.ComboBox();
            this.comboBoxCtrlMethodDQ1 = new System.Windows.Forms.ComboBox();
            this.checkBoxStatusDQ0 = new System.Windows.Forms.CheckBox();
            this.checkBoxStatusDQ1 = new System.Windows.Forms.CheckBox();
            this.checkBoxStatusDQ3 = new System.Windows.Forms.CheckBox();
            this.checkBoxStatusDQ2 = new System.Windows.Forms.CheckBox();
            this.checkBoxSafeValueDQ3 = new System.Windows.Forms.CheckBox();
            this.checkBoxSafeValueDQ2 = new System.Windows.Forms.CheckBox();
            this.checkBoxSafeValueDQ1 = new System.Windows.Forms.CheckBox();
            this.checkBoxSafeValueDQ0 = new System.Windows.Forms.CheckBox();
            this.buttonSetAlmCfgDQ = new System.Windows.Forms.Button();
            this.buttonGetAlmCfgDQ = new System.Windows.Forms.Button();
            this.buttonSetCtrlMethod = new System.Windows.Forms.Button();
            this.buttonGetCtrlMethod = new System.Windows.Forms.Button();
            this.buttonGetStatusDQ = new System.Windows.Forms.Button();
            this.buttonSetSafeValueDQ = new System.Windows.Forms.Button();
            this.buttonGetSafeValueDQ = new System.Windows.Forms.Button();
            this.buttonGetSafeValueTimeout = new System.Windows.Forms.Button();
            this.buttonSetSafeValueTimeout = new System.Windows.Forms.Button();
            this.label42 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.textBoxSafeValueTimeOut = new System.Windows.Forms.TextBox();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBoxFactoryCalib.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonStartComm
            // 
            this.buttonStartComm.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonStartComm.Location = new System.Drawing.Point(651, 18);
            this.buttonStartComm.Margin = new System.Windows.Forms.Padding(2);
            this.buttonStartComm.Name = "buttonStartComm";
            this.buttonStartComm.Size = new System.Drawing.Size(43, 48);
            this.buttonStartComm.TabIndex = 0;
            this.buttonStartComm.Text = "开始通信";
            this.buttonStartComm.UseVisualStyleBackColor = true;
            this.buttonStartComm.Click += new System.EventHandler(this.buttonStartComm_Click);
            // 
            // buttonStopComm
            // 
            this.buttonStopComm.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonStopComm.Location = new System.Drawing.Point(700, 18);
            this.buttonStopComm.Margin = new System.Windows.Forms.Padding(2);
            this.buttonStopComm.Name = "buttonStopComm";
            this.buttonStopComm.Size = new System.Drawing.Size(43, 48);
            this.buttonStopComm.TabIndex = 1;
            this.buttonStopComm.Text = "停止通信";
            this.buttonStopComm.UseVisualStyleBackColor = true;
            this.buttonStopComm.Click += new System.EventHandler(this.buttonStopComm_Click);
            // 
            // textBoxCommParams
            // 
            this.textBoxCommParams.Location = new System.Drawing.Point(112, 18);
            this.textBoxCommParams.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxCommParams.Name = "textBoxCommParams";
            this.textBoxCommParams.ReadOnly = true;
            this.textBoxCommParams.Size = new System.Drawing.Size(535, 21);
            this.textBoxCommParams.TabIndex = 4;
            // 
            // textBoxCurrentStatus
            // 
            this.textBoxCurrentStatus.Location = new System.Drawing.Point(112, 45);
            this.textBoxCurrentStatus.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxCurrentStatus.Name = "textBoxCurrentStatus";
            this.textBoxCurrentStatus.ReadOnly = true;
            this.textBoxCurrentStatus.Size = new System.Drawing.Size(470, 21);
            this.textBoxCurrentStatus.TabIndex = 5;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(30, 50);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 13;
            this.label1.Text = "当前状态";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.buttonGetDeviceInfo);
            this.groupBox1.Controls.Add(this.textBoxDeviceInfo);
            this.groupBox1.Controls.Add(this.buttonGetModInfo);
            this.groupBox1.Controls.Add(this.textBoxDeviceManuDate);
            this.groupBox1.Controls.Add(this.textBoxDeviceManuTime);
            this.groupBox1.Controls.Add(this.textBoxDeviceSerNo);
            this.groupBox1.Controls.Add(this.buttonSetModInfo);
            this.groupBox1.Controls.Add(this.buttonFillModInfo);
            this.groupBox1.Location = new System.Drawing.Point(22, 85);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox1.Size = new System.Drawing.Size(325, 125);
            this.groupBox1.TabIndex = 14;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "设备信息";
            // 
            // buttonGetDeviceInfo
            // 
            this.buttonGetDeviceInfo.Location = new System.Drawing.Point(10, 19);
            this.buttonGetDeviceInfo.Margin = new System.Windows.Forms.Padding(2);
            this.buttonGetDeviceInfo.Name = "buttonGetDeviceInfo";
            this.buttonGetDeviceInfo.Size = new System.Drawing.Size(74, 21);
            this.buttonGetDeviceInfo.TabIndex = 16;
            this.buttonGetDeviceInfo.Text = "设备标识";
            this.buttonGetDeviceInfo.UseVisualStyleBackColor = true;
            this.buttonGetDeviceInfo.Click += new System.EventHandler(this.buttonGetDeviceInfo_Click);
            // 
            // textBoxDeviceInfo
            // 
            this.textBoxDeviceInfo.Location = new System.Drawing.Point(88, 18);
            this.textBoxDeviceInfo.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxDeviceInfo.Name = "textBoxDeviceInfo";
            this.textBoxDeviceInfo.ReadOnly = true;
            this.textBoxDeviceInfo.Size = new System.Drawing.Size(215, 21);
            this.textBoxDeviceInfo.TabIndex = 20;
            // 
            // buttonGetModInfo
            // 
            this.buttonGetModInfo.Location = new System.Drawing.Point(10, 43);
            this.buttonGetModInfo.Margin = new System.Windows.Forms.Padding(2);
            this.buttonGetModInfo.Name = "buttonGetModInfo";
            this.buttonGetModInfo.Size = new System.Drawing.Size(74, 21);
            this.buttonGetModInfo.TabIndex = 17;
            this.buttonGetModInfo.Text = "设备信息";
            this.buttonGetModInfo.UseVisualStyleBackColor = true;
            this.buttonGetModInfo.Click += new System.EventHandler(this.buttonGetModInfo_Click);
            // 
            // textBoxDeviceManuDate
            // 
            this.textBoxDeviceManuDate.Location = new System.Drawing.Point(88, 43);
            this.textBoxDeviceManuDate.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxDeviceManuDate.Name = "textBoxDeviceManuDate";
            this.textBoxDeviceManuDate.Size = new System.Drawing.Size(129, 21);
            this.textBoxDeviceManuDate.TabIndex = 21;
            // 
            // textBoxDeviceManuTime
            // 
            this.textBoxDeviceManuTime.Location = new System.Drawing.Point(221, 43);
            this.textBoxDeviceManuTime.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxDeviceManuTime.Name = "textBoxDeviceManuTime";
            this.textBoxDeviceManuTime.Size = new System.Drawing.Size(82, 21);
            this.textBoxDeviceManuTime.TabIndex = 22;
            // 
            // textBoxDeviceSerNo
            // 
            this.textBoxDeviceSerNo.Location = new System.Drawing.Point(88, 68);
            this.textBoxDeviceSerNo.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxDeviceSerNo.Name = "textBoxDeviceSerNo";
            this.textBoxDeviceSerNo.Size = new System.Drawing.Size(215, 21);
            this.textBoxDeviceSerNo.TabIndex = 23;
            // 
            // buttonSetModInfo
            // 
            this.buttonSetModInfo.Location = new System.Drawing.Point(259, 92);
            this.buttonSetModInfo.Margin = new System.Windows.Forms.Padding(2);
            this.buttonSetModInfo.Name = "buttonSetModInfo";
            this.buttonSetModInfo.Size = new System.Drawing.Size(44, 23);
            this.buttonSetModInfo.TabIndex = 18;
            this.buttonSetModInfo.Text = "设置";
            this.buttonSetModInfo.UseVisualStyleBackColor = true;
            this.buttonSetModInfo.Click += new System.EventHandler(this.buttonSetModInfo_Click);
            // 
            // buttonFillModInfo
            // 
            this.buttonFillModInfo.Location = new System.Drawing.Point(211, 93);
            this.buttonFillModInfo.Margin = new System.Windows.Forms.Padding(2);
            this.buttonFillModInfo.Name = "buttonFillModInfo";
            this.buttonFillModInfo.Size = new System.Drawing.Size(44, 21);
            this.buttonFillModInfo.TabIndex = 19;
            this.buttonFillModInfo.Text = "填充";
            this.buttonFillModInfo.UseVisualStyleBackColor = true;
            this.buttonFillModInfo.Click += new System.EventHandler(this.buttonFillModInfo_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.textBoxUsartAddress);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.comboBoxUsartProtocol);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.comboBoxUsartBaudrate);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.comboBoxUsartDataBits);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.comboBoxUsartParity);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.comboBoxUsartStopBits);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.textBoxUsartResponseDelay);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.textBoxUsartAddressSwitch);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.textBoxUsartActiveOutputInterval);
            this.groupBox2.Controls.Add(this.buttonSetUsart);
            this.groupBox2.Controls.Add(this.buttonGetUsart);
            this.groupBox2.Location = new System.Drawing.Point(365, 85);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox2.Size = new System.Drawing.Size(442, 125);
            this.groupBox2.TabIndex = 15;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "设备通信参数";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(13, 23);
            this.label2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 24;
            this.label2.Text = "设备地址";
            // 
            // textBoxUsartAddress
            // 
            this.textBoxUsartAddress.Location = new System.Drawing.Point(65, 18);
            this.textBoxUsartAddress.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxUsartAddress.Name = "textBoxUsartAddress";
            this.textBoxUsartAddress.Size = new System.Drawing.Size(75, 21);
            this.textBoxUsartAddress.TabIndex = 33;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(149, 23);
            this.label3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 25;
            this.label3.Text = "通信协议";
            // 
            // comboBoxUsartProtocol
            // 
            this.comboBoxUsartProtocol.FormattingEnabled = true;
            this.comboBoxUsartProtocol.Location = new System.Drawing.Point(206, 18);
            this.comboBoxUsartProtocol.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxUsartProtocol.Name = "comboBoxUsartProtocol";
            this.comboBoxUsartProtocol.Size = new System.Drawing.Size(81, 20);
            this.comboBoxUsartProtocol.TabIndex = 34;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(302, 23);
            this.label4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 12);
            this.label4.TabIndex = 26;
            this.label4.Text = "波特率";
            // 
            // comboBoxUsartBaudrate
            // 
            this.comboBoxUsartBaudrate.FormattingEnabled = true;
            this.comboBoxUsartBaudrate.Location = new System.Drawing.Point(347, 18);
            this.comboBoxUsartBaudrate.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxUsartBaudrate.Name = "comboBoxUsartBaudrate";
            this.comboBoxUsartBaudrate.Size = new System.Drawing.Size(81, 20);
            this.comboBoxUsartBaudrate.TabIndex = 35;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(13, 47);
            this.label5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 12);
            this.label5.TabIndex = 27;
            this.label5.Text = "数据位";
            // 
            // comboBoxUsartDataBits
            // 
            this.comboBoxUsartDataBits.FormattingEnabled = true;
            this.comboBoxUsartDataBits.Location = new System.Drawing.Point(65, 43);
            this.comboBoxUsartDataBits.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxUsartDataBits.Name = "comboBoxUsartDataBits";
            this.comboBoxUsartDataBits.Size = new System.Drawing.Size(75, 20);
            this.comboBoxUsartDataBits.TabIndex = 36;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(156, 47);
            this.label6.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(41, 12);
            this.label6.TabIndex = 28;
            this.label6.Text = "校验位";
            // 
            // comboBoxUsartParity
            // 
            this.comboBoxUsartParity.FormattingEnabled = true;
            this.comboBoxUsartParity.Location = new System.Drawing.Point(206, 42);
            this.comboBoxUsartParity.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxUsartParity.Name = "comboBoxUsartParity";
            this.comboBoxUsartParity.Size = new System.Drawing.Size(81, 20);
            this.comboBoxUsartParity.TabIndex = 38;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(302, 47);
            this.label7.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(41, 12);
            this.label7.TabIndex = 29;
            this.label7.Text = "停止位";
            // 
            // comboBoxUsartStopBits
            // 
            this.comboBoxUsartStopBits.FormattingEnabled = true;
            this.comboBoxUsartStopBits.Location = new System.Drawing.Point(347, 43);
            this.comboBoxUsartStopBits.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxUsartStopBits.Name = "comboBoxUsartStopBits";
            this.comboBoxUsartStopBits.Size = new System.Drawing.Size(81, 20);
            this.comboBoxUsartStopBits.TabIndex = 37;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(13, 71);
            this.label8.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(77, 12);
            this.label8.TabIndex = 30;
            this.label8.Text = "延时响应(ms)";
            // 
            // textBoxUsartResponseDelay
            // 
            this.textBoxUsartResponseDelay.Location = new System.Drawing.Point(91, 67);
            this.textBoxUsartResponseDelay.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxUsartResponseDelay.Name = "textBoxUsartResponseDelay";
            this.textBoxUsartResponseDelay.Size = new System.Drawing.Size(49, 21);
            this.textBoxUsartResponseDelay.TabIndex = 39;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(156, 70);
            this.label9.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(77, 12);
            this.label9.TabIndex = 31;
            this.label9.Text = "拨码开关地址";
            // 
            // textBoxUsartAddressSwitch
            // 
            this.textBoxUsartAddressSwitch.Location = new System.Drawing.Point(238, 66);
            this.textBoxUsartAddressSwitch.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxUsartAddressSwitch.Name = "textBoxUsartAddressSwitch";
            this.textBoxUsartAddressSwitch.ReadOnly = true;
            this.textBoxUsartAddressSwitch.Size = new System.Drawing.Size(49, 21);
            this.textBoxUsartAddressSwitch.TabIndex = 40;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(13, 98);
            this.label10.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(101, 12);
            this.label10.TabIndex = 32;
            this.label10.Text = "主动输出时间间隔";
            // 
            // textBoxUsartActiveOutputInterval
            // 
            this.textBoxUsartActiveOutputInterval.Location = new System.Drawing.Point(118, 92);
            this.textBoxUsartActiveOutputInterval.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxUsartActiveOutputInterval.Name = "textBoxUsartActiveOutputInterval";
            this.textBoxUsartActiveOutputInterval.Size = new System.Drawing.Size(60, 21);
            this.textBoxUsartActiveOutputInterval.TabIndex = 41;
            // 
            // buttonSetUsart
            // 
            this.buttonSetUsart.Location = new System.Drawing.Point(382, 94);
            this.buttonSetUsart.Margin = new System.Windows.Forms.Padding(2);
            this.buttonSetUsart.Name = "buttonSetUsart";
            this.buttonSetUsart.Size = new System.Drawing.Size(44, 23);
            this.buttonSetUsart.TabIndex = 42;
            this.buttonSetUsart.Text = "设置";
            this.buttonSetUsart.UseVisualStyleBackColor = true;
            this.buttonSetUsart.Click += new System.EventHandler(this.buttonSetUsart_Click);
            // 
            // buttonGetUsart
            // 
            this.buttonGetUsart.Location = new System.Drawing.Point(334, 94);
            this.buttonGetUsart.Margin = new System.Windows.Forms.Padding(2);
            this.buttonGetUsart.Name = "buttonGetUsart";
            this.buttonGetUsart.Size = new System.Drawing.Size(44, 23);
            this.buttonGetUsart.TabIndex = 43;
            this.buttonGetUsart.Text = "读取";
            this.buttonGetUsart.UseVisualStyleBackColor = true;
            this.buttonGetUsart.Click += new System.EventHandler(this.buttonGetUsart_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.buttonSetCalibedValue);
            this.groupBox3.Controls.Add(this.comboBoxSensorTypeAll);
            this.groupBox3.Controls.Add(this.buttonGetCalibedValue);
            this.groupBox3.Controls.Add(this.buttonGetSensorType);
            this.groupBox3.Controls.Add(this.textBoxCalibValueChnl1);
            this.groupBox3.Controls.Add(this.label11);
            this.groupBox3.Controls.Add(this.textBoxCalibValueChnl0);
            this.groupBox3.Controls.Add(this.buttonSetSensorType);
            this.groupBox3.Controls.Add(this.label18);
            this.groupBox3.Controls.Add(this.comboBoxSensorTypeChnl0);
            this.groupBox3.Controls.Add(this.textBoxCalibedMSVChnl1);
            this.groupBox3.Controls.Add(this.comboBoxSensorTypeChnl1);
            this.groupBox3.Controls.Add(this.textBoxCalibedMSVChnl0);
            this.groupBox3.Controls.Add(this.label12);
            this.groupBox3.Controls.Add(this.label17);
            this.groupBox3.Controls.Add(this.label13);
            this.groupBox3.Controls.Add(this.buttonGetCalibedMSV);
            this.groupBox3.Controls.Add(this.label15);
            this.groupBox3.Controls.Add(this.textBoxMSVChnl1);
            this.groupBox3.Controls.Add(this.buttonGetFilterOrder);
            this.groupBox3.Controls.Add(this.textBoxMSVChnl0);
            this.groupBox3.Controls.Add(this.label19);
            this.groupBox3.Controls.Add(this.label16);
            this.groupBox3.Controls.Add(this.buttonSetFilterOrder);
            this.groupBox3.Controls.Add(this.buttonGetMSV);
            this.groupBox3.Controls.Add(this.comboBoxFilterOrderAll);
            this.groupBox3.Controls.Add(this.comboBoxFilterOrderChnl1);
            this.groupBox3.Controls.Add(this.comboBoxFilterOrderChnl0);
            this.groupBox3.Controls.Add(this.buttonGetAlarmHigh);
            this.groupBox3.Controls.Add(this.label26);
            this.groupBox3.Controls.Add(this.textBoxAlarmHighChnl0);
            this.groupBox3.Controls.Add(this.textBoxAlarmHighChnl1);
            this.groupBox3.Controls.Add(this.buttonSetAlarmHigh);
            this.groupBox3.Controls.Add(this.buttonGetAlarmHighDeadBand);
            this.groupBox3.Controls.Add(this.label29);
            this.groupBox3.Controls.Add(this.buttonSetSetPointDeadBand);
            this.groupBox3.Controls.Add(this.textBoxAlarmHighDeadBandChnl0);
            this.groupBox3.Controls.Add(this.textBoxSetPointDeadBandChnl1);
            this.groupBox3.Controls.Add(this.textBoxAlarmHighDeadBandChnl1);
            this.groupBox3.Controls.Add(this.textBoxSetPointDeadBandChnl0);
            this.groupBox3.Controls.Add(this.buttonSetAlarmHighDeadBand);
            this.groupBox3.Controls.Add(this.label32);
            this.groupBox3.Controls.Add(this.buttonGetAlarmLow);
            this.groupBox3.Controls.Add(this.buttonGetSetPointDeadBand);
            this.groupBox3.Controls.Add(this.label31);
            this.groupBox3.Controls.Add(this.buttonSetSetPoint);
            this.groupBox3.Controls.Add(this.textBoxAlarmLowChnl0);
            this.groupBox3.Controls.Add(this.textBoxSetPointChnl1);
            this.groupBox3.Controls.Add(this.textBoxAlarmLowChnl1);
            this.groupBox3.Controls.Add(this.textBoxSetPointChnl0);
            this.groupBox3.Controls.Add(this.buttonSetAlarmLow);
            this.groupBox3.Controls.Add(this.label33);
            this.groupBox3.Controls.Add(this.buttonGetAlarmLowDeadBand);
            this.groupBox3.Controls.Add(this.buttonGetSetPoint);
            this.groupBox3.Controls.Add(this.label30);
            this.groupBox3.Controls.Add(this.buttonSetAlarmLowDeadBand);
            this.groupBox3.Controls.Add(this.textBoxAlarmLowDeadBandChnl0);
            this.groupBox3.Controls.Add(this.textBoxAlarmLowDeadBandChnl1);
            this.groupBox3.Location = new System.Drawing.Point(22, 215);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(1046, 161);
            this.groupBox3.TabIndex = 115;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "AI 通道配置（模拟量输入）";
            // 
            // buttonSetCalibedValue
            // 
            this.buttonSetCalibedValue.Location = new System.Drawing.Point(358, 64);
            this.buttonSetCalibedValue.Name = "buttonSetCalibedValue";
            this.buttonSetCalibedValue.Size = new System.Drawing.Size(40, 23);
            this.buttonSetCalibedValue.TabIndex = 147;
            this.buttonSetCalibedValue.Text = "设置";
            this.buttonSetCalibedValue.UseVisualStyleBackColor = true;
            this.buttonSetCalibedValue.Click += new System.EventHandler(this.buttonSetCalibedValue_Click);
            // 
            // comboBoxSensorTypeAll
            // 
            this.comboBoxSensorTypeAll.FormattingEnabled = true;
            this.comboBoxSensorTypeAll.Location = new System.Drawing.Point(52, 39);
            this.comboBoxSensorTypeAll.Name = "comboBoxSensorTypeAll";
            this.comboBoxSensorTypeAll.Size = new System.Drawing.Size(90, 20);
            this.comboBoxSensorTypeAll.TabIndex = 122;
            this.comboBoxSensorTypeAll.SelectedIndexChanged += new System.EventHandler(this.comboBoxSensorTypeAll_SelectedIndexChanged);
            // 
            // buttonGetCalibedValue
            // 
            this.buttonGetCalibedValue.Location = new System.Drawing.Point(314, 64);
            this.buttonGetCalibedValue.Name = "buttonGetCalibedValue";
            this.buttonGetCalibedValue.Size = new System.Drawing.Size(43, 23);
            this.buttonGetCalibedValue.TabIndex = 146;
            this.buttonGetCalibedValue.Text = "读取";
            this.buttonGetCalibedValue.UseVisualStyleBackColor = true;
            this.buttonGetCalibedValue.Click += new System.EventHandler(this.buttonGetCalibedValue_Click);
            // 
            // buttonGetSensorType
            // 
            this.buttonGetSensorType.Location = new System.Drawing.Point(53, 65);
            this.buttonGetSensorType.Name = "buttonGetSensorType";
            this.buttonGetSensorType.Size = new System.Drawing.Size(43, 23);
            this.buttonGetSensorType.TabIndex = 119;
            this.buttonGetSensorType.Text = "读取";
            this.buttonGetSensorType.UseVisualStyleBackColor = true;
            this.buttonGetSensorType.Click += new System.EventHandler(this.buttonGetSensorType_Click);
            // 
            // textBoxCalibValueChnl1
            // 
            this.textBoxCalibValueChnl1.Location = new System.Drawing.Point(314, 119);
            this.textBoxCalibValueChnl1.Name = "textBoxCalibValueChnl1";
            this.textBoxCalibValueChnl1.Size = new System.Drawing.Size(83, 21);
            this.textBoxCalibValueChnl1.TabIndex = 145;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label11.Location = new System.Drawing.Point(62, 24);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(70, 12);
            this.label11.TabIndex = 120;
            this.label11.Text = "传感器类型";
            // 
            // textBoxCalibValueChnl0
            // 
            this.textBoxCalibValueChnl0.Location = new System.Drawing.Point(314, 93);
            this.textBoxCalibValueChnl0.Name = "textBoxCalibValueChnl0";
            this.textBoxCalibValueChnl0.Size = new System.Drawing.Size(83, 21);
            this.textBoxCalibValueChnl0.TabIndex = 144;
            // 
            // buttonSetSensorType
            // 
            this.buttonSetSensorType.Location = new System.Drawing.Point(102, 65);
            this.buttonSetSensorType.Name = "buttonSetSensorType";
            this.buttonSetSensorType.Size = new System.Drawing.Size(40, 23);
            this.buttonSetSensorType.TabIndex = 121;
            this.buttonSetSensorType.Text = "设置";
            this.buttonSetSensorType.UseVisualStyleBackColor = true;
            this.buttonSetSensorType.Click += new System.EventHandler(this.buttonSetSensorType_Click);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label18.Location = new System.Drawing.Point(335, 24);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(44, 12);
            this.label18.TabIndex = 143;
            this.label18.Text = "校准值";
            // 
            // comboBoxSensorTypeChnl0
            // 
            this.comboBoxSensorTypeChnl0.FormattingEnabled = true;
            this.comboBoxSensorTypeChnl0.Location = new System.Drawing.Point(53, 94);
            this.comboBoxSensorTypeChnl0.Name = "comboBoxSensorTypeChnl0";
            this.comboBoxSensorTypeChnl0.Size = new System.Drawing.Size(90, 20);
            this.comboBoxSensorTypeChnl0.TabIndex = 123;
            // 
            // textBoxCalibedMSVChnl1
            // 
            this.textBoxCalibedMSVChnl1.Location = new System.Drawing.Point(406, 119);
            this.textBoxCalibedMSVChnl1.Name = "textBoxCalibedMSVChnl1";
            this.textBoxCalibedMSVChnl1.ReadOnly = true;
            this.textBoxCalibedMSVChnl1.Size = new System.Drawing.Size(63, 21);
            this.textBoxCalibedMSVChnl1.TabIndex = 141;
            // 
            // comboBoxSensorTypeChnl1
            // 
            this.comboBoxSensorTypeChnl1.FormattingEnabled = true;
            this.comboBoxSensorTypeChnl1.Location = new System.Drawing.Point(53, 120);
            this.comboBoxSensorTypeChnl1.Name = "comboBoxSensorTypeChnl1";
            this.comboBoxSensorTypeChnl1.Size = new System.Drawing.Size(90, 20);
            this.comboBoxSensorTypeChnl1.TabIndex = 124;
            // 
            // textBoxCalibedMSVChnl0
            // 
            this.textBoxCalibedMSVChnl0.Location = new System.Drawing.Point(406, 93);
            this.textBoxCalibedMSVChnl0.Name = "textBoxCalibedMSVChnl0";
            this.textBoxCalibedMSVChnl0.ReadOnly = true;
            this.textBoxCalibedMSVChnl0.Size = new System.Drawing.Size(63, 21);
            this.textBoxCalibedMSVChnl0.TabIndex = 140;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label12.Location = new System.Drawing.Point(13, 97);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(33, 12);
            this.label12.TabIndex = 125;
            this.label12.Text = "AI-0";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label17.Location = new System.Drawing.Point(404, 24);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(70, 12);
            this.label17.TabIndex = 139;
            this.label17.Text = "校准后数据";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label13.Location = new System.Drawing.Point(13, 123);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(33, 12);
            this.label13.TabIndex = 126;
            this.label13.Text = "AI-1";
            // 
            // buttonGetCalibedMSV
            // 
            this.buttonGetCalibedMSV.Location = new System.Drawing.Point(406, 65);
            this.buttonGetCalibedMSV.Name = "buttonGetCalibedMSV";
            this.buttonGetCalibedMSV.Size = new System.Drawing.Size(62, 23);
            this.buttonGetCalibedMSV.TabIndex = 138;
            this.buttonGetCalibedMSV.Text = "读取";
            this.buttonGetCalibedMSV.UseVisualStyleBackColor = true;
            this.buttonGetCalibedMSV.Click += new System.EventHandler(this.buttonGetCalibedMSV_Click);
            // 
            // label15
            // 
            this.label15.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label15.Location = new System.Drawing.Point(14, 37);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(31, 29);
            this.label15.TabIndex = 127;
            this.label15.Text = "统一设置";
            // 
            // textBoxMSVChnl1
            // 
            this.textBoxMSVChnl1.Location = new System.Drawing.Point(245, 119);
            this.textBoxMSVChnl1.Name = "textBoxMSVChnl1";
            this.textBoxMSVChnl1.ReadOnly = true;
            this.textBoxMSVChnl1.Size = new System.Drawing.Size(63, 21);
            this.textBoxMSVChnl1.TabIndex = 137;
            // 
            // buttonGetFilterOrder
            // 
            this.buttonGetFilterOrder.Location = new System.Drawing.Point(149, 65);
            this.buttonGetFilterOrder.Name = "buttonGetFilterOrder";
            this.buttonGetFilterOrder.Size = new System.Drawing.Size(43, 23);
            this.buttonGetFilterOrder.TabIndex = 128;
            this.buttonGetFilterOrder.Text = "读取";
            this.buttonGetFilterOrder.UseVisualStyleBackColor = true;
            this.buttonGetFilterOrder.Click += new System.EventHandler(this.buttonGetFilterOrder_Click);
            // 
            // textBoxMSVChnl0
            // 
            this.textBoxMSVChnl0.Location = new System.Drawing.Point(245, 93);
            this.textBoxMSVChnl0.Name = "textBoxMSVChnl0";
            this.textBoxMSVChnl0.ReadOnly = true;
            this.textBoxMSVChnl0.Size = new System.Drawing.Size(63, 21);
            this.textBoxMSVChnl0.TabIndex = 136;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label19.Location = new System.Drawing.Point(168, 24);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(57, 12);
            this.label19.TabIndex = 129;
            this.label19.Text = "滤波次数";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label16.Location = new System.Drawing.Point(247, 24);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(57, 12);
            this.label16.TabIndex = 135;
            this.label16.Text = "实时数据";
            // 
            // buttonSetFilterOrder
            // 
            this.buttonSetFilterOrder.Location = new System.Drawing.Point(198, 65);
            this.buttonSetFilterOrder.Name = "buttonSetFilterOrder";
            this.buttonSetFilterOrder.Size = new System.Drawing.Size(40, 23);
            this.buttonSetFilterOrder.TabIndex = 130;
            this.buttonSetFilterOrder.Text = "设置";
            this.buttonSetFilterOrder.UseVisualStyleBackColor = true;
            this.buttonSetFilterOrder.Click += new System.EventHandler(this.buttonSetFilterOrder_Click);
            // 
            // buttonGetMSV
            // 
            this.buttonGetMSV.Location = new System.Drawing.Point(245, 65);
            this.buttonGetMSV.Name = "buttonGetMSV";
            this.buttonGetMSV.Size = new System.Drawing.Size(62, 23);
            this.buttonGetMSV.TabIndex = 134;
            this.buttonGetMSV.Text = "读取";
            this.buttonGetMSV.UseVisualStyleBackColor = true;
            this.buttonGetMSV.Click += new System.EventHandler(this.buttonGetMSV_Click);
            // 
            // comboBoxFilterOrderAll
            // 
            this.comboBoxFilterOrderAll.FormattingEnabled = true;
            this.comboBoxFilterOrderAll.Location = new System.Drawing.Point(148, 39);
            this.comboBoxFilterOrderAll.Name = "comboBoxFilterOrderAll";
            this.comboBoxFilterOrderAll.Size = new System.Drawing.Size(90, 20);
            this.comboBoxFilterOrderAll.TabIndex = 131;
            this.comboBoxFilterOrderAll.SelectedIndexChanged += new System.EventHandler(this.comboBoxFilterOrderAll_SelectedIndexChanged);
            // 
            // comboBoxFilterOrderChnl1
            // 
            this.comboBoxFilterOrderChnl1.FormattingEnabled = true;
            this.comboBoxFilterOrderChnl1.Location = new System.Drawing.Point(149, 120);
            this.comboBoxFilterOrderChnl1.Name = "comboBoxFilterOrderChnl1";
            this.comboBoxFilterOrderChnl1.Size = new System.Drawing.Size(90, 20);
            this.comboBoxFilterOrderChnl1.TabIndex = 133;
            // 
            // comboBoxFilterOrderChnl0
            // 
            this.comboBoxFilterOrderChnl0.FormattingEnabled = true;
            this.comboBoxFilterOrderChnl0.Location = new System.Drawing.Point(149, 94);
            this.comboBoxFilterOrderChnl0.Name = "comboBoxFilterOrderChnl0";
            this.comboBoxFilterOrderChnl0.Size = new System.Drawing.Size(90, 20);
            this.comboBoxFilterOrderChnl0.TabIndex = 132;
            // 
            // buttonGetAlarmHigh
            // 
            this.buttonGetAlarmHigh.Location = new System.Drawing.Point(484, 65);
            this.buttonGetAlarmHigh.Name = "buttonGetAlarmHigh";
            this.buttonGetAlarmHigh.Size = new System.Drawing.Size(40, 23);
            this.buttonGetAlarmHigh.TabIndex = 150;
            this.buttonGetAlarmHigh.Text = "读取";
            this.buttonGetAlarmHigh.UseVisualStyleBackColor = true;
            this.buttonGetAlarmHigh.Click += new System.EventHandler(this.buttonGetAlarmHigh_Click);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label26.Location = new System.Drawing.Point(489, 24);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(70, 12);
            this.label26.TabIndex = 151;
            this.label26.Text = "上限报警值";
            // 
            // textBoxAlarmHighChnl0
            // 
            this.textBoxAlarmHighChnl0.Location = new System.Drawing.Point(484, 93);
            this.textBoxAlarmHighChnl0.Name = "textBoxAlarmHighChnl0";
            this.textBoxAlarmHighChnl0.Size = new System.Drawing.Size(86, 21);
            this.textBoxAlarmHighChnl0.TabIndex = 152;
            // 
            // textBoxAlarmHighChnl1
            // 
            this.textBoxAlarmHighChnl1.Location = new System.Drawing.Point(484, 119);
            this.textBoxAlarmHighChnl1.Name = "textBoxAlarmHighChnl1";
            this.textBoxAlarmHighChnl1.Size = new System.Drawing.Size(86, 21);
            this.textBoxAlarmHighChnl1.TabIndex = 153;
            // 
            // buttonSetAlarmHigh
            // 
            this.buttonSetAlarmHigh.Location = new System.Drawing.Point(530, 65);
            this.buttonSetAlarmHigh.Name = "buttonSetAlarmHigh";
            this.buttonSetAlarmHigh.Size = new System.Drawing.Size(40, 23);
            this.buttonSetAlarmHigh.TabIndex = 148;
            this.buttonSetAlarmHigh.Text = "设置";
            this.buttonSetAlarmHigh.UseVisualStyleBackColor = true;
            this.buttonSetAlarmHigh.Click += new System.EventHandler(this.buttonSetAlarmHigh_Click);
            // 
            // buttonGetAlarmHighDeadBand
            // 
            this.buttonGetAlarmHighDeadBand.Location = new System.Drawing.Point(575, 65);
            this.buttonGetAlarmHighDeadBand.Name = "buttonGetAlarmHighDeadBand";
            this.buttonGetAlarmHighDeadBand.Size = new System.Drawing.Size(40, 23);
            this.buttonGetAlarmHighDeadBand.TabIndex = 155;
            this.buttonGetAlarmHighDeadBand.Text = "读取";
            this.buttonGetAlarmHighDeadBand.UseVisualStyleBackColor = true;
            this.buttonGetAlarmHighDeadBand.Click += new System.EventHandler(this.buttonGetAlarmHighDeadBand_Click);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label29.Location = new System.Drawing.Point(571, 24);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(96, 12);
            this.label29.TabIndex = 156;
            this.label29.Text = "上限报警值回差";
            // 
            // buttonSetSetPointDeadBand
            // 
            this.buttonSetSetPointDeadBand.Location = new System.Drawing.Point(988, 65);
            this.buttonSetSetPointDeadBand.Name = "buttonSetSetPointDeadBand";
            this.buttonSetSetPointDeadBand.Size = new System.Drawing.Size(40, 23);
            this.buttonSetSetPointDeadBand.TabIndex = 174;
            this.buttonSetSetPointDeadBand.Text = "设置";
            this.buttonSetSetPointDeadBand.UseVisualStyleBackColor = true;
            this.buttonSetSetPointDeadBand.Click += new System.EventHandler(this.buttonSetSetPointDeadBand_Click);
            // 
            // textBoxAlarmHighDeadBandChnl0
            // 
            this.textBoxAlarmHighDeadBandChnl0.Location = new System.Drawing.Point(575, 93);
            this.textBoxAlarmHighDeadBandChnl0.Name = "textBoxAlarmHighDeadBandChnl0";
            this.textBoxAlarmHighDeadBandChnl0.Size = new System.Drawing.Size(86, 21);
            this.textBoxAlarmHighDeadBandChnl0.TabIndex = 157;
            // 
            // textBoxSetPointDeadBandChnl1
            // 
            this.textBoxSetPointDeadBandChnl1.Location = new System.Drawing.Point(942, 119);
            this.textBoxSetPointDeadBandChnl1.Name = "textBoxSetPointDeadBandChnl1";
            this.textBoxSetPointDeadBandChnl1.Size = new System.Drawing.Size(86, 21);
            this.textBoxSetPointDeadBandChnl1.TabIndex = 178;
            // 
            // textBoxAlarmHighDeadBandChnl1
            // 
            this.textBoxAlarmHighDeadBandChnl1.Location = new System.Drawing.Point(575, 119);
            this.textBoxAlarmHighDeadBandChnl1.Name = "textBoxAlarmHighDeadBandChnl1";
            this.textBoxAlarmHighDeadBandChnl1.Size = new System.Drawing.Size(86, 21);
            this.textBoxAlarmHighDeadBandChnl1.TabIndex = 158;
            // 
            // textBoxSetPointDeadBandChnl0
            // 
            this.textBoxSetPointDeadBandChnl0.Location = new System.Drawing.Point(942, 93);
            this.textBoxSetPointDeadBandChnl0.Name = "textBoxSetPointDeadBandChnl0";
            this.textBoxSetPointDeadBandChnl0.Size = new System.Drawing.Size(86, 21);
            this.textBoxSetPointDeadBandChnl0.TabIndex = 177;
            // 
            // buttonSetAlarmHighDeadBand
            // 
            this.buttonSetAlarmHighDeadBand.Location = new System.Drawing.Point(621, 65);
            this.buttonSetAlarmHighDeadBand.Name = "buttonSetAlarmHighDeadBand";
            this.buttonSetAlarmHighDeadBand.Size = new System.Drawing.Size(40, 23);
            this.buttonSetAlarmHighDeadBand.TabIndex = 154;
            this.buttonSetAlarmHighDeadBand.Text = "设置";
            this.buttonSetAlarmHighDeadBand.UseVisualStyleBackColor = true;
            this.buttonSetAlarmHighDeadBand.Click += new System.EventHandler(this.buttonSetAlarmHighDeadBand_Click);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label32.Location = new System.Drawing.Point(938, 24);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(96, 12);
            this.label32.TabIndex = 176;
            this.label32.Text = "温度设定值回差";
            // 
            // buttonGetAlarmLow
            // 
            this.buttonGetAlarmLow.Location = new System.Drawing.Point(667, 65);
            this.buttonGetAlarmLow.Name = "buttonGetAlarmLow";
            this.buttonGetAlarmLow.Size = new System.Drawing.Size(40, 23);
            this.buttonGetAlarmLow.TabIndex = 160;
            this.buttonGetAlarmLow.Text = "读取";
            this.buttonGetAlarmLow.UseVisualStyleBackColor = true;
            this.buttonGetAlarmLow.Click += new System.EventHandler(this.buttonGetAlarmLow_Click);
            // 
            // buttonGetSetPointDeadBand
            // 
            this.buttonGetSetPointDeadBand.Location = new System.Drawing.Point(942, 65);
            this.buttonGetSetPointDeadBand.Name = "buttonGetSetPointDeadBand";
            this.buttonGetSetPointDeadBand.Size = new System.Drawing.Size(40, 23);
            this.buttonGetSetPointDeadBand.TabIndex = 175;
            this.buttonGetSetPointDeadBand.Text = "读取";
            this.buttonGetSetPointDeadBand.UseVisualStyleBackColor = true;
            this.buttonGetSetPointDeadBand.Click += new System.EventHandler(this.buttonGetSetPointDeadBand_Click);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label31.Location = new System.Drawing.Point(672, 24);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(70, 12);
            this.label31.TabIndex = 161;
            this.label31.Text = "下限报警值";
            // 
            // buttonSetSetPoint
            // 
            this.buttonSetSetPoint.Location = new System.Drawing.Point(896, 65);
            this.buttonSetSetPoint.Name = "buttonSetSetPoint";
            this.buttonSetSetPoint.Size = new System.Drawing.Size(40, 23);
            this.buttonSetSetPoint.TabIndex = 169;
            this.buttonSetSetPoint.Text = "设置";
            this.buttonSetSetPoint.UseVisualStyleBackColor = true;
            this.buttonSetSetPoint.Click += new System.EventHandler(this.buttonSetSetPoint_Click);
            // 
            // textBoxAlarmLowChnl0
            // 
            this.textBoxAlarmLowChnl0.Location = new System.Drawing.Point(667, 93);
            this.textBoxAlarmLowChnl0.Name = "textBoxAlarmLowChnl0";
            this.textBoxAlarmLowChnl0.Size = new System.Drawing.Size(86, 21);
            this.textBoxAlarmLowChnl0.TabIndex = 162;
            // 
            // textBoxSetPointChnl1
            // 
            this.textBoxSetPointChnl1.Location = new System.Drawing.Point(850, 119);
            this.textBoxSetPointChnl1.Name = "textBoxSetPointChnl1";
            this.textBoxSetPointChnl1.Size = new System.Drawing.Size(86, 21);
            this.textBoxSetPointChnl1.TabIndex = 173;
            // 
            // textBoxAlarmLowChnl1
            // 
            this.textBoxAlarmLowChnl1.Location = new System.Drawing.Point(667, 119);
            this.textBoxAlarmLowChnl1.Name = "textBoxAlarmLowChnl1";
            this.textBoxAlarmLowChnl1.Size = new System.Drawing.Size(86, 21);
            this.textBoxAlarmLowChnl1.TabIndex = 163;
            // 
            // textBoxSetPointChnl0
            // 
            this.textBoxSetPointChnl0.Location = new System.Drawing.Point(850, 93);
            this.textBoxSetPointChnl0.Name = "textBoxSetPointChnl0";
            this.textBoxSetPointChnl0.Size = new System.Drawing.Size(86, 21);
            this.textBoxSetPointChnl0.TabIndex = 172;
            // 
            // buttonSetAlarmLow
            // 
            this.buttonSetAlarmLow.Location = new System.Drawing.Point(713, 65);
            this.buttonSetAlarmLow.Name = "buttonSetAlarmLow";
            this.buttonSetAlarmLow.Size = new System.Drawing.Size(40, 23);
            this.buttonSetAlarmLow.TabIndex = 159;
            this.buttonSetAlarmLow.Text = "设置";
            this.buttonSetAlarmLow.UseVisualStyleBackColor = true;
            this.buttonSetAlarmLow.Click += new System.EventHandler(this.buttonSetAlarmLow_Click);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label33.Location = new System.Drawing.Point(855, 24);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(70, 12);
            this.label33.TabIndex = 171;
            this.label33.Text = "温度设定值";
            // 
            // buttonGetAlarmLowDeadBand
            // 
            this.buttonGetAlarmLowDeadBand.Location = new System.Drawing.Point(759, 65);
            this.buttonGetAlarmLowDeadBand.Name = "buttonGetAlarmLowDeadBand";
            this.buttonGetAlarmLowDeadBand.Size = new System.Drawing.Size(40, 23);
            this.buttonGetAlarmLowDeadBand.TabIndex = 165;
            this.buttonGetAlarmLowDeadBand.Text = "读取";
            this.buttonGetAlarmLowDeadBand.UseVisualStyleBackColor = true;
            this.buttonGetAlarmLowDeadBand.Click += new System.EventHandler(this.buttonGetAlarmLowDeadBand_Click);
            // 
            // buttonGetSetPoint
            // 
            this.buttonGetSetPoint.Location = new System.Drawing.Point(850, 65);
            this.buttonGetSetPoint.Name = "buttonGetSetPoint";
            this.buttonGetSetPoint.Size = new System.Drawing.Size(40, 23);
            this.buttonGetSetPoint.TabIndex = 170;
            this.buttonGetSetPoint.Text = "读取";
            this.buttonGetSetPoint.UseVisualStyleBackColor = true;
            this.buttonGetSetPoint.Click += new System.EventHandler(this.buttonGetSetPoint_Click);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label30.Location = new System.Drawing.Point(755, 24);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(96, 12);
            this.label30.TabIndex = 166;
            this.label30.Text = "下限报警值回差";
            // 
            // buttonSetAlarmLowDeadBand
            // 
            this.buttonSetAlarmLowDeadBand.Location = new System.Drawing.Point(805, 65);
            this.buttonSetAlarmLowDeadBand.Name = "buttonSetAlarmLowDeadBand";
            this.buttonSetAlarmLowDeadBand.Size = new System.Drawing.Size(40, 23);
            this.buttonSetAlarmLowDeadBand.TabIndex = 164;
            this.buttonSetAlarmLowDeadBand.Text = "设置";
            this.buttonSetAlarmLowDeadBand.UseVisualStyleBackColor = true;
            this.buttonSetAlarmLowDeadBand.Click += new System.EventHandler(this.buttonSetAlarmLowDeadBand_Click);
            // 
            // textBoxAlarmLowDeadBandChnl0
            // 
            this.textBoxAlarmLowDeadBandChnl0.Location = new System.Drawing.Point(759, 93);
            this.textBoxAlarmLowDeadBandChnl0.Name = "textBoxAlarmLowDeadBandChnl0";
            this.textBoxAlarmLowDeadBandChnl0.Size = new System.Drawing.Size(86, 21);
            this.textBoxAlarmLowDeadBandChnl0.TabIndex = 167;
            // 
            // textBoxAlarmLowDeadBandChnl1
            // 
            this.textBoxAlarmLowDeadBandChnl1.Location = new System.Drawing.Point(759, 119);
            this.textBoxAlarmLowDeadBandChnl1.Name = "textBoxAlarmLowDeadBandChnl1";
            this.textBoxAlarmLowDeadBandChnl1.Size = new System.Drawing.Size(86, 21);
            this.textBoxAlarmLowDeadBandChnl1.TabIndex = 168;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(30, 22);
            this.label14.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(53, 12);
            this.label14.TabIndex = 117;
            this.label14.Text = "通信参数";
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(587, 44);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(60, 22);
            this.progressBar.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.progressBar.TabIndex = 118;
            // 
            // groupBoxFactoryCalib
            // 
            this.groupBoxFactoryCalib.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.groupBoxFactoryCalib.Controls.Add(this.label24);
            this.groupBoxFactoryCalib.Controls.Add(this.label25);
            this.groupBoxFactoryCalib.Controls.Add(this.buttonGetMeasureMode);
            this.groupBoxFactoryCalib.Controls.Add(this.radioButtonMeasureModeData);
            this.groupBoxFactoryCalib.Controls.Add(this.label21);
            this.groupBoxFactoryCalib.Controls.Add(this.radioButtonMeasureModeAD);
            this.groupBoxFactoryCalib.Controls.Add(this.textBoxCalib100MvLowChnl0);
            this.groupBoxFactoryCalib.Controls.Add(this.checkBoxAutoFillCalib);
            this.groupBoxFactoryCalib.Controls.Add(this.textBoxCalib100MvLowChnl1);
            this.groupBoxFactoryCalib.Controls.Add(this.buttonSetCalib1000MvHigh);
            this.groupBoxFactoryCalib.Controls.Add(this.buttonGetCalib100MvLow);
            this.groupBoxFactoryCalib.Controls.Add(this.buttonGetCalib1000MvHigh);
            this.groupBoxFactoryCalib.Controls.Add(this.buttonSetCalib100MvLow);
            this.groupBoxFactoryCalib.Controls.Add(this.textBoxCalib1000MvHighChnl1);
            this.groupBoxFactoryCalib.Controls.Add(this.label20);
            this.groupBoxFactoryCalib.Controls.Add(this.textBoxCalib1000MvHighChnl0);
            this.groupBoxFactoryCalib.Controls.Add(this.textBoxCalib100MvHighChnl0);
            this.groupBoxFactoryCalib.Controls.Add(this.label23);
            this.groupBoxFactoryCalib.Controls.Add(this.textBoxCalib100MvHighChnl1);
            this.groupBoxFactoryCalib.Controls.Add(this.buttonSetCalib1000MvLow);
            this.groupBoxFactoryCalib.Controls.Add(this.buttonGetCalib100MvHigh);
            this.groupBoxFactoryCalib.Controls.Add(this.buttonGetCalib1000MvLow);
            this.groupBoxFactoryCalib.Controls.Add(this.buttonSetCalib100MvHigh);
            this.groupBoxFactoryCalib.Controls.Add(this.textBoxCalib1000MvLowChnl1);
            this.groupBoxFactoryCalib.Controls.Add(this.label22);
            this.groupBoxFactoryCalib.Controls.Add(this.textBoxCalib1000MvLowChnl0);
            this.groupBoxFactoryCalib.Location = new System.Drawing.Point(595, 393);
            this.groupBoxFactoryCalib.Name = "groupBoxFactoryCalib";
            this.groupBoxFactoryCalib.Size = new System.Drawing.Size(526, 173);
            this.groupBoxFactoryCalib.TabIndex = 148;
            this.groupBoxFactoryCalib.TabStop = false;
            this.groupBoxFactoryCalib.Text = "工厂校准";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label24.Location = new System.Drawing.Point(14, 115);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(38, 12);
            this.label24.TabIndex = 148;
            this.label24.Text = "通道0";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label25.Location = new System.Drawing.Point(14, 141);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(38, 12);
            this.label25.TabIndex = 149;
            this.label25.Text = "通道1";
            // 
            // buttonGetMeasureMode
            // 
            this.buttonGetMeasureMode.Location = new System.Drawing.Point(57, 20);
            this.buttonGetMeasureMode.Name = "buttonGetMeasureMode";
            this.buttonGetMeasureMode.Size = new System.Drawing.Size(86, 24);
            this.buttonGetMeasureMode.TabIndex = 172;
            this.buttonGetMeasureMode.Text = "读取测量模式";
            this.buttonGetMeasureMode.UseVisualStyleBackColor = true;
            this.buttonGetMeasureMode.Click += new System.EventHandler(this.buttonGetMeasureMode_Click);
            // 
            // radioButtonMeasureModeData
            // 
            this.radioButtonMeasureModeData.AutoSize = true;
            this.radioButtonMeasureModeData.Location = new System.Drawing.Point(201, 24);
            this.radioButtonMeasureModeData.Name = "radioButtonMeasureModeData";
            this.radioButtonMeasureModeData.Size = new System.Drawing.Size(47, 16);
            this.radioButtonMeasureModeData.TabIndex = 171;
            this.radioButtonMeasureModeData.TabStop = true;
            this.radioButtonMeasureModeData.Text = "数据";
            this.radioButtonMeasureModeData.UseVisualStyleBackColor = true;
            this.radioButtonMeasureModeData.CheckedChanged += new System.EventHandler(this.radioButtonMeasureModeData_CheckedChanged);
            this.radioButtonMeasureModeData.Click += new System.EventHandler(this.radioButtonMeasureModeData_Click);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label21.Location = new System.Drawing.Point(55, 68);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(100, 12);
            this.label21.TabIndex = 149;
            this.label21.Text = "PT100接入100Ω";
            // 
            // radioButtonMeasureModeAD
            // 
            this.radioButtonMeasureModeAD.AutoSize = true;
            this.radioButtonMeasureModeAD.Location = new System.Drawing.Point(149, 24);
            this.radioButtonMeasureModeAD.Name = "radioButtonMeasureModeAD";
            this.radioButtonMeasureModeAD.Size = new System.Drawing.Size(47, 16);
            this.radioButtonMeasureModeAD.TabIndex = 170;
            this.radioButtonMeasureModeAD.TabStop = true;
            this.radioButtonMeasureModeAD.Text = "AD值";
            this.radioButtonMeasureModeAD.UseVisualStyleBackColor = true;
            this.radioButtonMeasureModeAD.CheckedChanged += new System.EventHandler(this.radioButtonMeasureModeAD_CheckedChanged);
            this.radioButtonMeasureModeAD.Click += new System.EventHandler(this.radioButtonMeasureModeAD_Click);
            // 
            // textBoxCalib100MvLowChnl0
            // 
            this.textBoxCalib100MvLowChnl0.Location = new System.Drawing.Point(57, 112);
            this.textBoxCalib100MvLowChnl0.Name = "textBoxCalib100MvLowChnl0";
            this.textBoxCalib100MvLowChnl0.Size = new System.Drawing.Size(83, 21);
            this.textBoxCalib100MvLowChnl0.TabIndex = 150;
            // 
            // checkBoxAutoFillCalib
            // 
            this.checkBoxAutoFillCalib.AutoSize = true;
            this.checkBoxAutoFillCalib.Location = new System.Drawing.Point(292, 24);
            this.checkBoxAutoFillCalib.Name = "checkBoxAutoFillCalib";
            this.checkBoxAutoFillCalib.Size = new System.Drawing.Size(120, 16);
            this.checkBoxAutoFillCalib.TabIndex = 169;
            this.checkBoxAutoFillCalib.Text = "自动填充校准值？";
            this.checkBoxAutoFillCalib.UseVisualStyleBackColor = true;
            this.checkBoxAutoFillCalib.CheckedChanged += new System.EventHandler(this.checkBoxAutoFillCalib_CheckedChanged);
            // 
            // textBoxCalib100MvLowChnl1
            // 
            this.textBoxCalib100MvLowChnl1.Location = new System.Drawing.Point(57, 138);
            this.textBoxCalib100MvLowChnl1.Name = "textBoxCalib100MvLowChnl1";
            this.textBoxCalib100MvLowChnl1.Size = new System.Drawing.Size(83, 21);
            this.textBoxCalib100MvLowChnl1.TabIndex = 151;
            // 
            // buttonSetCalib1000MvHigh
            // 
            this.buttonSetCalib1000MvHigh.Location = new System.Drawing.Point(459, 83);
            this.buttonSetCalib1000MvHigh.Name = "buttonSetCalib1000MvHigh";
            this.buttonSetCalib1000MvHigh.Size = new System.Drawing.Size(40, 23);
            this.buttonSetCalib1000MvHigh.TabIndex = 168;
            this.buttonSetCalib1000MvHigh.Text = "设置";
            this.buttonSetCalib1000MvHigh.UseVisualStyleBackColor = true;
            this.buttonSetCalib1000MvHigh.Click += new System.EventHandler(this.buttonSetCalib1000MvHigh_Click);
            // 
            // buttonGetCalib100MvLow
            // 
            this.buttonGetCalib100MvLow.Location = new System.Drawing.Point(57, 83);
            this.buttonGetCalib100MvLow.Name = "buttonGetCalib100MvLow";
            this.buttonGetCalib100MvLow.Size = new System.Drawing.Size(43, 23);
            this.buttonGetCalib100MvLow.TabIndex = 152;
            this.buttonGetCalib100MvLow.Text = "读取";
            this.buttonGetCalib100MvLow.UseVisualStyleBackColor = true;
            this.buttonGetCalib100MvLow.Click += new System.EventHandler(this.buttonGetCalib100MvLow_Click);
            // 
            // buttonGetCalib1000MvHigh
            // 
            this.buttonGetCalib1000MvHigh.Location = new System.Drawing.Point(415, 83);
            this.buttonGetCalib1000MvHigh.Name = "buttonGetCalib1000MvHigh";
            this.buttonGetCalib1000MvHigh.Size = new System.Drawing.Size(43, 23);
            this.buttonGetCalib1000MvHigh.TabIndex = 167;
            this.buttonGetCalib1000MvHigh.Text = "读取";
            this.buttonGetCalib1000MvHigh.UseVisualStyleBackColor = true;
            this.buttonGetCalib1000MvHigh.Click += new System.EventHandler(this.buttonGetCalib1000MvHigh_Click);
            // 
            // buttonSetCalib100MvLow
            // 
            this.buttonSetCalib100MvLow.Location = new System.Drawing.Point(101, 83);
            this.buttonSetCalib100MvLow.Name = "buttonSetCalib100MvLow";
            this.buttonSetCalib100MvLow.Size = new System.Drawing.Size(40, 23);
            this.buttonSetCalib100MvLow.TabIndex = 153;
            this.buttonSetCalib100MvLow.Text = "设置";
            this.buttonSetCalib100MvLow.UseVisualStyleBackColor = true;
            this.buttonSetCalib100MvLow.Click += new System.EventHandler(this.buttonSetCalib100MvLow_Click);
            // 
            // textBoxCalib1000MvHighChnl1
            // 
            this.textBoxCalib1000MvHighChnl1.Location = new System.Drawing.Point(415, 138);
            this.textBoxCalib1000MvHighChnl1.Name = "textBoxCalib1000MvHighChnl1";
            this.textBoxCalib1000MvHighChnl1.Size = new System.Drawing.Size(83, 21);
            this.textBoxCalib1000MvHighChnl1.TabIndex = 166;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label20.Location = new System.Drawing.Point(171, 68);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(100, 12);
            this.label20.TabIndex = 154;
            this.label20.Text = "PT100接入250Ω";
            // 
            // textBoxCalib1000MvHighChnl0
            // 
            this.textBoxCalib1000MvHighChnl0.Location = new System.Drawing.Point(415, 112);
            this.textBoxCalib1000MvHighChnl0.Name = "textBoxCalib1000MvHighChnl0";
            this.textBoxCalib1000MvHighChnl0.Size = new System.Drawing.Size(83, 21);
            this.textBoxCalib1000MvHighChnl0.TabIndex = 165;
            // 
            // textBoxCalib100MvHighChnl0
            // 
            this.textBoxCalib100MvHighChnl0.Location = new System.Drawing.Point(173, 112);
            this.textBoxCalib100MvHighChnl0.Name = "textBoxCalib100MvHighChnl0";
            this.textBoxCalib100MvHighChnl0.Size = new System.Drawing.Size(83, 21);
            this.textBoxCalib100MvHighChnl0.TabIndex = 155;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label23.Location = new System.Drawing.Point(413, 68);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(100, 12);
            this.label23.TabIndex = 164;
            this.label23.Text = "PT1000接入3KΩ";
            // 
            // textBoxCalib100MvHighChnl1
            // 
            this.textBoxCalib100MvHighChnl1.Location = new System.Drawing.Point(173, 138);
            this.textBoxCalib100MvHighChnl1.Name = "textBoxCalib100MvHighChnl1";
            this.textBoxCalib100MvHighChnl1.Size = new System.Drawing.Size(83, 21);
            this.textBoxCalib100MvHighChnl1.TabIndex = 156;
            // 
            // buttonSetCalib1000MvLow
            // 
            this.buttonSetCalib1000MvLow.Location = new System.Drawing.Point(336, 83);
            this.buttonSetCalib1000MvLow.Name = "buttonSetCalib1000MvLow";
            this.buttonSetCalib1000MvLow.Size = new System.Drawing.Size(40, 23);
            this.buttonSetCalib1000MvLow.TabIndex = 163;
            this.buttonSetCalib1000MvLow.Text = "设置";
            this.buttonSetCalib1000MvLow.UseVisualStyleBackColor = true;
            this.buttonSetCalib1000MvLow.Click += new System.EventHandler(this.buttonSetCalib1000MvLow_Click);
            // 
            // buttonGetCalib100MvHigh
            // 
            this.buttonGetCalib100MvHigh.Location = new System.Drawing.Point(173, 83);
            this.buttonGetCalib100MvHigh.Name = "buttonGetCalib100MvHigh";
            this.buttonGetCalib100MvHigh.Size = new System.Drawing.Size(43, 23);
            this.buttonGetCalib100MvHigh.TabIndex = 157;
            this.buttonGetCalib100MvHigh.Text = "读取";
            this.buttonGetCalib100MvHigh.UseVisualStyleBackColor = true;
            this.buttonGetCalib100MvHigh.Click += new System.EventHandler(this.buttonGetCalib100MvHigh_Click);
            // 
            // buttonGetCalib1000MvLow
            // 
            this.buttonGetCalib1000MvLow.Location = new System.Drawing.Point(292, 83);
            this.buttonGetCalib1000MvLow.Name = "buttonGetCalib1000MvLow";
            this.buttonGetCalib1000MvLow.Size = new System.Drawing.Size(43, 23);
            this.buttonGetCalib1000MvLow.TabIndex = 162;
            this.buttonGetCalib1000MvLow.Text = "读取";
            this.buttonGetCalib1000MvLow.UseVisualStyleBackColor = true;
            this.buttonGetCalib1000MvLow.Click += new System.EventHandler(this.buttonGetCalib1000MvLow_Click);
            // 
            // buttonSetCalib100MvHigh
            // 
            this.buttonSetCalib100MvHigh.Location = new System.Drawing.Point(217, 83);
            this.buttonSetCalib100MvHigh.Name = "buttonSetCalib100MvHigh";
            this.buttonSetCalib100MvHigh.Size = new System.Drawing.Size(40, 23);
            this.buttonSetCalib100MvHigh.TabIndex = 158;
            this.buttonSetCalib100MvHigh.Text = "设置";
            this.buttonSetCalib100MvHigh.UseVisualStyleBackColor = true;
            this.buttonSetCalib100MvHigh.Click += new System.EventHandler(this.buttonSetCalib100MvHigh_Click);
            // 
            // textBoxCalib1000MvLowChnl1
            // 
            this.textBoxCalib1000MvLowChnl1.Location = new System.Drawing.Point(292, 138);
            this.textBoxCalib1000MvLowChnl1.Name = "textBoxCalib1000MvLowChnl1";
            this.textBoxCalib1000MvLowChnl1.Size = new System.Drawing.Size(83, 21);
            this.textBoxCalib1000MvLowChnl1.TabIndex = 161;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label22.Location = new System.Drawing.Point(290, 68);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(107, 12);
            this.label22.TabIndex = 159;
            this.label22.Text = "PT1000接入100Ω";
            // 
            // textBoxCalib1000MvLowChnl0
            // 
            this.textBoxCalib1000MvLowChnl0.Location = new System.Drawing.Point(292, 112);
            this.textBoxCalib1000MvLowChnl0.Name = "textBoxCalib1000MvLowChnl0";
            this.textBoxCalib1000MvLowChnl0.Size = new System.Drawing.Size(83, 21);
            this.textBoxCalib1000MvLowChnl0.TabIndex = 160;
            // 
            // buttonRefreshAllParams
            // 
            this.buttonRefreshAllParams.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonRefreshAllParams.Location = new System.Drawing.Point(747, 18);
            this.buttonRefreshAllParams.Margin = new System.Windows.Forms.Padding(2);
            this.buttonRefreshAllParams.Name = "buttonRefreshAllParams";
            this.buttonRefreshAllParams.Size = new System.Drawing.Size(44, 48);
            this.buttonRefreshAllParams.TabIndex = 149;
            this.buttonRefreshAllParams.Text = "刷新所有";
            this.buttonRefreshAllParams.UseVisualStyleBackColor = true;
            this.buttonRefreshAllParams.Click += new System.EventHandler(this.buttonRefreshAllParams_Click);
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label34.Location = new System.Drawing.Point(14, 77);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(26, 12);
            this.label34.TabIndex = 179;
            this.label34.Text = "DQ0";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label35.Location = new System.Drawing.Point(14, 103);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(26, 12);
            this.label35.TabIndex = 180;
            this.label35.Text = "DQ1";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label36.Location = new System.Drawing.Point(14, 129);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(26, 12);
            this.label36.TabIndex = 181;
            this.label36.Text = "DQ2";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label37.Location = new System.Drawing.Point(14, 155);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(26, 12);
            this.label37.TabIndex = 182;
            this.label37.Text = "DQ3";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label38.Location = new System.Drawing.Point(153, 23);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(83, 12);
            this.label38.TabIndex = 183;
            this.label38.Text = "关联温度通道";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label39.Location = new System.Drawing.Point(54, 23);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(83, 12);
            this.label39.TabIndex = 184;
            this.label39.Text = "输出功能配置";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label40.Location = new System.Drawing.Point(255, 23);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(57, 12);
            this.label40.TabIndex = 185;
            this.label40.Text = "当前状态";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label41.Location = new System.Drawing.Point(346, 23);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(57, 12);
            this.label41.TabIndex = 186;
            this.label41.Text = "安全输出";
            // 
            // comboBoxAlmCfgDQ0
            // 
            this.comboBoxAlmCfgDQ0.FormattingEnabled = true;
            this.comboBoxAlmCfgDQ0.Location = new System.Drawing.Point(149, 73);
            this.comboBoxAlmCfgDQ0.Name = "comboBoxAlmCfgDQ0";
            this.comboBoxAlmCfgDQ0.Size = new System.Drawing.Size(90, 20);
            this.comboBoxAlmCfgDQ0.TabIndex = 187;
            // 
            // comboBoxAlmCfgDQ1
            // 
            this.comboBoxAlmCfgDQ1.FormattingEnabled = true;
            this.comboBoxAlmCfgDQ1.Location = new System.Drawing.Point(149, 99);
            this.comboBoxAlmCfgDQ1.Name = "comboBoxAlmCfgDQ1";
            this.comboBoxAlmCfgDQ1.Size = new System.Drawing.Size(90, 20);
            this.comboBoxAlmCfgDQ1.TabIndex = 188;
            // 
            // comboBoxAlmCfgDQ2
            // 
            this.comboBoxAlmCfgDQ2.FormattingEnabled = true;
            this.comboBoxAlmCfgDQ2.Location = new System.Drawing.Point(149, 126);
            this.comboBoxAlmCfgDQ2.Name = "comboBoxAlmCfgDQ2";
            this.comboBoxAlmCfgDQ2.Size = new System.Drawing.Size(90, 20);
            this.comboBoxAlmCfgDQ2.TabIndex = 189;
            // 
            // comboBoxAlmCfgDQ3
            // 
            this.comboBoxAlmCfgDQ3.FormattingEnabled = true;
            this.comboBoxAlmCfgDQ3.Location = new System.Drawing.Point(149, 152);
            this.comboBoxAlmCfgDQ3.Name = "comboBoxAlmCfgDQ3";
            this.comboBoxAlmCfgDQ3.Size = new System.Drawing.Size(90, 20);
            this.comboBoxAlmCfgDQ3.TabIndex = 190;
            // 
            // comboBoxCtrlMethodDQ2
            // 
            this.comboBoxCtrlMethodDQ2.FormattingEnabled = true;
            this.comboBoxCtrlMethodDQ2.Location = new System.Drawing.Point(51, 126);
            this.comboBoxCtrlMethodDQ2.Name = "comboBoxCtrlMethodDQ2";
            this.comboBoxCtrlMethodDQ2.Size = new System.Drawing.Size(90, 20);
            this.comboBoxCtrlMethodDQ2.TabIndex = 193;
            // 
            // comboBoxCtrlMethodDQ3
            // 
            this.comboBoxCtrlMethodDQ3.FormattingEnabled = true;
            this.comboBoxCtrlMethodDQ3.Location = new System.Drawing.Point(51, 152);
            this.comboBoxCtrlMethodDQ3.Name = "comboBoxCtrlMethodDQ3";
            this.comboBoxCtrlMethodDQ3.Size = new System.Drawing.Size(90, 20);
            this.comboBoxCtrlMethodDQ3.TabIndex = 194;
            // 
            // comboBoxCtrlMethodDQ0
            // 
            this.comboBoxCtrlMethodDQ0.FormattingEnabled = true;
            this.comboBoxCtrlMethodDQ0.Location = new System.Drawing.Point(51, 73);
            this.comboBoxCtrlMethodDQ0.Name = "comboBoxCtrlMethodDQ0";
            this.comboBoxCtrlMethodDQ0.Size = new System.Drawing.Size(90, 20);
            this.comboBoxCtrlMethodDQ0.TabIndex = 191;
            // 
            // comboBoxCtrlMethodDQ1
            // 
            this.comboBoxCtrlMethodDQ1.FormattingEnabled = true;
            this.comboBoxCtrlMethodDQ1.Location = new System.Drawing.Point(51, 99);
            this.comboBoxCtrlMethodDQ1.Name = "comboBoxCtrlMethodDQ1";
            this.comboBoxCtrlMethodDQ1.Size = new System.Drawing.Size(90, 20);
            this.comboBoxCtrlMethodDQ1.TabIndex = 192;
            // 
            // checkBoxStatusDQ0
            // 
            this.checkBoxStatusDQ0.AutoSize = true;
            this.checkBoxStatusDQ0.Location = new System.Drawing.Point(259, 73);
            this.checkBoxStatusDQ0.Name = "checkBoxStatusDQ0";
            this.checkBoxStatusDQ0.Size = new System.Drawing.Size(48, 16);
            this.checkBoxStatusDQ0.TabIndex = 195;
            this.checkBoxStatusDQ0.Text = "断开";
            this.checkBoxStatusDQ0.UseVisualStyleBackColor = true;
            this.checkBoxStatusDQ0.Click += new System.EventHandler(this.checkBoxStatusDQ0_Click);
            // 
            // checkBoxStatusDQ1
            // 
            this.checkBoxStatusDQ1.AutoSize = true;
            this.checkBoxStatusDQ1.Location = new System.Drawing.Point(259, 99);
            this.checkBoxStatusDQ1.Name = "checkBoxStatusDQ1";
            this.checkBoxStatusDQ1.Size = new System.Drawing.Size(48, 16);
            this.checkBoxStatusDQ1.TabIndex = 196;
            this.checkBoxStatusDQ1.Text = "断开";
            this.checkBoxStatusDQ1.UseVisualStyleBackColor = true;
            this.checkBoxStatusDQ1.Click += new System.EventHandler(this.checkBoxStatusDQ1_Click);
            // 
            // checkBoxStatusDQ3
            // 
            this.checkBoxStatusDQ3.AutoSize = true;
            this.checkBoxStatusDQ3.Location = new System.Drawing.Point(259, 154);
            this.checkBoxStatusDQ3.Name = "checkBoxStatusDQ3";
            this.checkBoxStatusDQ3.Size = new System.Drawing.Size(48, 16);
            this.checkBoxStatusDQ3.TabIndex = 198;
            this.checkBoxStatusDQ3.Text = "断开";
            this.checkBoxStatusDQ3.UseVisualStyleBackColor = true;
            this.checkBoxStatusDQ3.Click += new System.EventHandler(this.checkBoxStatusDQ3_Click);
            // 
            // checkBoxStatusDQ2
            // 
            this.checkBoxStatusDQ2.AutoSize = true;
            this.checkBoxStatusDQ2.Location = new System.Drawing.Point(259, 128);
            this.checkBoxStatusDQ2.Name = "checkBoxStatusDQ2";
            this.checkBoxStatusDQ2.Size = new System.Drawing.Size(48, 16);
            this.checkBoxStatusDQ2.TabIndex = 197;
            this.checkBoxStatusDQ2.Text = "断开";
            this.checkBoxStatusDQ2.UseVisualStyleBackColor = true;
            this.checkBoxStatusDQ2.Click += new System.EventHandler(this.checkBoxStatusDQ2_Click);
            // 
            // checkBoxSafeValueDQ3
            // 
            this.checkBoxSafeValueDQ3.AutoSize = true;
            this.checkBoxSafeValueDQ3.Location = new System.Drawing.Point(348, 154);
            this.checkBoxSafeValueDQ3.Name = "checkBoxSafeValueDQ3";
            this.checkBoxSafeValueDQ3.Size = new System.Drawing.Size(48, 16);
            this.checkBoxSafeValueDQ3.TabIndex = 202;
            this.checkBoxSafeValueDQ3.Text = "断开";
            this.checkBoxSafeValueDQ3.UseVisualStyleBackColor = true;
            this.checkBoxSafeValueDQ3.Click += new System.EventHandler(this.checkBoxSafeValueDQ3_Click);
            // 
            // checkBoxSafeValueDQ2
            // 
            this.checkBoxSafeValueDQ2.AutoSize = true;
            this.checkBoxSafeValueDQ2.Location = new System.Drawing.Point(348, 128);
            this.checkBoxSafeValueDQ2.Name = "checkBoxSafeValueDQ2";
            this.checkBoxSafeValueDQ2.Size = new System.Drawing.Size(48, 16);
            this.checkBoxSafeValueDQ2.TabIndex = 201;
            this.checkBoxSafeValueDQ2.Text = "断开";
            this.checkBoxSafeValueDQ2.UseVisualStyleBackColor = true;
            this.checkBoxSafeValueDQ2.Click += new System.EventHandler(this.checkBoxSafeValueDQ2_Click);
            // 
            // checkBoxSafeValueDQ1
            // 
            this.checkBoxSafeValueDQ1.AutoSize = true;
            this.checkBoxSafeValueDQ1.Location = new System.Drawing.Point(348, 99);
            this.checkBoxSafeValueDQ1.Name = "checkBoxSafeValueDQ1";
            this.checkBoxSafeValueDQ1.Size = new System.Drawing.Size(48, 16);
            this.checkBoxSafeValueDQ1.TabIndex = 200;
            this.checkBoxSafeValueDQ1.Text = "断开";
            this.checkBoxSafeValueDQ1.UseVisualStyleBackColor = true;
            this.checkBoxSafeValueDQ1.Click += new System.EventHandler(this.checkBoxSafeValueDQ1_Click);
            // 
            // checkBoxSafeValueDQ0
            // 
            this.checkBoxSafeValueDQ0.AutoSize = true;
            this.checkBoxSafeValueDQ0.Location = new System.Drawing.Point(348, 73);
            this.checkBoxSafeValueDQ0.Name = "checkBoxSafeValueDQ0";
            this.checkBoxSafeValueDQ0.Size = new System.Drawing.Size(48, 16);
            this.checkBoxSafeValueDQ0.TabIndex = 199;
            this.checkBoxSafeValueDQ0.Text = "断开";
            this.checkBoxSafeValueDQ0.UseVisualStyleBackColor = true;
            this.checkBoxSafeValueDQ0.Click += new System.EventHandler(this.checkBoxSafeValueDQ0_Click);
            // 
            // buttonSetAlmCfgDQ
            // 
            this.buttonSetAlmCfgDQ.Location = new System.Drawing.Point(196, 44);
            this.buttonSetAlmCfgDQ.Name = "buttonSetAlmCfgDQ";
            this.buttonSetAlmCfgDQ.Size = new System.Drawing.Size(40, 23);
            this.buttonSetAlmCfgDQ.TabIndex = 203;
            this.buttonSetAlmCfgDQ.Text = "设置";
            this.buttonSetAlmCfgDQ.UseVisualStyleBackColor = true;
            this.buttonSetAlmCfgDQ.Click += new System.EventHandler(this.buttonSetAlmCfgDQ_Click);
            // 
            // buttonGetAlmCfgDQ
            // 
            this.buttonGetAlmCfgDQ.Location = new System.Drawing.Point(150, 44);
            this.buttonGetAlmCfgDQ.Name = "buttonGetAlmCfgDQ";
            this.buttonGetAlmCfgDQ.Size = new System.Drawing.Size(40, 23);
            this.buttonGetAlmCfgDQ.TabIndex = 204;
            this.buttonGetAlmCfgDQ.Text = "读取";
            this.buttonGetAlmCfgDQ.UseVisualStyleBackColor = true;
            this.buttonGetAlmCfgDQ.Click += new System.EventHandler(this.buttonGetAlmCfgDQ_Click);
            // 
            // buttonSetCtrlMethod
            // 
            this.buttonSetCtrlMethod.Location = new System.Drawing.Point(99, 44);
            this.buttonSetCtrlMethod.Name = "buttonSetCtrlMethod";
            this.buttonSetCtrlMethod.Size = new System.Drawing.Size(40, 23);
            this.buttonSetCtrlMethod.TabIndex = 205;
            this.buttonSetCtrlMethod.Text = "设置";
            this.buttonSetCtrlMethod.UseVisualStyleBackColor = true;
            this.buttonSetCtrlMethod.Click += new System.EventHandler(this.buttonSetCtrlMethod_Click);
            // 
            // buttonGetCtrlMethod
            // 
            this.buttonGetCtrlMethod.Location = new System.Drawing.Point(53, 44);
            this.buttonGetCtrlMethod.Name = "buttonGetCtrlMethod";
            this.buttonGetCtrlMethod.Size = new System.Drawing.Size(40, 23);
            this.buttonGetCtrlMethod.TabIndex = 206;
            this.buttonGetCtrlMethod.Text = "读取";
            this.buttonGetCtrlMethod.UseVisualStyleBackColor = true;
            this.buttonGetCtrlMethod.Click += new System.EventHandler(this.buttonGetCtrlMethod_Click);
            // 
            // buttonGetStatusDQ
            // 
            this.buttonGetStatusDQ.Location = new System.Drawing.Point(259, 44);
            this.buttonGetStatusDQ.Name = "buttonGetStatusDQ";
            this.buttonGetStatusDQ.Size = new System.Drawing.Size(40, 23);
            this.buttonGetStatusDQ.TabIndex = 207;
            this.buttonGetStatusDQ.Text = "读取";
            this.buttonGetStatusDQ.UseVisualStyleBackColor = true;
            this.buttonGetStatusDQ.Click += new System.EventHandler(this.buttonGetStatusDQ_Click);
            // 
            // buttonSetSafeValueDQ
            // 
            this.buttonSetSafeValueDQ.Location = new System.Drawing.Point(376, 44);
            this.buttonSetSafeValueDQ.Name = "buttonSetSafeValueDQ";
            this.buttonSetSafeValueDQ.Size = new System.Drawing.Size(40, 23);
            this.buttonSetSafeValueDQ.TabIndex = 208;
            this.buttonSetSafeValueDQ.Text = "设置";
            this.buttonSetSafeValueDQ.UseVisualStyleBackColor = true;
            this.buttonSetSafeValueDQ.Click += new System.EventHandler(this.buttonSetSafeValueDQ_Click);
            // 
            // buttonGetSafeValueDQ
            // 
            this.buttonGetSafeValueDQ.Location = new System.Drawing.Point(330, 44);
            this.buttonGetSafeValueDQ.Name = "buttonGetSafeValueDQ";
            this.buttonGetSafeValueDQ.Size = new System.Drawing.Size(40, 23);
            this.buttonGetSafeValueDQ.TabIndex = 209;
            this.buttonGetSafeValueDQ.Text = "读取";
            this.buttonGetSafeValueDQ.UseVisualStyleBackColor = true;
            this.buttonGetSafeValueDQ.Click += new System.EventHandler(this.buttonGetSafeValueDQ_Click);
            // 
            // buttonGetSafeValueTimeout
            // 
            this.buttonGetSafeValueTimeout.Location = new System.Drawing.Point(18, 200);
            this.buttonGetSafeValueTimeout.Name = "buttonGetSafeValueTimeout";
            this.buttonGetSafeValueTimeout.Size = new System.Drawing.Size(127, 23);
            this.buttonGetSafeValueTimeout.TabIndex = 210;
            this.buttonGetSafeValueTimeout.Text = "超时时间";
            this.buttonGetSafeValueTimeout.UseVisualStyleBackColor = true;
            this.buttonGetSafeValueTimeout.Click += new System.EventHandler(this.buttonGetSafeValueTimeout_Click);
            // 
            // buttonSetSafeValueTimeout
            // 
            this.buttonSetSafeValueTimeout.Location = new System.Drawing.Point(246, 200);
            this.buttonSetSafeValueTimeout.Name = "buttonSetSafeValueTimeout";
            this.buttonSetSafeValueTimeout.Size = new System.Drawing.Size(40, 23);
            this.buttonSetSafeValueTimeout.TabIndex = 212;
            this.buttonSetSafeValueTimeout.Text = "设置";
            this.buttonSetSafeValueTimeout.UseVisualStyleBackColor = true;
            this.buttonSetSafeValueTimeout.Click += new System.EventHandler(this.buttonSetSafeValueTimeout_Click);
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(297, 205);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(233, 12);
            this.label42.TabIndex = 213;
            this.label42.Text = "超过此时间无有效通信则输出置为安全输出";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.textBoxSafeValueTimeOut);
            this.groupBox4.Controls.Add(this.buttonGetCtrlMethod);
            this.groupBox4.Controls.Add(this.label42);
            this.groupBox4.Controls.Add(this.label35);
            this.groupBox4.Controls.Add(this.buttonSetSafeValueTimeout);
            this.groupBox4.Controls.Add(this.label34);
            this.groupBox4.Controls.Add(this.label37);
            this.groupBox4.Controls.Add(this.buttonGetSafeValueTimeout);
            this.groupBox4.Controls.Add(this.label36);
            this.groupBox4.Controls.Add(this.buttonSetSafeValueDQ);
            this.groupBox4.Controls.Add(this.label38);
            this.groupBox4.Controls.Add(this.buttonGetSafeValueDQ);
            this.groupBox4.Controls.Add(this.label39);
            this.groupBox4.Controls.Add(this.buttonGetStatusDQ);
            this.groupBox4.Controls.Add(this.label40);
            this.groupBox4.Controls.Add(this.buttonSetCtrlMethod);
            this.groupBox4.Controls.Add(this.label41);
            this.groupBox4.Controls.Add(this.comboBoxAlmCfgDQ1);
            this.groupBox4.Controls.Add(this.buttonSetAlmCfgDQ);
            this.groupBox4.Controls.Add(this.comboBoxAlmCfgDQ0);
            this.groupBox4.Controls.Add(this.buttonGetAlmCfgDQ);
            this.groupBox4.Controls.Add(this.comboBoxAlmCfgDQ3);
            this.groupBox4.Controls.Add(this.checkBoxSafeValueDQ3);
            this.groupBox4.Controls.Add(this.comboBoxAlmCfgDQ2);
            this.groupBox4.Controls.Add(this.checkBoxSafeValueDQ2);
            this.groupBox4.Controls.Add(this.comboBoxCtrlMethodDQ1);
            this.groupBox4.Controls.Add(this.checkBoxSafeValueDQ1);
            this.groupBox4.Controls.Add(this.comboBoxCtrlMethodDQ0);
            this.groupBox4.Controls.Add(this.checkBoxSafeValueDQ0);
            this.groupBox4.Controls.Add(this.comboBoxCtrlMethodDQ3);
            this.groupBox4.Controls.Add(this.checkBoxStatusDQ3);
            this.groupBox4.Controls.Add(this.comboBoxCtrlMethodDQ2);
            this.groupBox4.Controls.Add(this.checkBoxStatusDQ2);
            this.groupBox4.Controls.Add(this.checkBoxStatusDQ0);
            this.groupBox4.Controls.Add(this.checkBoxStatusDQ1);
            this.groupBox4.Location = new System.Drawing.Point(22, 393);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(540, 238);
            this.groupBox4.TabIndex = 214;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "DQ通道配置（数字量输出）";
            // 
            // textBoxSafeValueTimeOut
            // 
            this.textBoxSafeValueTimeOut.Location = new System.Drawing.Point(150, 202);
            this.textBoxSafeValueTimeOut.Name = "textBoxSafeValueTimeOut";
            this.textBoxSafeValueTimeOut.Size = new System.Drawing.Size(83, 21);
            this.textBoxSafeValueTimeOut.TabIndex = 179;
            // 
            // UCFlex4005
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoSize = true;
            this.Controls.Add(this.groupBoxFactoryCalib);
            this.Controls.Add(this.buttonRefreshAllParams);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBoxCurrentStatus);
            this.Controls.Add(this.textBoxCommParams);
            this.Controls.Add(this.buttonStopComm);
            this.Controls.Add(this.buttonStartComm);
            this.Controls.Add(this.groupBox4);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "UCFlex4005";
            this.Size = new System.Drawing.Size(1374, 768);
            this.Load += new System.EventHandler(this.UCFlex4005_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBoxFactoryCalib.ResumeLayout(false);
            this.groupBoxFactoryCalib.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
