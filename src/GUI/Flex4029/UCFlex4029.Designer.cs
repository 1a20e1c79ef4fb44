namespace Com.DrasaRen.FlexOneSet.GUI.Flex4029
{
    partial class UCFlex4029
    {
        #region Component Designer generated code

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
            this.comboBoxDevicePort = new System.Windows.Forms.ComboBox();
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
            this.comboBoxChnlEnableChnl7 = new System.Windows.Forms.ComboBox();
            this.comboBoxChnlEnableChnl6 = new System.Windows.Forms.ComboBox();
            this.comboBoxChnlEnableChnl5 = new System.Windows.Forms.ComboBox();
            this.comboBoxChnlEnableChnl4 = new System.Windows.Forms.ComboBox();
            this.comboBoxChnlEnableChnl3 = new System.Windows.Forms.ComboBox();
            this.comboBoxChnlEnableChnl2 = new System.Windows.Forms.ComboBox();
            this.buttonGetChannelCfg = new System.Windows.Forms.Button();
            this.label32 = new System.Windows.Forms.Label();
            this.buttonSetChannelCfg = new System.Windows.Forms.Button();
            this.comboBoxChnlEnableAll = new System.Windows.Forms.ComboBox();
            this.comboBoxChnlEnableChnl1 = new System.Windows.Forms.ComboBox();
            this.comboBoxChnlEnableChnl0 = new System.Windows.Forms.ComboBox();
            this.textBoxCalibValueChnl15 = new System.Windows.Forms.TextBox();
            this.textBoxCalibedMSVChnl15 = new System.Windows.Forms.TextBox();
            this.comboBoxSensorTypeChnl15 = new System.Windows.Forms.ComboBox();
            this.label41 = new System.Windows.Forms.Label();
            this.textBoxMSVChnl15 = new System.Windows.Forms.TextBox();
            this.comboBoxFilterOrderChnl15 = new System.Windows.Forms.ComboBox();
            this.comboBoxChnlEnableChnl15 = new System.Windows.Forms.ComboBox();
            this.textBoxCalibValueChnl14 = new System.Windows.Forms.TextBox();
            this.textBoxCalibedMSVChnl14 = new System.Windows.Forms.TextBox();
            this.comboBoxSensorTypeChnl14 = new System.Windows.Forms.ComboBox();
            this.label40 = new System.Windows.Forms.Label();
            this.textBoxMSVChnl14 = new System.Windows.Forms.TextBox();
            this.comboBoxFilterOrderChnl14 = new System.Windows.Forms.ComboBox();
            this.comboBoxChnlEnableChnl14 = new System.Windows.Forms.ComboBox();
            this.textBoxCalibValueChnl13 = new System.Windows.Forms.TextBox();
            this.textBoxCalibedMSVChnl13 = new System.Windows.Forms.TextBox();
            this.comboBoxSensorTypeChnl13 = new System.Windows.Forms.ComboBox();
            this.label39 = new System.Windows.Forms.Label();
            this.textBoxMSVChnl13 = new System.Windows.Forms.TextBox();
            this.comboBoxFilterOrderChnl13 = new System.Windows.Forms.ComboBox();
            this.comboBoxChnlEnableChnl13 = new System.Windows.Forms.ComboBox();
            this.textBoxCalibValueChnl12 = new System.Windows.Forms.TextBox();
            this.textBoxCalibedMSVChnl12 = new System.Windows.Forms.TextBox();
            this.comboBoxSensorTypeChnl12 = new System.Windows.Forms.ComboBox();
            this.label38 = new System.Windows.Forms.Label();
            this.textBoxMSVChnl12 = new System.Windows.Forms.TextBox();
            this.comboBoxFilterOrderChnl12 = new System.Windows.Forms.ComboBox();
            this.comboBoxChnlEnableChnl12 = new System.Windows.Forms.ComboBox();
            this.textBoxCalibValueChnl11 = new System.Windows.Forms.TextBox();
            this.textBoxCalibedMSVChnl11 = new System.Windows.Forms.TextBox();
            this.comboBoxSensorTypeChnl11 = new System.Windows.Forms.ComboBox();
            this.label23 = new System.Windows.Forms.Label();
            this.textBoxMSVChnl11 = new System.Windows.Forms.TextBox();
            this.comboBoxFilterOrderChnl11 = new System.Windows.Forms.ComboBox();
            this.comboBoxChnlEnableChnl11 = new System.Windows.Forms.ComboBox();
            this.textBoxCalibValueChnl10 = new System.Windows.Forms.TextBox();
            this.textBoxCalibedMSVChnl10 = new System.Windows.Forms.TextBox();
            this.comboBoxSensorTypeChnl10 = new System.Windows.Forms.ComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.textBoxMSVChnl10 = new System.Windows.Forms.TextBox();
            this.comboBoxFilterOrderChnl10 = new System.Windows.Forms.ComboBox();
            this.comboBoxChnlEnableChnl10 = new System.Windows.Forms.ComboBox();
            this.textBoxCalibValueChnl9 = new System.Windows.Forms.TextBox();
            this.textBoxCalibedMSVChnl9 = new System.Windows.Forms.TextBox();
            this.comboBoxSensorTypeChnl9 = new System.Windows.Forms.ComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.textBoxMSVChnl9 = new System.Windows.Forms.TextBox();
            this.comboBoxFilterOrderChnl9 = new System.Windows.Forms.ComboBox();
            this.comboBoxChnlEnableChnl9 = new System.Windows.Forms.ComboBox();
            this.textBoxCalibValueChnl8 = new System.Windows.Forms.TextBox();
            this.textBoxCalibedMSVChnl8 = new System.Windows.Forms.TextBox();
            this.comboBoxSensorTypeChnl8 = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.textBoxMSVChnl8 = new System.Windows.Forms.TextBox();
            this.comboBoxFilterOrderChnl8 = new System.Windows.Forms.ComboBox();
            this.comboBoxChnlEnableChnl8 = new System.Windows.Forms.ComboBox();
            this.textBoxCalibValueChnl7 = new System.Windows.Forms.TextBox();
            this.textBoxCalibedMSVChnl7 = new System.Windows.Forms.TextBox();
            this.comboBoxSensorTypeChnl7 = new System.Windows.Forms.ComboBox();
            this.label28 = new System.Windows.Forms.Label();
            this.textBoxMSVChnl7 = new System.Windows.Forms.TextBox();
            this.comboBoxFilterOrderChnl7 = new System.Windows.Forms.ComboBox();
            this.textBoxCalibValueChnl6 = new System.Windows.Forms.TextBox();
            this.textBoxCalibedMSVChnl6 = new System.Windows.Forms.TextBox();
            this.comboBoxSensorTypeChnl6 = new System.Windows.Forms.ComboBox();
            this.label29 = new System.Windows.Forms.Label();
            this.textBoxMSVChnl6 = new System.Windows.Forms.TextBox();
            this.comboBoxFilterOrderChnl6 = new System.Windows.Forms.ComboBox();
            this.textBoxCalibValueChnl5 = new System.Windows.Forms.TextBox();
            this.textBoxCalibValueChnl4 = new System.Windows.Forms.TextBox();
            this.comboBoxSensorTypeChnl4 = new System.Windows.Forms.ComboBox();
            this.textBoxCalibedMSVChnl5 = new System.Windows.Forms.TextBox();
            this.comboBoxSensorTypeChnl5 = new System.Windows.Forms.ComboBox();
            this.textBoxCalibedMSVChnl4 = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.textBoxMSVChnl5 = new System.Windows.Forms.TextBox();
            this.textBoxMSVChnl4 = new System.Windows.Forms.TextBox();
            this.comboBoxFilterOrderChnl5 = new System.Windows.Forms.ComboBox();
            this.comboBoxFilterOrderChnl4 = new System.Windows.Forms.ComboBox();
            this.textBoxCalibValueChnl3 = new System.Windows.Forms.TextBox();
            this.textBoxCalibedMSVChnl3 = new System.Windows.Forms.TextBox();
            this.comboBoxSensorTypeChnl3 = new System.Windows.Forms.ComboBox();
            this.label27 = new System.Windows.Forms.Label();
            this.textBoxMSVChnl3 = new System.Windows.Forms.TextBox();
            this.comboBoxFilterOrderChnl3 = new System.Windows.Forms.ComboBox();
            this.textBoxCalibValueChnl2 = new System.Windows.Forms.TextBox();
            this.textBoxCalibedMSVChnl2 = new System.Windows.Forms.TextBox();
            this.comboBoxSensorTypeChnl2 = new System.Windows.Forms.ComboBox();
            this.label26 = new System.Windows.Forms.Label();
            this.textBoxMSVChnl2 = new System.Windows.Forms.TextBox();
            this.comboBoxFilterOrderChnl2 = new System.Windows.Forms.ComboBox();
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
            this.label14 = new System.Windows.Forms.Label();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.buttonRefreshAllParams = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.buttonSetModuleCfg = new System.Windows.Forms.Button();
            this.comboBoxModuleCfgOpenCirDetect = new System.Windows.Forms.ComboBox();
            this.buttonGetModuleCfg = new System.Windows.Forms.Button();
            this.comboBoxModuleCfgAcqFreq = new System.Windows.Forms.ComboBox();
            this.comboBoxModuleCfgCJC = new System.Windows.Forms.ComboBox();
            this.label37 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.textBoxColdTemperature = new System.Windows.Forms.TextBox();
            this.groupBoxFactoryCalib = new System.Windows.Forms.GroupBox();
            this.listViewCalib = new System.Windows.Forms.ListView();
            this.columnHeaderGain = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderCalibLow = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderCalibHigh = new System.Windows.Forms.ColumnHeader();
            this.columnReferenceAD = new System.Windows.Forms.ColumnHeader();
            this.buttonSetCalibHi = new System.Windows.Forms.Button();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.buttonGetCalibRange = new System.Windows.Forms.Button();
            this.comboBoxCalibRange = new System.Windows.Forms.ComboBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.buttonGetMeasureMode = new System.Windows.Forms.Button();
            this.radioButtonMeasureModeAD = new System.Windows.Forms.RadioButton();
            this.radioButtonMeasureModeData = new System.Windows.Forms.RadioButton();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.textBoxCalibLo = new System.Windows.Forms.TextBox();
            this.checkBoxAutoFillCalib = new System.Windows.Forms.CheckBox();
            this.textBoxCalibHi = new System.Windows.Forms.TextBox();
            this.buttonGetCalib = new System.Windows.Forms.Button();
            this.buttonSetCalibLo = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBoxFactoryCalib.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonStartComm
            // 
            this.buttonStartComm.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonStartComm.Location = new System.Drawing.Point(669, 18);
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
            this.buttonStopComm.Location = new System.Drawing.Point(718, 18);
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
            this.groupBox2.Controls.Add(this.comboBoxDevicePort);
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
            this.groupBox2.Text = "              通信参数";
            // 
            // comboBoxDevicePort
            // 
            this.comboBoxDevicePort.FormattingEnabled = true;
            this.comboBoxDevicePort.Location = new System.Drawing.Point(4, -5);
            this.comboBoxDevicePort.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxDevicePort.Name = "comboBoxDevicePort";
            this.comboBoxDevicePort.Size = new System.Drawing.Size(60, 20);
            this.comboBoxDevicePort.TabIndex = 270;
            this.comboBoxDevicePort.DropDownClosed += new System.EventHandler(this.comboBoxDevicePort_DropDownClosed);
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
            this.label8.Size = new System.Drawing.Size(74, 12);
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
            this.groupBox3.Controls.Add(this.textBoxCalibValueChnl15);
            this.groupBox3.Controls.Add(this.textBoxCalibedMSVChnl15);
            this.groupBox3.Controls.Add(this.comboBoxSensorTypeChnl15);
            this.groupBox3.Controls.Add(this.label41);
            this.groupBox3.Controls.Add(this.textBoxMSVChnl15);
            this.groupBox3.Controls.Add(this.comboBoxFilterOrderChnl15);
            this.groupBox3.Controls.Add(this.comboBoxChnlEnableChnl15);
            this.groupBox3.Controls.Add(this.textBoxCalibValueChnl14);
            this.groupBox3.Controls.Add(this.textBoxCalibedMSVChnl14);
            this.groupBox3.Controls.Add(this.comboBoxSensorTypeChnl14);
            this.groupBox3.Controls.Add(this.label40);
            this.groupBox3.Controls.Add(this.textBoxMSVChnl14);
            this.groupBox3.Controls.Add(this.comboBoxFilterOrderChnl14);
            this.groupBox3.Controls.Add(this.comboBoxChnlEnableChnl14);
            this.groupBox3.Controls.Add(this.textBoxCalibValueChnl13);
            this.groupBox3.Controls.Add(this.textBoxCalibedMSVChnl13);
            this.groupBox3.Controls.Add(this.comboBoxSensorTypeChnl13);
            this.groupBox3.Controls.Add(this.label39);
            this.groupBox3.Controls.Add(this.textBoxMSVChnl13);
            this.groupBox3.Controls.Add(this.comboBoxFilterOrderChnl13);
            this.groupBox3.Controls.Add(this.comboBoxChnlEnableChnl13);
            this.groupBox3.Controls.Add(this.textBoxCalibValueChnl12);
            this.groupBox3.Controls.Add(this.textBoxCalibedMSVChnl12);
            this.groupBox3.Controls.Add(this.comboBoxSensorTypeChnl12);
            this.groupBox3.Controls.Add(this.label38);
            this.groupBox3.Controls.Add(this.textBoxMSVChnl12);
            this.groupBox3.Controls.Add(this.comboBoxFilterOrderChnl12);
            this.groupBox3.Controls.Add(this.comboBoxChnlEnableChnl12);
            this.groupBox3.Controls.Add(this.textBoxCalibValueChnl11);
            this.groupBox3.Controls.Add(this.textBoxCalibedMSVChnl11);
            this.groupBox3.Controls.Add(this.comboBoxSensorTypeChnl11);
            this.groupBox3.Controls.Add(this.label23);
            this.groupBox3.Controls.Add(this.textBoxMSVChnl11);
            this.groupBox3.Controls.Add(this.comboBoxFilterOrderChnl11);
            this.groupBox3.Controls.Add(this.comboBoxChnlEnableChnl11);
            this.groupBox3.Controls.Add(this.textBoxCalibValueChnl10);
            this.groupBox3.Controls.Add(this.textBoxCalibedMSVChnl10);
            this.groupBox3.Controls.Add(this.comboBoxSensorTypeChnl10);
            this.groupBox3.Controls.Add(this.label22);
            this.groupBox3.Controls.Add(this.textBoxMSVChnl10);
            this.groupBox3.Controls.Add(this.comboBoxFilterOrderChnl10);
            this.groupBox3.Controls.Add(this.comboBoxChnlEnableChnl10);
            this.groupBox3.Controls.Add(this.textBoxCalibValueChnl9);
            this.groupBox3.Controls.Add(this.textBoxCalibedMSVChnl9);
            this.groupBox3.Controls.Add(this.comboBoxSensorTypeChnl9);
            this.groupBox3.Controls.Add(this.label21);
            this.groupBox3.Controls.Add(this.textBoxMSVChnl9);
            this.groupBox3.Controls.Add(this.comboBoxFilterOrderChnl9);
            this.groupBox3.Controls.Add(this.comboBoxChnlEnableChnl9);
            this.groupBox3.Controls.Add(this.textBoxCalibValueChnl8);
            this.groupBox3.Controls.Add(this.textBoxCalibedMSVChnl8);
            this.groupBox3.Controls.Add(this.comboBoxSensorTypeChnl8);
            this.groupBox3.Controls.Add(this.label20);
            this.groupBox3.Controls.Add(this.textBoxMSVChnl8);
            this.groupBox3.Controls.Add(this.comboBoxFilterOrderChnl8);
            this.groupBox3.Controls.Add(this.comboBoxChnlEnableChnl8);
            this.groupBox3.Controls.Add(this.comboBoxChnlEnableChnl7);
            this.groupBox3.Controls.Add(this.comboBoxChnlEnableChnl6);
            this.groupBox3.Controls.Add(this.comboBoxChnlEnableChnl5);
            this.groupBox3.Controls.Add(this.comboBoxChnlEnableChnl4);
            this.groupBox3.Controls.Add(this.comboBoxChnlEnableChnl3);
            this.groupBox3.Controls.Add(this.comboBoxChnlEnableChnl2);
            this.groupBox3.Controls.Add(this.buttonGetChannelCfg);
            this.groupBox3.Controls.Add(this.label32);
            this.groupBox3.Controls.Add(this.buttonSetChannelCfg);
            this.groupBox3.Controls.Add(this.comboBoxChnlEnableAll);
            this.groupBox3.Controls.Add(this.comboBoxChnlEnableChnl1);
            this.groupBox3.Controls.Add(this.comboBoxChnlEnableChnl0);
            this.groupBox3.Controls.Add(this.textBoxCalibValueChnl7);
            this.groupBox3.Controls.Add(this.textBoxCalibedMSVChnl7);
            this.groupBox3.Controls.Add(this.comboBoxSensorTypeChnl7);
            this.groupBox3.Controls.Add(this.label28);
            this.groupBox3.Controls.Add(this.textBoxMSVChnl7);
            this.groupBox3.Controls.Add(this.comboBoxFilterOrderChnl7);
            this.groupBox3.Controls.Add(this.textBoxCalibValueChnl6);
            this.groupBox3.Controls.Add(this.textBoxCalibedMSVChnl6);
            this.groupBox3.Controls.Add(this.comboBoxSensorTypeChnl6);
            this.groupBox3.Controls.Add(this.label29);
            this.groupBox3.Controls.Add(this.textBoxMSVChnl6);
            this.groupBox3.Controls.Add(this.comboBoxFilterOrderChnl6);
            this.groupBox3.Controls.Add(this.textBoxCalibValueChnl5);
            this.groupBox3.Controls.Add(this.textBoxCalibValueChnl4);
            this.groupBox3.Controls.Add(this.comboBoxSensorTypeChnl4);
            this.groupBox3.Controls.Add(this.textBoxCalibedMSVChnl5);
            this.groupBox3.Controls.Add(this.comboBoxSensorTypeChnl5);
            this.groupBox3.Controls.Add(this.textBoxCalibedMSVChnl4);
            this.groupBox3.Controls.Add(this.label30);
            this.groupBox3.Controls.Add(this.label31);
            this.groupBox3.Controls.Add(this.textBoxMSVChnl5);
            this.groupBox3.Controls.Add(this.textBoxMSVChnl4);
            this.groupBox3.Controls.Add(this.comboBoxFilterOrderChnl5);
            this.groupBox3.Controls.Add(this.comboBoxFilterOrderChnl4);
            this.groupBox3.Controls.Add(this.textBoxCalibValueChnl3);
            this.groupBox3.Controls.Add(this.textBoxCalibedMSVChnl3);
            this.groupBox3.Controls.Add(this.comboBoxSensorTypeChnl3);
            this.groupBox3.Controls.Add(this.label27);
            this.groupBox3.Controls.Add(this.textBoxMSVChnl3);
            this.groupBox3.Controls.Add(this.comboBoxFilterOrderChnl3);
            this.groupBox3.Controls.Add(this.textBoxCalibValueChnl2);
            this.groupBox3.Controls.Add(this.textBoxCalibedMSVChnl2);
            this.groupBox3.Controls.Add(this.comboBoxSensorTypeChnl2);
            this.groupBox3.Controls.Add(this.label26);
            this.groupBox3.Controls.Add(this.textBoxMSVChnl2);
            this.groupBox3.Controls.Add(this.comboBoxFilterOrderChnl2);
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
            this.groupBox3.Location = new System.Drawing.Point(22, 215);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(590, 520);
            this.groupBox3.TabIndex = 115;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "AI 通道配置（模拟量输入）";
            // 
            // textBoxCalibValueChnl15
            // 
            this.textBoxCalibValueChnl15.Location = new System.Drawing.Point(422, 483);
            this.textBoxCalibValueChnl15.Name = "textBoxCalibValueChnl15";
            this.textBoxCalibValueChnl15.Size = new System.Drawing.Size(83, 21);
            this.textBoxCalibValueChnl15.TabIndex = 214;
            // 
            // textBoxCalibedMSVChnl15
            // 
            this.textBoxCalibedMSVChnl15.Location = new System.Drawing.Point(514, 483);
            this.textBoxCalibedMSVChnl15.Name = "textBoxCalibedMSVChnl15";
            this.textBoxCalibedMSVChnl15.ReadOnly = true;
            this.textBoxCalibedMSVChnl15.Size = new System.Drawing.Size(63, 21);
            this.textBoxCalibedMSVChnl15.TabIndex = 215;
            // 
            // comboBoxSensorTypeChnl15
            // 
            this.comboBoxSensorTypeChnl15.FormattingEnabled = true;
            this.comboBoxSensorTypeChnl15.Location = new System.Drawing.Point(59, 484);
            this.comboBoxSensorTypeChnl15.Name = "comboBoxSensorTypeChnl15";
            this.comboBoxSensorTypeChnl15.Size = new System.Drawing.Size(90, 20);
            this.comboBoxSensorTypeChnl15.TabIndex = 216;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label41.Location = new System.Drawing.Point(15, 487);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(45, 12);
            this.label41.TabIndex = 217;
            this.label41.Text = "通道15";
            // 
            // textBoxMSVChnl15
            // 
            this.textBoxMSVChnl15.Location = new System.Drawing.Point(353, 483);
            this.textBoxMSVChnl15.Name = "textBoxMSVChnl15";
            this.textBoxMSVChnl15.ReadOnly = true;
            this.textBoxMSVChnl15.Size = new System.Drawing.Size(63, 21);
            this.textBoxMSVChnl15.TabIndex = 218;
            // 
            // comboBoxFilterOrderChnl15
            // 
            this.comboBoxFilterOrderChnl15.FormattingEnabled = true;
            this.comboBoxFilterOrderChnl15.Location = new System.Drawing.Point(257, 484);
            this.comboBoxFilterOrderChnl15.Name = "comboBoxFilterOrderChnl15";
            this.comboBoxFilterOrderChnl15.Size = new System.Drawing.Size(90, 20);
            this.comboBoxFilterOrderChnl15.TabIndex = 219;
            // 
            // comboBoxChnlEnableChnl15
            // 
            this.comboBoxChnlEnableChnl15.FormattingEnabled = true;
            this.comboBoxChnlEnableChnl15.Location = new System.Drawing.Point(159, 484);
            this.comboBoxChnlEnableChnl15.Name = "comboBoxChnlEnableChnl15";
            this.comboBoxChnlEnableChnl15.Size = new System.Drawing.Size(90, 20);
            this.comboBoxChnlEnableChnl15.TabIndex = 220;
            // 
            // textBoxCalibValueChnl14
            // 
            this.textBoxCalibValueChnl14.Location = new System.Drawing.Point(422, 457);
            this.textBoxCalibValueChnl14.Name = "textBoxCalibValueChnl14";
            this.textBoxCalibValueChnl14.Size = new System.Drawing.Size(83, 21);
            this.textBoxCalibValueChnl14.TabIndex = 221;
            // 
            // textBoxCalibedMSVChnl14
            // 
            this.textBoxCalibedMSVChnl14.Location = new System.Drawing.Point(514, 457);
            this.textBoxCalibedMSVChnl14.Name = "textBoxCalibedMSVChnl14";
            this.textBoxCalibedMSVChnl14.ReadOnly = true;
            this.textBoxCalibedMSVChnl14.Size = new System.Drawing.Size(63, 21);
            this.textBoxCalibedMSVChnl14.TabIndex = 222;
            // 
            // comboBoxSensorTypeChnl14
            // 
            this.comboBoxSensorTypeChnl14.FormattingEnabled = true;
            this.comboBoxSensorTypeChnl14.Location = new System.Drawing.Point(59, 458);
            this.comboBoxSensorTypeChnl14.Name = "comboBoxSensorTypeChnl14";
            this.comboBoxSensorTypeChnl14.Size = new System.Drawing.Size(90, 20);
            this.comboBoxSensorTypeChnl14.TabIndex = 223;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label40.Location = new System.Drawing.Point(15, 461);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(45, 12);
            this.label40.TabIndex = 224;
            this.label40.Text = "通道14";
            // 
            // textBoxMSVChnl14
            // 
            this.textBoxMSVChnl14.Location = new System.Drawing.Point(353, 457);
            this.textBoxMSVChnl14.Name = "textBoxMSVChnl14";
            this.textBoxMSVChnl14.ReadOnly = true;
            this.textBoxMSVChnl14.Size = new System.Drawing.Size(63, 21);
            this.textBoxMSVChnl14.TabIndex = 225;
            // 
            // comboBoxFilterOrderChnl14
            // 
            this.comboBoxFilterOrderChnl14.FormattingEnabled = true;
            this.comboBoxFilterOrderChnl14.Location = new System.Drawing.Point(257, 458);
            this.comboBoxFilterOrderChnl14.Name = "comboBoxFilterOrderChnl14";
            this.comboBoxFilterOrderChnl14.Size = new System.Drawing.Size(90, 20);
            this.comboBoxFilterOrderChnl14.TabIndex = 226;
            // 
            // comboBoxChnlEnableChnl14
            // 
            this.comboBoxChnlEnableChnl14.FormattingEnabled = true;
            this.comboBoxChnlEnableChnl14.Location = new System.Drawing.Point(159, 458);
            this.comboBoxChnlEnableChnl14.Name = "comboBoxChnlEnableChnl14";
            this.comboBoxChnlEnableChnl14.Size = new System.Drawing.Size(90, 20);
            this.comboBoxChnlEnableChnl14.TabIndex = 227;
            // 
            // textBoxCalibValueChnl13
            // 
            this.textBoxCalibValueChnl13.Location = new System.Drawing.Point(422, 431);
            this.textBoxCalibValueChnl13.Name = "textBoxCalibValueChnl13";
            this.textBoxCalibValueChnl13.Size = new System.Drawing.Size(83, 21);
            this.textBoxCalibValueChnl13.TabIndex = 228;
            // 
            // textBoxCalibedMSVChnl13
            // 
            this.textBoxCalibedMSVChnl13.Location = new System.Drawing.Point(514, 431);
            this.textBoxCalibedMSVChnl13.Name = "textBoxCalibedMSVChnl13";
            this.textBoxCalibedMSVChnl13.ReadOnly = true;
            this.textBoxCalibedMSVChnl13.Size = new System.Drawing.Size(63, 21);
            this.textBoxCalibedMSVChnl13.TabIndex = 229;
            // 
            // comboBoxSensorTypeChnl13
            // 
            this.comboBoxSensorTypeChnl13.FormattingEnabled = true;
            this.comboBoxSensorTypeChnl13.Location = new System.Drawing.Point(59, 432);
            this.comboBoxSensorTypeChnl13.Name = "comboBoxSensorTypeChnl13";
            this.comboBoxSensorTypeChnl13.Size = new System.Drawing.Size(90, 20);
            this.comboBoxSensorTypeChnl13.TabIndex = 230;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label39.Location = new System.Drawing.Point(15, 435);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(45, 12);
            this.label39.TabIndex = 231;
            this.label39.Text = "通道13";
            // 
            // textBoxMSVChnl13
            // 
            this.textBoxMSVChnl13.Location = new System.Drawing.Point(353, 431);
            this.textBoxMSVChnl13.Name = "textBoxMSVChnl13";
            this.textBoxMSVChnl13.ReadOnly = true;
            this.textBoxMSVChnl13.Size = new System.Drawing.Size(63, 21);
            this.textBoxMSVChnl13.TabIndex = 232;
            // 
            // comboBoxFilterOrderChnl13
            // 
            this.comboBoxFilterOrderChnl13.FormattingEnabled = true;
            this.comboBoxFilterOrderChnl13.Location = new System.Drawing.Point(257, 432);
            this.comboBoxFilterOrderChnl13.Name = "comboBoxFilterOrderChnl13";
            this.comboBoxFilterOrderChnl13.Size = new System.Drawing.Size(90, 20);
            this.comboBoxFilterOrderChnl13.TabIndex = 233;
            // 
            // comboBoxChnlEnableChnl13
            // 
            this.comboBoxChnlEnableChnl13.FormattingEnabled = true;
            this.comboBoxChnlEnableChnl13.Location = new System.Drawing.Point(159, 432);
            this.comboBoxChnlEnableChnl13.Name = "comboBoxChnlEnableChnl13";
            this.comboBoxChnlEnableChnl13.Size = new System.Drawing.Size(90, 20);
            this.comboBoxChnlEnableChnl13.TabIndex = 234;
            // 
            // textBoxCalibValueChnl12
            // 
            this.textBoxCalibValueChnl12.Location = new System.Drawing.Point(422, 405);
            this.textBoxCalibValueChnl12.Name = "textBoxCalibValueChnl12";
            this.textBoxCalibValueChnl12.Size = new System.Drawing.Size(83, 21);
            this.textBoxCalibValueChnl12.TabIndex = 235;
            // 
            // textBoxCalibedMSVChnl12
            // 
            this.textBoxCalibedMSVChnl12.Location = new System.Drawing.Point(514, 405);
            this.textBoxCalibedMSVChnl12.Name = "textBoxCalibedMSVChnl12";
            this.textBoxCalibedMSVChnl12.ReadOnly = true;
            this.textBoxCalibedMSVChnl12.Size = new System.Drawing.Size(63, 21);
            this.textBoxCalibedMSVChnl12.TabIndex = 236;
            // 
            // comboBoxSensorTypeChnl12
            // 
            this.comboBoxSensorTypeChnl12.FormattingEnabled = true;
            this.comboBoxSensorTypeChnl12.Location = new System.Drawing.Point(59, 406);
            this.comboBoxSensorTypeChnl12.Name = "comboBoxSensorTypeChnl12";
            this.comboBoxSensorTypeChnl12.Size = new System.Drawing.Size(90, 20);
            this.comboBoxSensorTypeChnl12.TabIndex = 237;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label38.Location = new System.Drawing.Point(15, 409);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(45, 12);
            this.label38.TabIndex = 238;
            this.label38.Text = "通道12";
            // 
            // textBoxMSVChnl12
            // 
            this.textBoxMSVChnl12.Location = new System.Drawing.Point(353, 405);
            this.textBoxMSVChnl12.Name = "textBoxMSVChnl12";
            this.textBoxMSVChnl12.ReadOnly = true;
            this.textBoxMSVChnl12.Size = new System.Drawing.Size(63, 21);
            this.textBoxMSVChnl12.TabIndex = 239;
            // 
            // comboBoxFilterOrderChnl12
            // 
            this.comboBoxFilterOrderChnl12.FormattingEnabled = true;
            this.comboBoxFilterOrderChnl12.Location = new System.Drawing.Point(257, 406);
            this.comboBoxFilterOrderChnl12.Name = "comboBoxFilterOrderChnl12";
            this.comboBoxFilterOrderChnl12.Size = new System.Drawing.Size(90, 20);
            this.comboBoxFilterOrderChnl12.TabIndex = 240;
            // 
            // comboBoxChnlEnableChnl12
            // 
            this.comboBoxChnlEnableChnl12.FormattingEnabled = true;
            this.comboBoxChnlEnableChnl12.Location = new System.Drawing.Point(159, 406);
            this.comboBoxChnlEnableChnl12.Name = "comboBoxChnlEnableChnl12";
            this.comboBoxChnlEnableChnl12.Size = new System.Drawing.Size(90, 20);
            this.comboBoxChnlEnableChnl12.TabIndex = 241;
            // 
            // textBoxCalibValueChnl11
            // 
            this.textBoxCalibValueChnl11.Location = new System.Drawing.Point(422, 379);
            this.textBoxCalibValueChnl11.Name = "textBoxCalibValueChnl11";
            this.textBoxCalibValueChnl11.Size = new System.Drawing.Size(83, 21);
            this.textBoxCalibValueChnl11.TabIndex = 242;
            // 
            // textBoxCalibedMSVChnl11
            // 
            this.textBoxCalibedMSVChnl11.Location = new System.Drawing.Point(514, 379);
            this.textBoxCalibedMSVChnl11.Name = "textBoxCalibedMSVChnl11";
            this.textBoxCalibedMSVChnl11.ReadOnly = true;
            this.textBoxCalibedMSVChnl11.Size = new System.Drawing.Size(63, 21);
            this.textBoxCalibedMSVChnl11.TabIndex = 243;
            // 
            // comboBoxSensorTypeChnl11
            // 
            this.comboBoxSensorTypeChnl11.FormattingEnabled = true;
            this.comboBoxSensorTypeChnl11.Location = new System.Drawing.Point(59, 380);
            this.comboBoxSensorTypeChnl11.Name = "comboBoxSensorTypeChnl11";
            this.comboBoxSensorTypeChnl11.Size = new System.Drawing.Size(90, 20);
            this.comboBoxSensorTypeChnl11.TabIndex = 244;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label23.Location = new System.Drawing.Point(15, 383);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(45, 12);
            this.label23.TabIndex = 245;
            this.label23.Text = "通道11";
            // 
            // textBoxMSVChnl11
            // 
            this.textBoxMSVChnl11.Location = new System.Drawing.Point(353, 379);
            this.textBoxMSVChnl11.Name = "textBoxMSVChnl11";
            this.textBoxMSVChnl11.ReadOnly = true;
            this.textBoxMSVChnl11.Size = new System.Drawing.Size(63, 21);
            this.textBoxMSVChnl11.TabIndex = 246;
            // 
            // comboBoxFilterOrderChnl11
            // 
            this.comboBoxFilterOrderChnl11.FormattingEnabled = true;
            this.comboBoxFilterOrderChnl11.Location = new System.Drawing.Point(257, 380);
            this.comboBoxFilterOrderChnl11.Name = "comboBoxFilterOrderChnl11";
            this.comboBoxFilterOrderChnl11.Size = new System.Drawing.Size(90, 20);
            this.comboBoxFilterOrderChnl11.TabIndex = 247;
            // 
            // comboBoxChnlEnableChnl11
            // 
            this.comboBoxChnlEnableChnl11.FormattingEnabled = true;
            this.comboBoxChnlEnableChnl11.Location = new System.Drawing.Point(159, 380);
            this.comboBoxChnlEnableChnl11.Name = "comboBoxChnlEnableChnl11";
            this.comboBoxChnlEnableChnl11.Size = new System.Drawing.Size(90, 20);
            this.comboBoxChnlEnableChnl11.TabIndex = 248;
            // 
            // textBoxCalibValueChnl10
            // 
            this.textBoxCalibValueChnl10.Location = new System.Drawing.Point(422, 353);
            this.textBoxCalibValueChnl10.Name = "textBoxCalibValueChnl10";
            this.textBoxCalibValueChnl10.Size = new System.Drawing.Size(83, 21);
            this.textBoxCalibValueChnl10.TabIndex = 249;
            // 
            // textBoxCalibedMSVChnl10
            // 
            this.textBoxCalibedMSVChnl10.Location = new System.Drawing.Point(514, 353);
            this.textBoxCalibedMSVChnl10.Name = "textBoxCalibedMSVChnl10";
            this.textBoxCalibedMSVChnl10.ReadOnly = true;
            this.textBoxCalibedMSVChnl10.Size = new System.Drawing.Size(63, 21);
            this.textBoxCalibedMSVChnl10.TabIndex = 250;
            // 
            // comboBoxSensorTypeChnl10
            // 
            this.comboBoxSensorTypeChnl10.FormattingEnabled = true;
            this.comboBoxSensorTypeChnl10.Location = new System.Drawing.Point(59, 354);
            this.comboBoxSensorTypeChnl10.Name = "comboBoxSensorTypeChnl10";
            this.comboBoxSensorTypeChnl10.Size = new System.Drawing.Size(90, 20);
            this.comboBoxSensorTypeChnl10.TabIndex = 251;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label22.Location = new System.Drawing.Point(15, 357);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(45, 12);
            this.label22.TabIndex = 252;
            this.label22.Text = "通道10";
            // 
            // textBoxMSVChnl10
            // 
            this.textBoxMSVChnl10.Location = new System.Drawing.Point(353, 353);
            this.textBoxMSVChnl10.Name = "textBoxMSVChnl10";
            this.textBoxMSVChnl10.ReadOnly = true;
            this.textBoxMSVChnl10.Size = new System.Drawing.Size(63, 21);
            this.textBoxMSVChnl10.TabIndex = 253;
            // 
            // comboBoxFilterOrderChnl10
            // 
            this.comboBoxFilterOrderChnl10.FormattingEnabled = true;
            this.comboBoxFilterOrderChnl10.Location = new System.Drawing.Point(257, 354);
            this.comboBoxFilterOrderChnl10.Name = "comboBoxFilterOrderChnl10";
            this.comboBoxFilterOrderChnl10.Size = new System.Drawing.Size(90, 20);
            this.comboBoxFilterOrderChnl10.TabIndex = 254;
            // 
            // comboBoxChnlEnableChnl10
            // 
            this.comboBoxChnlEnableChnl10.FormattingEnabled = true;
            this.comboBoxChnlEnableChnl10.Location = new System.Drawing.Point(159, 354);
            this.comboBoxChnlEnableChnl10.Name = "comboBoxChnlEnableChnl10";
            this.comboBoxChnlEnableChnl10.Size = new System.Drawing.Size(90, 20);
            this.comboBoxChnlEnableChnl10.TabIndex = 255;
            // 
            // textBoxCalibValueChnl9
            // 
            this.textBoxCalibValueChnl9.Location = new System.Drawing.Point(422, 327);
            this.textBoxCalibValueChnl9.Name = "textBoxCalibValueChnl9";
            this.textBoxCalibValueChnl9.Size = new System.Drawing.Size(83, 21);
            this.textBoxCalibValueChnl9.TabIndex = 256;
            // 
            // textBoxCalibedMSVChnl9
            // 
            this.textBoxCalibedMSVChnl9.Location = new System.Drawing.Point(514, 327);
            this.textBoxCalibedMSVChnl9.Name = "textBoxCalibedMSVChnl9";
            this.textBoxCalibedMSVChnl9.ReadOnly = true;
            this.textBoxCalibedMSVChnl9.Size = new System.Drawing.Size(63, 21);
            this.textBoxCalibedMSVChnl9.TabIndex = 257;
            // 
            // comboBoxSensorTypeChnl9
            // 
            this.comboBoxSensorTypeChnl9.FormattingEnabled = true;
            this.comboBoxSensorTypeChnl9.Location = new System.Drawing.Point(59, 328);
            this.comboBoxSensorTypeChnl9.Name = "comboBoxSensorTypeChnl9";
            this.comboBoxSensorTypeChnl9.Size = new System.Drawing.Size(90, 20);
            this.comboBoxSensorTypeChnl9.TabIndex = 258;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label21.Location = new System.Drawing.Point(15, 331);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(38, 12);
            this.label21.TabIndex = 259;
            this.label21.Text = "通道9";
            // 
            // textBoxMSVChnl9
            // 
            this.textBoxMSVChnl9.Location = new System.Drawing.Point(353, 327);
            this.textBoxMSVChnl9.Name = "textBoxMSVChnl9";
            this.textBoxMSVChnl9.ReadOnly = true;
            this.textBoxMSVChnl9.Size = new System.Drawing.Size(63, 21);
            this.textBoxMSVChnl9.TabIndex = 260;
            // 
            // comboBoxFilterOrderChnl9
            // 
            this.comboBoxFilterOrderChnl9.FormattingEnabled = true;
            this.comboBoxFilterOrderChnl9.Location = new System.Drawing.Point(257, 328);
            this.comboBoxFilterOrderChnl9.Name = "comboBoxFilterOrderChnl9";
            this.comboBoxFilterOrderChnl9.Size = new System.Drawing.Size(90, 20);
            this.comboBoxFilterOrderChnl9.TabIndex = 261;
            // 
            // comboBoxChnlEnableChnl9
            // 
            this.comboBoxChnlEnableChnl9.FormattingEnabled = true;
            this.comboBoxChnlEnableChnl9.Location = new System.Drawing.Point(159, 328);
            this.comboBoxChnlEnableChnl9.Name = "comboBoxChnlEnableChnl9";
            this.comboBoxChnlEnableChnl9.Size = new System.Drawing.Size(90, 20);
            this.comboBoxChnlEnableChnl9.TabIndex = 262;
            // 
            // textBoxCalibValueChnl8
            // 
            this.textBoxCalibValueChnl8.Location = new System.Drawing.Point(422, 301);
            this.textBoxCalibValueChnl8.Name = "textBoxCalibValueChnl8";
            this.textBoxCalibValueChnl8.Size = new System.Drawing.Size(83, 21);
            this.textBoxCalibValueChnl8.TabIndex = 263;
            // 
            // textBoxCalibedMSVChnl8
            // 
            this.textBoxCalibedMSVChnl8.Location = new System.Drawing.Point(514, 301);
            this.textBoxCalibedMSVChnl8.Name = "textBoxCalibedMSVChnl8";
            this.textBoxCalibedMSVChnl8.ReadOnly = true;
            this.textBoxCalibedMSVChnl8.Size = new System.Drawing.Size(63, 21);
            this.textBoxCalibedMSVChnl8.TabIndex = 264;
            // 
            // comboBoxSensorTypeChnl8
            // 
            this.comboBoxSensorTypeChnl8.FormattingEnabled = true;
            this.comboBoxSensorTypeChnl8.Location = new System.Drawing.Point(59, 302);
            this.comboBoxSensorTypeChnl8.Name = "comboBoxSensorTypeChnl8";
            this.comboBoxSensorTypeChnl8.Size = new System.Drawing.Size(90, 20);
            this.comboBoxSensorTypeChnl8.TabIndex = 265;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label20.Location = new System.Drawing.Point(15, 305);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(38, 12);
            this.label20.TabIndex = 266;
            this.label20.Text = "通道8";
            // 
            // textBoxMSVChnl8
            // 
            this.textBoxMSVChnl8.Location = new System.Drawing.Point(353, 301);
            this.textBoxMSVChnl8.Name = "textBoxMSVChnl8";
            this.textBoxMSVChnl8.ReadOnly = true;
            this.textBoxMSVChnl8.Size = new System.Drawing.Size(63, 21);
            this.textBoxMSVChnl8.TabIndex = 267;
            // 
            // comboBoxFilterOrderChnl8
            // 
            this.comboBoxFilterOrderChnl8.FormattingEnabled = true;
            this.comboBoxFilterOrderChnl8.Location = new System.Drawing.Point(257, 302);
            this.comboBoxFilterOrderChnl8.Name = "comboBoxFilterOrderChnl8";
            this.comboBoxFilterOrderChnl8.Size = new System.Drawing.Size(90, 20);
            this.comboBoxFilterOrderChnl8.TabIndex = 268;
            // 
            // comboBoxChnlEnableChnl8
            // 
            this.comboBoxChnlEnableChnl8.FormattingEnabled = true;
            this.comboBoxChnlEnableChnl8.Location = new System.Drawing.Point(159, 302);
            this.comboBoxChnlEnableChnl8.Name = "comboBoxChnlEnableChnl8";
            this.comboBoxChnlEnableChnl8.Size = new System.Drawing.Size(90, 20);
            this.comboBoxChnlEnableChnl8.TabIndex = 269;
            // 
            // comboBoxChnlEnableChnl7
            // 
            this.comboBoxChnlEnableChnl7.FormattingEnabled = true;
            this.comboBoxChnlEnableChnl7.Location = new System.Drawing.Point(159, 276);
            this.comboBoxChnlEnableChnl7.Name = "comboBoxChnlEnableChnl7";
            this.comboBoxChnlEnableChnl7.Size = new System.Drawing.Size(90, 20);
            this.comboBoxChnlEnableChnl7.TabIndex = 195;
            // 
            // comboBoxChnlEnableChnl6
            // 
            this.comboBoxChnlEnableChnl6.FormattingEnabled = true;
            this.comboBoxChnlEnableChnl6.Location = new System.Drawing.Point(159, 250);
            this.comboBoxChnlEnableChnl6.Name = "comboBoxChnlEnableChnl6";
            this.comboBoxChnlEnableChnl6.Size = new System.Drawing.Size(90, 20);
            this.comboBoxChnlEnableChnl6.TabIndex = 194;
            // 
            // comboBoxChnlEnableChnl5
            // 
            this.comboBoxChnlEnableChnl5.FormattingEnabled = true;
            this.comboBoxChnlEnableChnl5.Location = new System.Drawing.Point(159, 224);
            this.comboBoxChnlEnableChnl5.Name = "comboBoxChnlEnableChnl5";
            this.comboBoxChnlEnableChnl5.Size = new System.Drawing.Size(90, 20);
            this.comboBoxChnlEnableChnl5.TabIndex = 193;
            // 
            // comboBoxChnlEnableChnl4
            // 
            this.comboBoxChnlEnableChnl4.FormattingEnabled = true;
            this.comboBoxChnlEnableChnl4.Location = new System.Drawing.Point(159, 198);
            this.comboBoxChnlEnableChnl4.Name = "comboBoxChnlEnableChnl4";
            this.comboBoxChnlEnableChnl4.Size = new System.Drawing.Size(90, 20);
            this.comboBoxChnlEnableChnl4.TabIndex = 192;
            // 
            // comboBoxChnlEnableChnl3
            // 
            this.comboBoxChnlEnableChnl3.FormattingEnabled = true;
            this.comboBoxChnlEnableChnl3.Location = new System.Drawing.Point(159, 172);
            this.comboBoxChnlEnableChnl3.Name = "comboBoxChnlEnableChnl3";
            this.comboBoxChnlEnableChnl3.Size = new System.Drawing.Size(90, 20);
            this.comboBoxChnlEnableChnl3.TabIndex = 191;
            // 
            // comboBoxChnlEnableChnl2
            // 
            this.comboBoxChnlEnableChnl2.FormattingEnabled = true;
            this.comboBoxChnlEnableChnl2.Location = new System.Drawing.Point(159, 146);
            this.comboBoxChnlEnableChnl2.Name = "comboBoxChnlEnableChnl2";
            this.comboBoxChnlEnableChnl2.Size = new System.Drawing.Size(90, 20);
            this.comboBoxChnlEnableChnl2.TabIndex = 190;
            // 
            // buttonGetChannelCfg
            // 
            this.buttonGetChannelCfg.Location = new System.Drawing.Point(159, 65);
            this.buttonGetChannelCfg.Name = "buttonGetChannelCfg";
            this.buttonGetChannelCfg.Size = new System.Drawing.Size(43, 23);
            this.buttonGetChannelCfg.TabIndex = 184;
            this.buttonGetChannelCfg.Text = "读取";
            this.buttonGetChannelCfg.UseVisualStyleBackColor = true;
            this.buttonGetChannelCfg.Click += new System.EventHandler(this.buttonGetChannelCfg_Click);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label32.Location = new System.Drawing.Point(178, 24);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(57, 12);
            this.label32.TabIndex = 185;
            this.label32.Text = "通道使能";
            // 
            // buttonSetChannelCfg
            // 
            this.buttonSetChannelCfg.Location = new System.Drawing.Point(208, 65);
            this.buttonSetChannelCfg.Name = "buttonSetChannelCfg";
            this.buttonSetChannelCfg.Size = new System.Drawing.Size(40, 23);
            this.buttonSetChannelCfg.TabIndex = 186;
            this.buttonSetChannelCfg.Text = "设置";
            this.buttonSetChannelCfg.UseVisualStyleBackColor = true;
            this.buttonSetChannelCfg.Click += new System.EventHandler(this.buttonSetChannelCfg_Click);
            // 
            // comboBoxChnlEnableAll
            // 
            this.comboBoxChnlEnableAll.FormattingEnabled = true;
            this.comboBoxChnlEnableAll.Location = new System.Drawing.Point(158, 39);
            this.comboBoxChnlEnableAll.Name = "comboBoxChnlEnableAll";
            this.comboBoxChnlEnableAll.Size = new System.Drawing.Size(90, 20);
            this.comboBoxChnlEnableAll.TabIndex = 187;
            this.comboBoxChnlEnableAll.SelectedIndexChanged += new System.EventHandler(this.comboBoxChnlEnableAll_SelectedIndexChanged);
            // 
            // comboBoxChnlEnableChnl1
            // 
            this.comboBoxChnlEnableChnl1.FormattingEnabled = true;
            this.comboBoxChnlEnableChnl1.Location = new System.Drawing.Point(159, 120);
            this.comboBoxChnlEnableChnl1.Name = "comboBoxChnlEnableChnl1";
            this.comboBoxChnlEnableChnl1.Size = new System.Drawing.Size(90, 20);
            this.comboBoxChnlEnableChnl1.TabIndex = 189;
            // 
            // comboBoxChnlEnableChnl0
            // 
            this.comboBoxChnlEnableChnl0.FormattingEnabled = true;
            this.comboBoxChnlEnableChnl0.Location = new System.Drawing.Point(159, 94);
            this.comboBoxChnlEnableChnl0.Name = "comboBoxChnlEnableChnl0";
            this.comboBoxChnlEnableChnl0.Size = new System.Drawing.Size(90, 20);
            this.comboBoxChnlEnableChnl0.TabIndex = 188;
            // 
            // textBoxCalibValueChnl7
            // 
            this.textBoxCalibValueChnl7.Location = new System.Drawing.Point(422, 275);
            this.textBoxCalibValueChnl7.Name = "textBoxCalibValueChnl7";
            this.textBoxCalibValueChnl7.Size = new System.Drawing.Size(83, 21);
            this.textBoxCalibValueChnl7.TabIndex = 183;
            // 
            // textBoxCalibedMSVChnl7
            // 
            this.textBoxCalibedMSVChnl7.Location = new System.Drawing.Point(514, 275);
            this.textBoxCalibedMSVChnl7.Name = "textBoxCalibedMSVChnl7";
            this.textBoxCalibedMSVChnl7.ReadOnly = true;
            this.textBoxCalibedMSVChnl7.Size = new System.Drawing.Size(63, 21);
            this.textBoxCalibedMSVChnl7.TabIndex = 182;
            // 
            // comboBoxSensorTypeChnl7
            // 
            this.comboBoxSensorTypeChnl7.FormattingEnabled = true;
            this.comboBoxSensorTypeChnl7.Location = new System.Drawing.Point(59, 276);
            this.comboBoxSensorTypeChnl7.Name = "comboBoxSensorTypeChnl7";
            this.comboBoxSensorTypeChnl7.Size = new System.Drawing.Size(90, 20);
            this.comboBoxSensorTypeChnl7.TabIndex = 178;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label28.Location = new System.Drawing.Point(15, 279);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(38, 12);
            this.label28.TabIndex = 179;
            this.label28.Text = "通道7";
            // 
            // textBoxMSVChnl7
            // 
            this.textBoxMSVChnl7.Location = new System.Drawing.Point(353, 275);
            this.textBoxMSVChnl7.Name = "textBoxMSVChnl7";
            this.textBoxMSVChnl7.ReadOnly = true;
            this.textBoxMSVChnl7.Size = new System.Drawing.Size(63, 21);
            this.textBoxMSVChnl7.TabIndex = 181;
            // 
            // comboBoxFilterOrderChnl7
            // 
            this.comboBoxFilterOrderChnl7.FormattingEnabled = true;
            this.comboBoxFilterOrderChnl7.Location = new System.Drawing.Point(257, 276);
            this.comboBoxFilterOrderChnl7.Name = "comboBoxFilterOrderChnl7";
            this.comboBoxFilterOrderChnl7.Size = new System.Drawing.Size(90, 20);
            this.comboBoxFilterOrderChnl7.TabIndex = 180;
            // 
            // textBoxCalibValueChnl6
            // 
            this.textBoxCalibValueChnl6.Location = new System.Drawing.Point(422, 249);
            this.textBoxCalibValueChnl6.Name = "textBoxCalibValueChnl6";
            this.textBoxCalibValueChnl6.Size = new System.Drawing.Size(83, 21);
            this.textBoxCalibValueChnl6.TabIndex = 177;
            // 
            // textBoxCalibedMSVChnl6
            // 
            this.textBoxCalibedMSVChnl6.Location = new System.Drawing.Point(514, 249);
            this.textBoxCalibedMSVChnl6.Name = "textBoxCalibedMSVChnl6";
            this.textBoxCalibedMSVChnl6.ReadOnly = true;
            this.textBoxCalibedMSVChnl6.Size = new System.Drawing.Size(63, 21);
            this.textBoxCalibedMSVChnl6.TabIndex = 176;
            // 
            // comboBoxSensorTypeChnl6
            // 
            this.comboBoxSensorTypeChnl6.FormattingEnabled = true;
            this.comboBoxSensorTypeChnl6.Location = new System.Drawing.Point(59, 250);
            this.comboBoxSensorTypeChnl6.Name = "comboBoxSensorTypeChnl6";
            this.comboBoxSensorTypeChnl6.Size = new System.Drawing.Size(90, 20);
            this.comboBoxSensorTypeChnl6.TabIndex = 172;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label29.Location = new System.Drawing.Point(15, 253);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(38, 12);
            this.label29.TabIndex = 173;
            this.label29.Text = "通道6";
            // 
            // textBoxMSVChnl6
            // 
            this.textBoxMSVChnl6.Location = new System.Drawing.Point(353, 249);
            this.textBoxMSVChnl6.Name = "textBoxMSVChnl6";
            this.textBoxMSVChnl6.ReadOnly = true;
            this.textBoxMSVChnl6.Size = new System.Drawing.Size(63, 21);
            this.textBoxMSVChnl6.TabIndex = 175;
            // 
            // comboBoxFilterOrderChnl6
            // 
            this.comboBoxFilterOrderChnl6.FormattingEnabled = true;
            this.comboBoxFilterOrderChnl6.Location = new System.Drawing.Point(257, 250);
            this.comboBoxFilterOrderChnl6.Name = "comboBoxFilterOrderChnl6";
            this.comboBoxFilterOrderChnl6.Size = new System.Drawing.Size(90, 20);
            this.comboBoxFilterOrderChnl6.TabIndex = 174;
            // 
            // textBoxCalibValueChnl5
            // 
            this.textBoxCalibValueChnl5.Location = new System.Drawing.Point(422, 223);
            this.textBoxCalibValueChnl5.Name = "textBoxCalibValueChnl5";
            this.textBoxCalibValueChnl5.Size = new System.Drawing.Size(83, 21);
            this.textBoxCalibValueChnl5.TabIndex = 171;
            // 
            // textBoxCalibValueChnl4
            // 
            this.textBoxCalibValueChnl4.Location = new System.Drawing.Point(422, 197);
            this.textBoxCalibValueChnl4.Name = "textBoxCalibValueChnl4";
            this.textBoxCalibValueChnl4.Size = new System.Drawing.Size(83, 21);
            this.textBoxCalibValueChnl4.TabIndex = 170;
            // 
            // comboBoxSensorTypeChnl4
            // 
            this.comboBoxSensorTypeChnl4.FormattingEnabled = true;
            this.comboBoxSensorTypeChnl4.Location = new System.Drawing.Point(59, 198);
            this.comboBoxSensorTypeChnl4.Name = "comboBoxSensorTypeChnl4";
            this.comboBoxSensorTypeChnl4.Size = new System.Drawing.Size(90, 20);
            this.comboBoxSensorTypeChnl4.TabIndex = 160;
            // 
            // textBoxCalibedMSVChnl5
            // 
            this.textBoxCalibedMSVChnl5.Location = new System.Drawing.Point(514, 223);
            this.textBoxCalibedMSVChnl5.Name = "textBoxCalibedMSVChnl5";
            this.textBoxCalibedMSVChnl5.ReadOnly = true;
            this.textBoxCalibedMSVChnl5.Size = new System.Drawing.Size(63, 21);
            this.textBoxCalibedMSVChnl5.TabIndex = 169;
            // 
            // comboBoxSensorTypeChnl5
            // 
            this.comboBoxSensorTypeChnl5.FormattingEnabled = true;
            this.comboBoxSensorTypeChnl5.Location = new System.Drawing.Point(59, 224);
            this.comboBoxSensorTypeChnl5.Name = "comboBoxSensorTypeChnl5";
            this.comboBoxSensorTypeChnl5.Size = new System.Drawing.Size(90, 20);
            this.comboBoxSensorTypeChnl5.TabIndex = 161;
            // 
            // textBoxCalibedMSVChnl4
            // 
            this.textBoxCalibedMSVChnl4.Location = new System.Drawing.Point(514, 197);
            this.textBoxCalibedMSVChnl4.Name = "textBoxCalibedMSVChnl4";
            this.textBoxCalibedMSVChnl4.ReadOnly = true;
            this.textBoxCalibedMSVChnl4.Size = new System.Drawing.Size(63, 21);
            this.textBoxCalibedMSVChnl4.TabIndex = 168;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label30.Location = new System.Drawing.Point(15, 201);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(38, 12);
            this.label30.TabIndex = 162;
            this.label30.Text = "通道4";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label31.Location = new System.Drawing.Point(15, 227);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(38, 12);
            this.label31.TabIndex = 163;
            this.label31.Text = "通道5";
            // 
            // textBoxMSVChnl5
            // 
            this.textBoxMSVChnl5.Location = new System.Drawing.Point(353, 223);
            this.textBoxMSVChnl5.Name = "textBoxMSVChnl5";
            this.textBoxMSVChnl5.ReadOnly = true;
            this.textBoxMSVChnl5.Size = new System.Drawing.Size(63, 21);
            this.textBoxMSVChnl5.TabIndex = 167;
            // 
            // textBoxMSVChnl4
            // 
            this.textBoxMSVChnl4.Location = new System.Drawing.Point(353, 197);
            this.textBoxMSVChnl4.Name = "textBoxMSVChnl4";
            this.textBoxMSVChnl4.ReadOnly = true;
            this.textBoxMSVChnl4.Size = new System.Drawing.Size(63, 21);
            this.textBoxMSVChnl4.TabIndex = 166;
            // 
            // comboBoxFilterOrderChnl5
            // 
            this.comboBoxFilterOrderChnl5.FormattingEnabled = true;
            this.comboBoxFilterOrderChnl5.Location = new System.Drawing.Point(257, 224);
            this.comboBoxFilterOrderChnl5.Name = "comboBoxFilterOrderChnl5";
            this.comboBoxFilterOrderChnl5.Size = new System.Drawing.Size(90, 20);
            this.comboBoxFilterOrderChnl5.TabIndex = 165;
            // 
            // comboBoxFilterOrderChnl4
            // 
            this.comboBoxFilterOrderChnl4.FormattingEnabled = true;
            this.comboBoxFilterOrderChnl4.Location = new System.Drawing.Point(257, 198);
            this.comboBoxFilterOrderChnl4.Name = "comboBoxFilterOrderChnl4";
            this.comboBoxFilterOrderChnl4.Size = new System.Drawing.Size(90, 20);
            this.comboBoxFilterOrderChnl4.TabIndex = 164;
            // 
            // textBoxCalibValueChnl3
            // 
            this.textBoxCalibValueChnl3.Location = new System.Drawing.Point(422, 171);
            this.textBoxCalibValueChnl3.Name = "textBoxCalibValueChnl3";
            this.textBoxCalibValueChnl3.Size = new System.Drawing.Size(83, 21);
            this.textBoxCalibValueChnl3.TabIndex = 159;
            // 
            // textBoxCalibedMSVChnl3
            // 
            this.textBoxCalibedMSVChnl3.Location = new System.Drawing.Point(514, 171);
            this.textBoxCalibedMSVChnl3.Name = "textBoxCalibedMSVChnl3";
            this.textBoxCalibedMSVChnl3.ReadOnly = true;
            this.textBoxCalibedMSVChnl3.Size = new System.Drawing.Size(63, 21);
            this.textBoxCalibedMSVChnl3.TabIndex = 158;
            // 
            // comboBoxSensorTypeChnl3
            // 
            this.comboBoxSensorTypeChnl3.FormattingEnabled = true;
            this.comboBoxSensorTypeChnl3.Location = new System.Drawing.Point(59, 172);
            this.comboBoxSensorTypeChnl3.Name = "comboBoxSensorTypeChnl3";
            this.comboBoxSensorTypeChnl3.Size = new System.Drawing.Size(90, 20);
            this.comboBoxSensorTypeChnl3.TabIndex = 154;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label27.Location = new System.Drawing.Point(15, 175);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(38, 12);
            this.label27.TabIndex = 155;
            this.label27.Text = "通道3";
            // 
            // textBoxMSVChnl3
            // 
            this.textBoxMSVChnl3.Location = new System.Drawing.Point(353, 171);
            this.textBoxMSVChnl3.Name = "textBoxMSVChnl3";
            this.textBoxMSVChnl3.ReadOnly = true;
            this.textBoxMSVChnl3.Size = new System.Drawing.Size(63, 21);
            this.textBoxMSVChnl3.TabIndex = 157;
            // 
            // comboBoxFilterOrderChnl3
            // 
            this.comboBoxFilterOrderChnl3.FormattingEnabled = true;
            this.comboBoxFilterOrderChnl3.Location = new System.Drawing.Point(257, 172);
            this.comboBoxFilterOrderChnl3.Name = "comboBoxFilterOrderChnl3";
            this.comboBoxFilterOrderChnl3.Size = new System.Drawing.Size(90, 20);
            this.comboBoxFilterOrderChnl3.TabIndex = 156;
            // 
            // textBoxCalibValueChnl2
            // 
            this.textBoxCalibValueChnl2.Location = new System.Drawing.Point(422, 145);
            this.textBoxCalibValueChnl2.Name = "textBoxCalibValueChnl2";
            this.textBoxCalibValueChnl2.Size = new System.Drawing.Size(83, 21);
            this.textBoxCalibValueChnl2.TabIndex = 153;
            // 
            // textBoxCalibedMSVChnl2
            // 
            this.textBoxCalibedMSVChnl2.Location = new System.Drawing.Point(514, 145);
            this.textBoxCalibedMSVChnl2.Name = "textBoxCalibedMSVChnl2";
            this.textBoxCalibedMSVChnl2.ReadOnly = true;
            this.textBoxCalibedMSVChnl2.Size = new System.Drawing.Size(63, 21);
            this.textBoxCalibedMSVChnl2.TabIndex = 152;
            // 
            // comboBoxSensorTypeChnl2
            // 
            this.comboBoxSensorTypeChnl2.FormattingEnabled = true;
            this.comboBoxSensorTypeChnl2.Location = new System.Drawing.Point(59, 146);
            this.comboBoxSensorTypeChnl2.Name = "comboBoxSensorTypeChnl2";
            this.comboBoxSensorTypeChnl2.Size = new System.Drawing.Size(90, 20);
            this.comboBoxSensorTypeChnl2.TabIndex = 148;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label26.Location = new System.Drawing.Point(15, 149);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(38, 12);
            this.label26.TabIndex = 149;
            this.label26.Text = "通道2";
            // 
            // textBoxMSVChnl2
            // 
            this.textBoxMSVChnl2.Location = new System.Drawing.Point(353, 145);
            this.textBoxMSVChnl2.Name = "textBoxMSVChnl2";
            this.textBoxMSVChnl2.ReadOnly = true;
            this.textBoxMSVChnl2.Size = new System.Drawing.Size(63, 21);
            this.textBoxMSVChnl2.TabIndex = 151;
            // 
            // comboBoxFilterOrderChnl2
            // 
            this.comboBoxFilterOrderChnl2.FormattingEnabled = true;
            this.comboBoxFilterOrderChnl2.Location = new System.Drawing.Point(257, 146);
            this.comboBoxFilterOrderChnl2.Name = "comboBoxFilterOrderChnl2";
            this.comboBoxFilterOrderChnl2.Size = new System.Drawing.Size(90, 20);
            this.comboBoxFilterOrderChnl2.TabIndex = 150;
            // 
            // buttonSetCalibedValue
            // 
            this.buttonSetCalibedValue.Location = new System.Drawing.Point(466, 64);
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
            this.comboBoxSensorTypeAll.Location = new System.Drawing.Point(58, 39);
            this.comboBoxSensorTypeAll.Name = "comboBoxSensorTypeAll";
            this.comboBoxSensorTypeAll.Size = new System.Drawing.Size(90, 20);
            this.comboBoxSensorTypeAll.TabIndex = 122;
            this.comboBoxSensorTypeAll.SelectedIndexChanged += new System.EventHandler(this.comboBoxSensorTypeAll_SelectedIndexChanged);
            // 
            // buttonGetCalibedValue
            // 
            this.buttonGetCalibedValue.Location = new System.Drawing.Point(422, 64);
            this.buttonGetCalibedValue.Name = "buttonGetCalibedValue";
            this.buttonGetCalibedValue.Size = new System.Drawing.Size(43, 23);
            this.buttonGetCalibedValue.TabIndex = 146;
            this.buttonGetCalibedValue.Text = "读取";
            this.buttonGetCalibedValue.UseVisualStyleBackColor = true;
            this.buttonGetCalibedValue.Click += new System.EventHandler(this.buttonGetCalibedValue_Click);
            // 
            // buttonGetSensorType
            // 
            this.buttonGetSensorType.Location = new System.Drawing.Point(59, 65);
            this.buttonGetSensorType.Name = "buttonGetSensorType";
            this.buttonGetSensorType.Size = new System.Drawing.Size(43, 23);
            this.buttonGetSensorType.TabIndex = 119;
            this.buttonGetSensorType.Text = "读取";
            this.buttonGetSensorType.UseVisualStyleBackColor = true;
            this.buttonGetSensorType.Click += new System.EventHandler(this.buttonGetSensorType_Click);
            // 
            // textBoxCalibValueChnl1
            // 
            this.textBoxCalibValueChnl1.Location = new System.Drawing.Point(422, 119);
            this.textBoxCalibValueChnl1.Name = "textBoxCalibValueChnl1";
            this.textBoxCalibValueChnl1.Size = new System.Drawing.Size(83, 21);
            this.textBoxCalibValueChnl1.TabIndex = 145;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label11.Location = new System.Drawing.Point(68, 24);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(70, 12);
            this.label11.TabIndex = 120;
            this.label11.Text = "传感器类型";
            // 
            // textBoxCalibValueChnl0
            // 
            this.textBoxCalibValueChnl0.Location = new System.Drawing.Point(422, 93);
            this.textBoxCalibValueChnl0.Name = "textBoxCalibValueChnl0";
            this.textBoxCalibValueChnl0.Size = new System.Drawing.Size(83, 21);
            this.textBoxCalibValueChnl0.TabIndex = 144;
            // 
            // buttonSetSensorType
            // 
            this.buttonSetSensorType.Location = new System.Drawing.Point(108, 65);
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
            this.label18.Location = new System.Drawing.Point(443, 24);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(44, 12);
            this.label18.TabIndex = 143;
            this.label18.Text = "校准值";
            // 
            // comboBoxSensorTypeChnl0
            // 
            this.comboBoxSensorTypeChnl0.FormattingEnabled = true;
            this.comboBoxSensorTypeChnl0.Location = new System.Drawing.Point(59, 94);
            this.comboBoxSensorTypeChnl0.Name = "comboBoxSensorTypeChnl0";
            this.comboBoxSensorTypeChnl0.Size = new System.Drawing.Size(90, 20);
            this.comboBoxSensorTypeChnl0.TabIndex = 123;
            // 
            // textBoxCalibedMSVChnl1
            // 
            this.textBoxCalibedMSVChnl1.Location = new System.Drawing.Point(514, 119);
            this.textBoxCalibedMSVChnl1.Name = "textBoxCalibedMSVChnl1";
            this.textBoxCalibedMSVChnl1.ReadOnly = true;
            this.textBoxCalibedMSVChnl1.Size = new System.Drawing.Size(63, 21);
            this.textBoxCalibedMSVChnl1.TabIndex = 141;
            // 
            // comboBoxSensorTypeChnl1
            // 
            this.comboBoxSensorTypeChnl1.FormattingEnabled = true;
            this.comboBoxSensorTypeChnl1.Location = new System.Drawing.Point(59, 120);
            this.comboBoxSensorTypeChnl1.Name = "comboBoxSensorTypeChnl1";
            this.comboBoxSensorTypeChnl1.Size = new System.Drawing.Size(90, 20);
            this.comboBoxSensorTypeChnl1.TabIndex = 124;
            // 
            // textBoxCalibedMSVChnl0
            // 
            this.textBoxCalibedMSVChnl0.Location = new System.Drawing.Point(514, 93);
            this.textBoxCalibedMSVChnl0.Name = "textBoxCalibedMSVChnl0";
            this.textBoxCalibedMSVChnl0.ReadOnly = true;
            this.textBoxCalibedMSVChnl0.Size = new System.Drawing.Size(63, 21);
            this.textBoxCalibedMSVChnl0.TabIndex = 140;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label12.Location = new System.Drawing.Point(15, 97);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(38, 12);
            this.label12.TabIndex = 125;
            this.label12.Text = "通道0";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label17.Location = new System.Drawing.Point(512, 24);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(70, 12);
            this.label17.TabIndex = 139;
            this.label17.Text = "校准后数据";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label13.Location = new System.Drawing.Point(15, 123);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(38, 12);
            this.label13.TabIndex = 126;
            this.label13.Text = "通道1";
            // 
            // buttonGetCalibedMSV
            // 
            this.buttonGetCalibedMSV.Location = new System.Drawing.Point(514, 65);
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
            this.label15.Location = new System.Drawing.Point(20, 37);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(31, 29);
            this.label15.TabIndex = 127;
            this.label15.Text = "统一设置";
            // 
            // textBoxMSVChnl1
            // 
            this.textBoxMSVChnl1.Location = new System.Drawing.Point(353, 119);
            this.textBoxMSVChnl1.Name = "textBoxMSVChnl1";
            this.textBoxMSVChnl1.ReadOnly = true;
            this.textBoxMSVChnl1.Size = new System.Drawing.Size(63, 21);
            this.textBoxMSVChnl1.TabIndex = 137;
            // 
            // buttonGetFilterOrder
            // 
            this.buttonGetFilterOrder.Location = new System.Drawing.Point(257, 65);
            this.buttonGetFilterOrder.Name = "buttonGetFilterOrder";
            this.buttonGetFilterOrder.Size = new System.Drawing.Size(43, 23);
            this.buttonGetFilterOrder.TabIndex = 128;
            this.buttonGetFilterOrder.Text = "读取";
            this.buttonGetFilterOrder.UseVisualStyleBackColor = true;
            this.buttonGetFilterOrder.Click += new System.EventHandler(this.buttonGetFilterOrder_Click);
            // 
            // textBoxMSVChnl0
            // 
            this.textBoxMSVChnl0.Location = new System.Drawing.Point(353, 93);
            this.textBoxMSVChnl0.Name = "textBoxMSVChnl0";
            this.textBoxMSVChnl0.ReadOnly = true;
            this.textBoxMSVChnl0.Size = new System.Drawing.Size(63, 21);
            this.textBoxMSVChnl0.TabIndex = 136;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label19.Location = new System.Drawing.Point(276, 24);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(57, 12);
            this.label19.TabIndex = 129;
            this.label19.Text = "滤波次数";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label16.Location = new System.Drawing.Point(355, 24);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(57, 12);
            this.label16.TabIndex = 135;
            this.label16.Text = "实时数据";
            // 
            // buttonSetFilterOrder
            // 
            this.buttonSetFilterOrder.Location = new System.Drawing.Point(306, 65);
            this.buttonSetFilterOrder.Name = "buttonSetFilterOrder";
            this.buttonSetFilterOrder.Size = new System.Drawing.Size(40, 23);
            this.buttonSetFilterOrder.TabIndex = 130;
            this.buttonSetFilterOrder.Text = "设置";
            this.buttonSetFilterOrder.UseVisualStyleBackColor = true;
            this.buttonSetFilterOrder.Click += new System.EventHandler(this.buttonSetFilterOrder_Click);
            // 
            // buttonGetMSV
            // 
            this.buttonGetMSV.Location = new System.Drawing.Point(353, 65);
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
            this.comboBoxFilterOrderAll.Location = new System.Drawing.Point(256, 39);
            this.comboBoxFilterOrderAll.Name = "comboBoxFilterOrderAll";
            this.comboBoxFilterOrderAll.Size = new System.Drawing.Size(90, 20);
            this.comboBoxFilterOrderAll.TabIndex = 131;
            this.comboBoxFilterOrderAll.SelectedIndexChanged += new System.EventHandler(this.comboBoxFilterOrderAll_SelectedIndexChanged);
            // 
            // comboBoxFilterOrderChnl1
            // 
            this.comboBoxFilterOrderChnl1.FormattingEnabled = true;
            this.comboBoxFilterOrderChnl1.Location = new System.Drawing.Point(257, 120);
            this.comboBoxFilterOrderChnl1.Name = "comboBoxFilterOrderChnl1";
            this.comboBoxFilterOrderChnl1.Size = new System.Drawing.Size(90, 20);
            this.comboBoxFilterOrderChnl1.TabIndex = 133;
            // 
            // comboBoxFilterOrderChnl0
            // 
            this.comboBoxFilterOrderChnl0.FormattingEnabled = true;
            this.comboBoxFilterOrderChnl0.Location = new System.Drawing.Point(257, 94);
            this.comboBoxFilterOrderChnl0.Name = "comboBoxFilterOrderChnl0";
            this.comboBoxFilterOrderChnl0.Size = new System.Drawing.Size(90, 20);
            this.comboBoxFilterOrderChnl0.TabIndex = 132;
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
            // buttonRefreshAllParams
            // 
            this.buttonRefreshAllParams.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonRefreshAllParams.Location = new System.Drawing.Point(765, 18);
            this.buttonRefreshAllParams.Margin = new System.Windows.Forms.Padding(2);
            this.buttonRefreshAllParams.Name = "buttonRefreshAllParams";
            this.buttonRefreshAllParams.Size = new System.Drawing.Size(44, 48);
            this.buttonRefreshAllParams.TabIndex = 149;
            this.buttonRefreshAllParams.Text = "刷新所有";
            this.buttonRefreshAllParams.UseVisualStyleBackColor = true;
            this.buttonRefreshAllParams.Click += new System.EventHandler(this.buttonRefreshAllParams_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.buttonSetModuleCfg);
            this.groupBox4.Controls.Add(this.comboBoxModuleCfgOpenCirDetect);
            this.groupBox4.Controls.Add(this.buttonGetModuleCfg);
            this.groupBox4.Controls.Add(this.comboBoxModuleCfgAcqFreq);
            this.groupBox4.Controls.Add(this.comboBoxModuleCfgCJC);
            this.groupBox4.Controls.Add(this.label37);
            this.groupBox4.Controls.Add(this.label36);
            this.groupBox4.Controls.Add(this.label35);
            this.groupBox4.Controls.Add(this.label34);
            this.groupBox4.Controls.Add(this.label33);
            this.groupBox4.Controls.Add(this.textBoxColdTemperature);
            this.groupBox4.Location = new System.Drawing.Point(628, 215);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(179, 520);
            this.groupBox4.TabIndex = 150;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "参数配置";
            // 
            // buttonSetModuleCfg
            // 
            this.buttonSetModuleCfg.Location = new System.Drawing.Point(101, 135);
            this.buttonSetModuleCfg.Name = "buttonSetModuleCfg";
            this.buttonSetModuleCfg.Size = new System.Drawing.Size(69, 23);
            this.buttonSetModuleCfg.TabIndex = 197;
            this.buttonSetModuleCfg.Text = "设置";
            this.buttonSetModuleCfg.UseVisualStyleBackColor = true;
            this.buttonSetModuleCfg.Click += new System.EventHandler(this.buttonSetModuleCfg_Click);
            // 
            // comboBoxModuleCfgOpenCirDetect
            // 
            this.comboBoxModuleCfgOpenCirDetect.FormattingEnabled = true;
            this.comboBoxModuleCfgOpenCirDetect.Location = new System.Drawing.Point(80, 107);
            this.comboBoxModuleCfgOpenCirDetect.Name = "comboBoxModuleCfgOpenCirDetect";
            this.comboBoxModuleCfgOpenCirDetect.Size = new System.Drawing.Size(90, 20);
            this.comboBoxModuleCfgOpenCirDetect.TabIndex = 203;
            // 
            // buttonGetModuleCfg
            // 
            this.buttonGetModuleCfg.Location = new System.Drawing.Point(17, 135);
            this.buttonGetModuleCfg.Name = "buttonGetModuleCfg";
            this.buttonGetModuleCfg.Size = new System.Drawing.Size(78, 23);
            this.buttonGetModuleCfg.TabIndex = 196;
            this.buttonGetModuleCfg.Text = "读取";
            this.buttonGetModuleCfg.UseVisualStyleBackColor = true;
            this.buttonGetModuleCfg.Click += new System.EventHandler(this.buttonGetModuleCfg_Click);
            // 
            // comboBoxModuleCfgAcqFreq
            // 
            this.comboBoxModuleCfgAcqFreq.FormattingEnabled = true;
            this.comboBoxModuleCfgAcqFreq.Location = new System.Drawing.Point(80, 83);
            this.comboBoxModuleCfgAcqFreq.Name = "comboBoxModuleCfgAcqFreq";
            this.comboBoxModuleCfgAcqFreq.Size = new System.Drawing.Size(90, 20);
            this.comboBoxModuleCfgAcqFreq.TabIndex = 202;
            // 
            // comboBoxModuleCfgCJC
            // 
            this.comboBoxModuleCfgCJC.FormattingEnabled = true;
            this.comboBoxModuleCfgCJC.Location = new System.Drawing.Point(81, 60);
            this.comboBoxModuleCfgCJC.Name = "comboBoxModuleCfgCJC";
            this.comboBoxModuleCfgCJC.Size = new System.Drawing.Size(90, 20);
            this.comboBoxModuleCfgCJC.TabIndex = 196;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label37.Location = new System.Drawing.Point(15, 110);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(57, 12);
            this.label37.TabIndex = 201;
            this.label37.Text = "断偶检测";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label36.Location = new System.Drawing.Point(15, 87);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(57, 12);
            this.label36.TabIndex = 200;
            this.label36.Text = "采样频率";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label35.Location = new System.Drawing.Point(15, 64);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(57, 12);
            this.label35.TabIndex = 199;
            this.label35.Text = "冷端补偿";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label34.Location = new System.Drawing.Point(148, 24);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(18, 12);
            this.label34.TabIndex = 198;
            this.label34.Text = "℃";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label33.Location = new System.Drawing.Point(15, 24);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(57, 12);
            this.label33.TabIndex = 196;
            this.label33.Text = "冷端温度";
            // 
            // textBoxColdTemperature
            // 
            this.textBoxColdTemperature.Location = new System.Drawing.Point(82, 19);
            this.textBoxColdTemperature.Name = "textBoxColdTemperature";
            this.textBoxColdTemperature.ReadOnly = true;
            this.textBoxColdTemperature.Size = new System.Drawing.Size(60, 21);
            this.textBoxColdTemperature.TabIndex = 197;
            // 
            // groupBoxFactoryCalib
            // 
            this.groupBoxFactoryCalib.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.groupBoxFactoryCalib.Controls.Add(this.listViewCalib);
            this.groupBoxFactoryCalib.Controls.Add(this.buttonSetCalibHi);
            this.groupBoxFactoryCalib.Controls.Add(this.groupBox6);
            this.groupBoxFactoryCalib.Controls.Add(this.groupBox5);
            this.groupBoxFactoryCalib.Controls.Add(this.label24);
            this.groupBoxFactoryCalib.Controls.Add(this.label25);
            this.groupBoxFactoryCalib.Controls.Add(this.textBoxCalibLo);
            this.groupBoxFactoryCalib.Controls.Add(this.checkBoxAutoFillCalib);
            this.groupBoxFactoryCalib.Controls.Add(this.textBoxCalibHi);
            this.groupBoxFactoryCalib.Controls.Add(this.buttonGetCalib);
            this.groupBoxFactoryCalib.Controls.Add(this.buttonSetCalibLo);
            this.groupBoxFactoryCalib.Location = new System.Drawing.Point(502, 171);
            this.groupBoxFactoryCalib.Name = "groupBoxFactoryCalib";
            this.groupBoxFactoryCalib.Size = new System.Drawing.Size(371, 427);
            this.groupBoxFactoryCalib.TabIndex = 151;
            this.groupBoxFactoryCalib.TabStop = false;
            this.groupBoxFactoryCalib.Text = "工厂校准";
            // 
            // listViewCalib
            // 
            this.listViewCalib.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderGain,
            this.columnHeaderCalibLow,
            this.columnHeaderCalibHigh,
            this.columnReferenceAD});
            this.listViewCalib.FullRowSelect = true;
            this.listViewCalib.GridLines = true;
            this.listViewCalib.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listViewCalib.Location = new System.Drawing.Point(25, 262);
            this.listViewCalib.Name = "listViewCalib";
            this.listViewCalib.Size = new System.Drawing.Size(314, 148);
            this.listViewCalib.TabIndex = 213;
            this.listViewCalib.UseCompatibleStateImageBehavior = false;
            this.listViewCalib.View = System.Windows.Forms.View.Details;
            // 
            // columnHeaderGain
            // 
            this.columnHeaderGain.Text = "GAIN";
            this.columnHeaderGain.Width = 75;
            // 
            // columnHeaderCalibLow
            // 
            this.columnHeaderCalibLow.Text = "校准点--低";
            this.columnHeaderCalibLow.Width = 89;
            // 
            // columnHeaderCalibHigh
            // 
            this.columnHeaderCalibHigh.Text = "校准点--高";
            this.columnHeaderCalibHigh.Width = 95;
            // 
            // buttonSetCalibHi
            // 
            this.buttonSetCalibHi.Location = new System.Drawing.Point(192, 187);
            this.buttonSetCalibHi.Name = "buttonSetCalibHi";
            this.buttonSetCalibHi.Size = new System.Drawing.Size(40, 24);
            this.buttonSetCalibHi.TabIndex = 176;
            this.buttonSetCalibHi.Text = "设置";
            this.buttonSetCalibHi.UseVisualStyleBackColor = true;
            this.buttonSetCalibHi.Click += new System.EventHandler(this.buttonSetCalibHi_Click);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.buttonGetCalibRange);
            this.groupBox6.Controls.Add(this.comboBoxCalibRange);
            this.groupBox6.Location = new System.Drawing.Point(15, 89);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(343, 56);
            this.groupBox6.TabIndex = 175;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "量程选择(选择需要进行校准的量程后再进行校准)";
            // 
            // buttonGetCalibRange
            // 
            this.buttonGetCalibRange.Location = new System.Drawing.Point(15, 20);
            this.buttonGetCalibRange.Name = "buttonGetCalibRange";
            this.buttonGetCalibRange.Size = new System.Drawing.Size(66, 24);
            this.buttonGetCalibRange.TabIndex = 176;
            this.buttonGetCalibRange.Text = "读取";
            this.buttonGetCalibRange.UseVisualStyleBackColor = true;
            this.buttonGetCalibRange.Click += new System.EventHandler(this.buttonGetCalibRange_Click);
            // 
            // comboBoxCalibRange
            // 
            this.comboBoxCalibRange.FormattingEnabled = true;
            this.comboBoxCalibRange.Location = new System.Drawing.Point(101, 22);
            this.comboBoxCalibRange.Name = "comboBoxCalibRange";
            this.comboBoxCalibRange.Size = new System.Drawing.Size(223, 20);
            this.comboBoxCalibRange.TabIndex = 173;
            this.comboBoxCalibRange.DropDownClosed += new System.EventHandler(this.comboBoxCalibRange_DropDownClosed);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.buttonGetMeasureMode);
            this.groupBox5.Controls.Add(this.radioButtonMeasureModeAD);
            this.groupBox5.Controls.Add(this.radioButtonMeasureModeData);
            this.groupBox5.Location = new System.Drawing.Point(15, 21);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(343, 56);
            this.groupBox5.TabIndex = 174;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "测量模式选择";
            // 
            // buttonGetMeasureMode
            // 
            this.buttonGetMeasureMode.Location = new System.Drawing.Point(15, 20);
            this.buttonGetMeasureMode.Name = "buttonGetMeasureMode";
            this.buttonGetMeasureMode.Size = new System.Drawing.Size(66, 24);
            this.buttonGetMeasureMode.TabIndex = 172;
            this.buttonGetMeasureMode.Text = "读取";
            this.buttonGetMeasureMode.UseVisualStyleBackColor = true;
            this.buttonGetMeasureMode.Click += new System.EventHandler(this.buttonGetMeasureMode_Click);
            // 
            // radioButtonMeasureModeAD
            // 
            this.radioButtonMeasureModeAD.AutoSize = true;
            this.radioButtonMeasureModeAD.Location = new System.Drawing.Point(101, 24);
            this.radioButtonMeasureModeAD.Name = "radioButtonMeasureModeAD";
            this.radioButtonMeasureModeAD.Size = new System.Drawing.Size(50, 16);
            this.radioButtonMeasureModeAD.TabIndex = 170;
            this.radioButtonMeasureModeAD.TabStop = true;
            this.radioButtonMeasureModeAD.Text = "AD值";
            this.radioButtonMeasureModeAD.UseVisualStyleBackColor = true;
            this.radioButtonMeasureModeAD.Click += new System.EventHandler(this.radioButtonMeasureModeAD_Click);
            // 
            // radioButtonMeasureModeData
            // 
            this.radioButtonMeasureModeData.AutoSize = true;
            this.radioButtonMeasureModeData.Location = new System.Drawing.Point(154, 24);
            this.radioButtonMeasureModeData.Name = "radioButtonMeasureModeData";
            this.radioButtonMeasureModeData.Size = new System.Drawing.Size(47, 16);
            this.radioButtonMeasureModeData.TabIndex = 171;
            this.radioButtonMeasureModeData.TabStop = true;
            this.radioButtonMeasureModeData.Text = "数据";
            this.radioButtonMeasureModeData.UseVisualStyleBackColor = true;
            this.radioButtonMeasureModeData.Click += new System.EventHandler(this.radioButtonMeasureModeData_Click);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label24.Location = new System.Drawing.Point(24, 168);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(67, 12);
            this.label24.TabIndex = 148;
            this.label24.Text = "校准点--低";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label25.Location = new System.Drawing.Point(24, 196);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(67, 12);
            this.label25.TabIndex = 149;
            this.label25.Text = "校准点--高";
            // 
            // textBoxCalibLo
            // 
            this.textBoxCalibLo.Location = new System.Drawing.Point(97, 164);
            this.textBoxCalibLo.Name = "textBoxCalibLo";
            this.textBoxCalibLo.Size = new System.Drawing.Size(83, 21);
            this.textBoxCalibLo.TabIndex = 150;
            // 
            // checkBoxAutoFillCalib
            // 
            this.checkBoxAutoFillCalib.AutoSize = true;
            this.checkBoxAutoFillCalib.Location = new System.Drawing.Point(238, 163);
            this.checkBoxAutoFillCalib.Name = "checkBoxAutoFillCalib";
            this.checkBoxAutoFillCalib.Size = new System.Drawing.Size(120, 16);
            this.checkBoxAutoFillCalib.TabIndex = 169;
            this.checkBoxAutoFillCalib.Text = "自动填充校准值？";
            this.checkBoxAutoFillCalib.UseVisualStyleBackColor = true;
            this.checkBoxAutoFillCalib.CheckedChanged += new System.EventHandler(this.checkBoxAutoFillCalib_CheckedChanged);
            // 
            // textBoxCalibHi
            // 
            this.textBoxCalibHi.Location = new System.Drawing.Point(97, 191);
            this.textBoxCalibHi.Name = "textBoxCalibHi";
            this.textBoxCalibHi.Size = new System.Drawing.Size(83, 21);
            this.textBoxCalibHi.TabIndex = 151;
            // 
            // buttonGetCalib
            // 
            this.buttonGetCalib.Location = new System.Drawing.Point(26, 233);
            this.buttonGetCalib.Name = "buttonGetCalib";
            this.buttonGetCalib.Size = new System.Drawing.Size(43, 23);
            this.buttonGetCalib.TabIndex = 152;
            this.buttonGetCalib.Text = "读取";
            this.buttonGetCalib.UseVisualStyleBackColor = true;
            this.buttonGetCalib.Click += new System.EventHandler(this.buttonGetCalib_Click);
            // 
            // buttonSetCalibLo
            // 
            this.buttonSetCalibLo.Location = new System.Drawing.Point(192, 160);
            this.buttonSetCalibLo.Name = "buttonSetCalibLo";
            this.buttonSetCalibLo.Size = new System.Drawing.Size(40, 24);
            this.buttonSetCalibLo.TabIndex = 153;
            this.buttonSetCalibLo.Text = "设置";
            this.buttonSetCalibLo.UseVisualStyleBackColor = true;
            this.buttonSetCalibLo.Click += new System.EventHandler(this.buttonSetCalibLo_Click);
            // 
            // UCFlex4029
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoSize = true;
            this.Controls.Add(this.groupBoxFactoryCalib);
            this.Controls.Add(this.groupBox4);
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
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "UCFlex4029";
            this.Size = new System.Drawing.Size(1374, 768);
            this.Load += new System.EventHandler(this.UCFlex4029_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBoxFactoryCalib.ResumeLayout(false);
            this.groupBoxFactoryCalib.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
