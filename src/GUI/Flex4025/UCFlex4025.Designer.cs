using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Modbus.Device;


namespace Com.DrasaRen.FlexOneSet.GUI.Flex4025
{
    /// <summary>
    /// 设备界面（当前为Flex4025）
    /// </summary>
    public partial class UCFlex4025 : UserControl, ICommController
    {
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
            this.label39 = new System.Windows.Forms.Label();
            this.textBoxCalibValueChnl15 = new System.Windows.Forms.TextBox();
            this.textBoxCalibedMSVChnl15 = new System.Windows.Forms.TextBox();
            this.comboBoxSensorTypeChnl15 = new System.Windows.Forms.ComboBox();
            this.label32 = new System.Windows.Forms.Label();
            this.textBoxMSVChnl15 = new System.Windows.Forms.TextBox();
            this.comboBoxFilterOrderChnl15 = new System.Windows.Forms.ComboBox();
            this.textBoxCalibValueChnl14 = new System.Windows.Forms.TextBox();
            this.textBoxCalibedMSVChnl14 = new System.Windows.Forms.TextBox();
            this.comboBoxSensorTypeChnl14 = new System.Windows.Forms.ComboBox();
            this.label33 = new System.Windows.Forms.Label();
            this.textBoxMSVChnl14 = new System.Windows.Forms.TextBox();
            this.comboBoxFilterOrderChnl14 = new System.Windows.Forms.ComboBox();
            this.textBoxCalibValueChnl13 = new System.Windows.Forms.TextBox();
            this.textBoxCalibValueChnl12 = new System.Windows.Forms.TextBox();
            this.comboBoxSensorTypeChnl12 = new System.Windows.Forms.ComboBox();
            this.textBoxCalibedMSVChnl13 = new System.Windows.Forms.TextBox();
            this.comboBoxSensorTypeChnl13 = new System.Windows.Forms.ComboBox();
            this.textBoxCalibedMSVChnl12 = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.textBoxMSVChnl13 = new System.Windows.Forms.TextBox();
            this.textBoxMSVChnl12 = new System.Windows.Forms.TextBox();
            this.comboBoxFilterOrderChnl13 = new System.Windows.Forms.ComboBox();
            this.comboBoxFilterOrderChnl12 = new System.Windows.Forms.ComboBox();
            this.textBoxCalibValueChnl11 = new System.Windows.Forms.TextBox();
            this.textBoxCalibedMSVChnl11 = new System.Windows.Forms.TextBox();
            this.comboBoxSensorTypeChnl11 = new System.Windows.Forms.ComboBox();
            this.label36 = new System.Windows.Forms.Label();
            this.textBoxMSVChnl11 = new System.Windows.Forms.TextBox();
            this.comboBoxFilterOrderChnl11 = new System.Windows.Forms.ComboBox();
            this.textBoxCalibValueChnl10 = new System.Windows.Forms.TextBox();
            this.textBoxCalibedMSVChnl10 = new System.Windows.Forms.TextBox();
            this.comboBoxSensorTypeChnl10 = new System.Windows.Forms.ComboBox();
            this.label37 = new System.Windows.Forms.Label();
            this.textBoxMSVChnl10 = new System.Windows.Forms.TextBox();
            this.comboBoxFilterOrderChnl10 = new System.Windows.Forms.ComboBox();
            this.textBoxCalibValueChnl9 = new System.Windows.Forms.TextBox();
            this.textBoxCalibValueChnl8 = new System.Windows.Forms.TextBox();
            this.comboBoxSensorTypeChnl8 = new System.Windows.Forms.ComboBox();
            this.textBoxCalibedMSVChnl9 = new System.Windows.Forms.TextBox();
            this.comboBoxSensorTypeChnl9 = new System.Windows.Forms.ComboBox();
            this.textBoxCalibedMSVChnl8 = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.textBoxMSVChnl9 = new System.Windows.Forms.TextBox();
            this.textBoxMSVChnl8 = new System.Windows.Forms.TextBox();
            this.comboBoxFilterOrderChnl9 = new System.Windows.Forms.ComboBox();
            this.comboBoxFilterOrderChnl8 = new System.Windows.Forms.ComboBox();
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
            this.textBoxCalib1000MvLowChnl0 = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.textBoxCalib1000MvLowChnl1 = new System.Windows.Forms.TextBox();
            this.buttonSetCalib100MvHigh = new System.Windows.Forms.Button();
            this.buttonGetCalib1000MvLow = new System.Windows.Forms.Button();
            this.buttonGetCalib100MvHigh = new System.Windows.Forms.Button();
            this.buttonSetCalib1000MvLow = new System.Windows.Forms.Button();
            this.textBoxCalib100MvHighChnl1 = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.textBoxCalib100MvHighChnl0 = new System.Windows.Forms.TextBox();
            this.textBoxCalib1000MvHighChnl0 = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.textBoxCalib1000MvHighChnl1 = new System.Windows.Forms.TextBox();
            this.buttonSetCalib100MvLow = new System.Windows.Forms.Button();
            this.buttonGetCalib1000MvHigh = new System.Windows.Forms.Button();
            this.buttonGetCalib100MvLow = new System.Windows.Forms.Button();
            this.buttonSetCalib1000MvHigh = new System.Windows.Forms.Button();
            this.textBoxCalib100MvLowChnl1 = new System.Windows.Forms.TextBox();
            this.checkBoxAutoFillCalib = new System.Windows.Forms.CheckBox();
            this.textBoxCalib100MvLowChnl0 = new System.Windows.Forms.TextBox();
            this.radioButtonMeasureModeAD = new System.Windows.Forms.RadioButton();
            this.label21 = new System.Windows.Forms.Label();
            this.radioButtonMeasureModeData = new System.Windows.Forms.RadioButton();
            this.buttonGetMeasureMode = new System.Windows.Forms.Button();
            this.label25 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.groupBoxFactoryCalib = new System.Windows.Forms.GroupBox();
            this.buttonSetCalibFromFile = new System.Windows.Forms.Button();
            this.buttonSetCalibFromMemory = new System.Windows.Forms.Button();
            this.buttonLoadCalibFromFile = new System.Windows.Forms.Button();
            this.buttonSaveCalibToFile = new System.Windows.Forms.Button();
            this.buttonLoadCalibFromMemory = new System.Windows.Forms.Button();
            this.buttonSaveCalibToMemory = new System.Windows.Forms.Button();
            this.label46 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.textBoxCalib100MvLowChnl14 = new System.Windows.Forms.TextBox();
            this.textBoxCalib100MvLowChnl15 = new System.Windows.Forms.TextBox();
            this.textBoxCalib1000MvHighChnl15 = new System.Windows.Forms.TextBox();
            this.textBoxCalib1000MvHighChnl14 = new System.Windows.Forms.TextBox();
            this.textBoxCalib100MvHighChnl14 = new System.Windows.Forms.TextBox();
            this.textBoxCalib100MvHighChnl15 = new System.Windows.Forms.TextBox();
            this.textBoxCalib1000MvLowChnl15 = new System.Windows.Forms.TextBox();
            this.textBoxCalib1000MvLowChnl14 = new System.Windows.Forms.TextBox();
            this.label48 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.textBoxCalib100MvLowChnl12 = new System.Windows.Forms.TextBox();
            this.textBoxCalib100MvLowChnl13 = new System.Windows.Forms.TextBox();
            this.textBoxCalib1000MvHighChnl13 = new System.Windows.Forms.TextBox();
            this.textBoxCalib1000MvHighChnl12 = new System.Windows.Forms.TextBox();
            this.textBoxCalib100MvHighChnl12 = new System.Windows.Forms.TextBox();
            this.textBoxCalib100MvHighChnl13 = new System.Windows.Forms.TextBox();
            this.textBoxCalib1000MvLowChnl13 = new System.Windows.Forms.TextBox();
            this.textBoxCalib1000MvLowChnl12 = new System.Windows.Forms.TextBox();
            this.label50 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.textBoxCalib100MvLowChnl10 = new System.Windows.Forms.TextBox();
            this.textBoxCalib100MvLowChnl11 = new System.Windows.Forms.TextBox();
            this.textBoxCalib1000MvHighChnl11 = new System.Windows.Forms.TextBox();
            this.textBoxCalib1000MvHighChnl10 = new System.Windows.Forms.TextBox();
            this.textBoxCalib100MvHighChnl10 = new System.Windows.Forms.TextBox();
            this.textBoxCalib100MvHighChnl11 = new System.Windows.Forms.TextBox();
            this.textBoxCalib1000MvLowChnl11 = new System.Windows.Forms.TextBox();
            this.textBoxCalib1000MvLowChnl10 = new System.Windows.Forms.TextBox();
            this.label52 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.textBoxCalib100MvLowChnl8 = new System.Windows.Forms.TextBox();
            this.textBoxCalib100MvLowChnl9 = new System.Windows.Forms.TextBox();
            this.textBoxCalib1000MvHighChnl9 = new System.Windows.Forms.TextBox();
            this.textBoxCalib1000MvHighChnl8 = new System.Windows.Forms.TextBox();
            this.textBoxCalib100MvHighChnl8 = new System.Windows.Forms.TextBox();
            this.textBoxCalib100MvHighChnl9 = new System.Windows.Forms.TextBox();
            this.textBoxCalib1000MvLowChnl9 = new System.Windows.Forms.TextBox();
            this.textBoxCalib1000MvLowChnl8 = new System.Windows.Forms.TextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.textBoxCalib100MvLowChnl6 = new System.Windows.Forms.TextBox();
            this.textBoxCalib100MvLowChnl7 = new System.Windows.Forms.TextBox();
            this.textBoxCalib1000MvHighChnl7 = new System.Windows.Forms.TextBox();
            this.textBoxCalib1000MvHighChnl6 = new System.Windows.Forms.TextBox();
            this.textBoxCalib100MvHighChnl6 = new System.Windows.Forms.TextBox();
            this.textBoxCalib100MvHighChnl7 = new System.Windows.Forms.TextBox();
            this.textBoxCalib1000MvLowChnl7 = new System.Windows.Forms.TextBox();
            this.textBoxCalib1000MvLowChnl6 = new System.Windows.Forms.TextBox();
            this.label44 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.textBoxCalib100MvLowChnl4 = new System.Windows.Forms.TextBox();
            this.textBoxCalib100MvLowChnl5 = new System.Windows.Forms.TextBox();
            this.textBoxCalib1000MvHighChnl5 = new System.Windows.Forms.TextBox();
            this.textBoxCalib1000MvHighChnl4 = new System.Windows.Forms.TextBox();
            this.textBoxCalib100MvHighChnl4 = new System.Windows.Forms.TextBox();
            this.textBoxCalib100MvHighChnl5 = new System.Windows.Forms.TextBox();
            this.textBoxCalib1000MvLowChnl5 = new System.Windows.Forms.TextBox();
            this.textBoxCalib1000MvLowChnl4 = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.textBoxCalib100MvLowChnl2 = new System.Windows.Forms.TextBox();
            this.textBoxCalib100MvLowChnl3 = new System.Windows.Forms.TextBox();
            this.textBoxCalib1000MvHighChnl3 = new System.Windows.Forms.TextBox();
            this.textBoxCalib1000MvHighChnl2 = new System.Windows.Forms.TextBox();
            this.textBoxCalib100MvHighChnl2 = new System.Windows.Forms.TextBox();
            this.textBoxCalib100MvHighChnl3 = new System.Windows.Forms.TextBox();
            this.textBoxCalib1000MvLowChnl3 = new System.Windows.Forms.TextBox();
            this.textBoxCalib1000MvLowChnl2 = new System.Windows.Forms.TextBox();
            this.comboBoxDevicePort = new System.Windows.Forms.ComboBox();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBoxFactoryCalib.SuspendLayout();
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
            this.groupBox3.Controls.Add(this.label39);
            this.groupBox3.Controls.Add(this.textBoxCalibValueChnl15);
            this.groupBox3.Controls.Add(this.textBoxCalibedMSVChnl15);
            this.groupBox3.Controls.Add(this.comboBoxSensorTypeChnl15);
            this.groupBox3.Controls.Add(this.label32);
            this.groupBox3.Controls.Add(this.textBoxMSVChnl15);
            this.groupBox3.Controls.Add(this.comboBoxFilterOrderChnl15);
            this.groupBox3.Controls.Add(this.textBoxCalibValueChnl14);
            this.groupBox3.Controls.Add(this.textBoxCalibedMSVChnl14);
            this.groupBox3.Controls.Add(this.comboBoxSensorTypeChnl14);
            this.groupBox3.Controls.Add(this.label33);
            this.groupBox3.Controls.Add(this.textBoxMSVChnl14);
            this.groupBox3.Controls.Add(this.comboBoxFilterOrderChnl14);
            this.groupBox3.Controls.Add(this.textBoxCalibValueChnl13);
            this.groupBox3.Controls.Add(this.textBoxCalibValueChnl12);
            this.groupBox3.Controls.Add(this.comboBoxSensorTypeChnl12);
            this.groupBox3.Controls.Add(this.textBoxCalibedMSVChnl13);
            this.groupBox3.Controls.Add(this.comboBoxSensorTypeChnl13);
            this.groupBox3.Controls.Add(this.textBoxCalibedMSVChnl12);
            this.groupBox3.Controls.Add(this.label34);
            this.groupBox3.Controls.Add(this.label35);
            this.groupBox3.Controls.Add(this.textBoxMSVChnl13);
            this.groupBox3.Controls.Add(this.textBoxMSVChnl12);
            this.groupBox3.Controls.Add(this.comboBoxFilterOrderChnl13);
            this.groupBox3.Controls.Add(this.comboBoxFilterOrderChnl12);
            this.groupBox3.Controls.Add(this.textBoxCalibValueChnl11);
            this.groupBox3.Controls.Add(this.textBoxCalibedMSVChnl11);
            this.groupBox3.Controls.Add(this.comboBoxSensorTypeChnl11);
            this.groupBox3.Controls.Add(this.label36);
            this.groupBox3.Controls.Add(this.textBoxMSVChnl11);
            this.groupBox3.Controls.Add(this.comboBoxFilterOrderChnl11);
            this.groupBox3.Controls.Add(this.textBoxCalibValueChnl10);
            this.groupBox3.Controls.Add(this.textBoxCalibedMSVChnl10);
            this.groupBox3.Controls.Add(this.comboBoxSensorTypeChnl10);
            this.groupBox3.Controls.Add(this.label37);
            this.groupBox3.Controls.Add(this.textBoxMSVChnl10);
            this.groupBox3.Controls.Add(this.comboBoxFilterOrderChnl10);
            this.groupBox3.Controls.Add(this.textBoxCalibValueChnl9);
            this.groupBox3.Controls.Add(this.textBoxCalibValueChnl8);
            this.groupBox3.Controls.Add(this.comboBoxSensorTypeChnl8);
            this.groupBox3.Controls.Add(this.textBoxCalibedMSVChnl9);
            this.groupBox3.Controls.Add(this.comboBoxSensorTypeChnl9);
            this.groupBox3.Controls.Add(this.textBoxCalibedMSVChnl8);
            this.groupBox3.Controls.Add(this.label38);
            this.groupBox3.Controls.Add(this.textBoxMSVChnl9);
            this.groupBox3.Controls.Add(this.textBoxMSVChnl8);
            this.groupBox3.Controls.Add(this.comboBoxFilterOrderChnl9);
            this.groupBox3.Controls.Add(this.comboBoxFilterOrderChnl8);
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
            this.groupBox3.Size = new System.Drawing.Size(499, 514);
            this.groupBox3.TabIndex = 115;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "AI 通道配置（模拟量输入）";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label39.Location = new System.Drawing.Point(9, 306);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(38, 12);
            this.label39.TabIndex = 231;
            this.label39.Text = "通道8";
            // 
            // textBoxCalibValueChnl15
            // 
            this.textBoxCalibValueChnl15.Location = new System.Drawing.Point(314, 483);
            this.textBoxCalibValueChnl15.Name = "textBoxCalibValueChnl15";
            this.textBoxCalibValueChnl15.Size = new System.Drawing.Size(83, 21);
            this.textBoxCalibValueChnl15.TabIndex = 230;
            // 
            // textBoxCalibedMSVChnl15
            // 
            this.textBoxCalibedMSVChnl15.Location = new System.Drawing.Point(406, 483);
            this.textBoxCalibedMSVChnl15.Name = "textBoxCalibedMSVChnl15";
            this.textBoxCalibedMSVChnl15.ReadOnly = true;
            this.textBoxCalibedMSVChnl15.Size = new System.Drawing.Size(63, 21);
            this.textBoxCalibedMSVChnl15.TabIndex = 229;
            // 
            // comboBoxSensorTypeChnl15
            // 
            this.comboBoxSensorTypeChnl15.FormattingEnabled = true;
            this.comboBoxSensorTypeChnl15.Location = new System.Drawing.Point(53, 484);
            this.comboBoxSensorTypeChnl15.Name = "comboBoxSensorTypeChnl15";
            this.comboBoxSensorTypeChnl15.Size = new System.Drawing.Size(90, 20);
            this.comboBoxSensorTypeChnl15.TabIndex = 225;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label32.Location = new System.Drawing.Point(9, 487);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(45, 12);
            this.label32.TabIndex = 226;
            this.label32.Text = "通道15";
            // 
            // textBoxMSVChnl15
            // 
            this.textBoxMSVChnl15.Location = new System.Drawing.Point(245, 483);
            this.textBoxMSVChnl15.Name = "textBoxMSVChnl15";
            this.textBoxMSVChnl15.ReadOnly = true;
            this.textBoxMSVChnl15.Size = new System.Drawing.Size(63, 21);
            this.textBoxMSVChnl15.TabIndex = 228;
            // 
            // comboBoxFilterOrderChnl15
            // 
            this.comboBoxFilterOrderChnl15.FormattingEnabled = true;
            this.comboBoxFilterOrderChnl15.Location = new System.Drawing.Point(149, 484);
            this.comboBoxFilterOrderChnl15.Name = "comboBoxFilterOrderChnl15";
            this.comboBoxFilterOrderChnl15.Size = new System.Drawing.Size(90, 20);
            this.comboBoxFilterOrderChnl15.TabIndex = 227;
            // 
            // textBoxCalibValueChnl14
            // 
            this.textBoxCalibValueChnl14.Location = new System.Drawing.Point(314, 457);
            this.textBoxCalibValueChnl14.Name = "textBoxCalibValueChnl14";
            this.textBoxCalibValueChnl14.Size = new System.Drawing.Size(83, 21);
            this.textBoxCalibValueChnl14.TabIndex = 224;
            // 
            // textBoxCalibedMSVChnl14
            // 
            this.textBoxCalibedMSVChnl14.Location = new System.Drawing.Point(406, 457);
            this.textBoxCalibedMSVChnl14.Name = "textBoxCalibedMSVChnl14";
            this.textBoxCalibedMSVChnl14.ReadOnly = true;
            this.textBoxCalibedMSVChnl14.Size = new System.Drawing.Size(63, 21);
            this.textBoxCalibedMSVChnl14.TabIndex = 223;
            // 
            // comboBoxSensorTypeChnl14
            // 
            this.comboBoxSensorTypeChnl14.FormattingEnabled = true;
            this.comboBoxSensorTypeChnl14.Location = new System.Drawing.Point(53, 458);
            this.comboBoxSensorTypeChnl14.Name = "comboBoxSensorTypeChnl14";
            this.comboBoxSensorTypeChnl14.Size = new System.Drawing.Size(90, 20);
            this.comboBoxSensorTypeChnl14.TabIndex = 219;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label33.Location = new System.Drawing.Point(9, 461);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(45, 12);
            this.label33.TabIndex = 220;
            this.label33.Text = "通道14";
            // 
            // textBoxMSVChnl14
            // 
            this.textBoxMSVChnl14.Location = new System.Drawing.Point(245, 457);
            this.textBoxMSVChnl14.Name = "textBoxMSVChnl14";
            this.textBoxMSVChnl14.ReadOnly = true;
            this.textBoxMSVChnl14.Size = new System.Drawing.Size(63, 21);
            this.textBoxMSVChnl14.TabIndex = 222;
            // 
            // comboBoxFilterOrderChnl14
            // 
            this.comboBoxFilterOrderChnl14.FormattingEnabled = true;
            this.comboBoxFilterOrderChnl14.Location = new System.Drawing.Point(149, 458);
            this.comboBoxFilterOrderChnl14.Name = "comboBoxFilterOrderChnl14";
            this.comboBoxFilterOrderChnl14.Size = new System.Drawing.Size(90, 20);
            this.comboBoxFilterOrderChnl14.TabIndex = 221;
            // 
            // textBoxCalibValueChnl13
            // 
            this.textBoxCalibValueChnl13.Location = new System.Drawing.Point(314, 431);
            this.textBoxCalibValueChnl13.Name = "textBoxCalibValueChnl13";
            this.textBoxCalibValueChnl13.Size = new System.Drawing.Size(83, 21);
            this.textBoxCalibValueChnl13.TabIndex = 218;
            // 
            // textBoxCalibValueChnl12
            // 
            this.textBoxCalibValueChnl12.Location = new System.Drawing.Point(314, 405);
            this.textBoxCalibValueChnl12.Name = "textBoxCalibValueChnl12";
            this.textBoxCalibValueChnl12.Size = new System.Drawing.Size(83, 21);
            this.textBoxCalibValueChnl12.TabIndex = 217;
            // 
            // comboBoxSensorTypeChnl12
            // 
            this.comboBoxSensorTypeChnl12.FormattingEnabled = true;
            this.comboBoxSensorTypeChnl12.Location = new System.Drawing.Point(53, 406);
            this.comboBoxSensorTypeChnl12.Name = "comboBoxSensorTypeChnl12";
            this.comboBoxSensorTypeChnl12.Size = new System.Drawing.Size(90, 20);
            this.comboBoxSensorTypeChnl12.TabIndex = 207;
            // 
            // textBoxCalibedMSVChnl13
            // 
            this.textBoxCalibedMSVChnl13.Location = new System.Drawing.Point(406, 431);
            this.textBoxCalibedMSVChnl13.Name = "textBoxCalibedMSVChnl13";
            this.textBoxCalibedMSVChnl13.ReadOnly = true;
            this.textBoxCalibedMSVChnl13.Size = new System.Drawing.Size(63, 21);
            this.textBoxCalibedMSVChnl13.TabIndex = 216;
            // 
            // comboBoxSensorTypeChnl13
            // 
            this.comboBoxSensorTypeChnl13.FormattingEnabled = true;
            this.comboBoxSensorTypeChnl13.Location = new System.Drawing.Point(53, 432);
            this.comboBoxSensorTypeChnl13.Name = "comboBoxSensorTypeChnl13";
            this.comboBoxSensorTypeChnl13.Size = new System.Drawing.Size(90, 20);
            this.comboBoxSensorTypeChnl13.TabIndex = 208;
            // 
            // textBoxCalibedMSVChnl12
            // 
            this.textBoxCalibedMSVChnl12.Location = new System.Drawing.Point(406, 405);
            this.textBoxCalibedMSVChnl12.Name = "textBoxCalibedMSVChnl12";
            this.textBoxCalibedMSVChnl12.ReadOnly = true;
            this.textBoxCalibedMSVChnl12.Size = new System.Drawing.Size(63, 21);
            this.textBoxCalibedMSVChnl12.TabIndex = 215;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label34.Location = new System.Drawing.Point(9, 409);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(45, 12);
            this.label34.TabIndex = 209;
            this.label34.Text = "通道12";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label35.Location = new System.Drawing.Point(9, 435);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(45, 12);
            this.label35.TabIndex = 210;
            this.label35.Text = "通道13";
            // 
            // textBoxMSVChnl13
            // 
            this.textBoxMSVChnl13.Location = new System.Drawing.Point(245, 431);
            this.textBoxMSVChnl13.Name = "textBoxMSVChnl13";
            this.textBoxMSVChnl13.ReadOnly = true;
            this.textBoxMSVChnl13.Size = new System.Drawing.Size(63, 21);
            this.textBoxMSVChnl13.TabIndex = 214;
            // 
            // textBoxMSVChnl12
            // 
            this.textBoxMSVChnl12.Location = new System.Drawing.Point(245, 405);
            this.textBoxMSVChnl12.Name = "textBoxMSVChnl12";
            this.textBoxMSVChnl12.ReadOnly = true;
            this.textBoxMSVChnl12.Size = new System.Drawing.Size(63, 21);
            this.textBoxMSVChnl12.TabIndex = 213;
            // 
            // comboBoxFilterOrderChnl13
            // 
            this.comboBoxFilterOrderChnl13.FormattingEnabled = true;
            this.comboBoxFilterOrderChnl13.Location = new System.Drawing.Point(149, 432);
            this.comboBoxFilterOrderChnl13.Name = "comboBoxFilterOrderChnl13";
            this.comboBoxFilterOrderChnl13.Size = new System.Drawing.Size(90, 20);
            this.comboBoxFilterOrderChnl13.TabIndex = 212;
            // 
            // comboBoxFilterOrderChnl12
            // 
            this.comboBoxFilterOrderChnl12.FormattingEnabled = true;
            this.comboBoxFilterOrderChnl12.Location = new System.Drawing.Point(149, 406);
            this.comboBoxFilterOrderChnl12.Name = "comboBoxFilterOrderChnl12";
            this.comboBoxFilterOrderChnl12.Size = new System.Drawing.Size(90, 20);
            this.comboBoxFilterOrderChnl12.TabIndex = 211;
            // 
            // textBoxCalibValueChnl11
            // 
            this.textBoxCalibValueChnl11.Location = new System.Drawing.Point(314, 379);
            this.textBoxCalibValueChnl11.Name = "textBoxCalibValueChnl11";
            this.textBoxCalibValueChnl11.Size = new System.Drawing.Size(83, 21);
            this.textBoxCalibValueChnl11.TabIndex = 206;
            // 
            // textBoxCalibedMSVChnl11
            // 
            this.textBoxCalibedMSVChnl11.Location = new System.Drawing.Point(406, 379);
            this.textBoxCalibedMSVChnl11.Name = "textBoxCalibedMSVChnl11";
            this.textBoxCalibedMSVChnl11.ReadOnly = true;
            this.textBoxCalibedMSVChnl11.Size = new System.Drawing.Size(63, 21);
            this.textBoxCalibedMSVChnl11.TabIndex = 205;
            // 
            // comboBoxSensorTypeChnl11
            // 
            this.comboBoxSensorTypeChnl11.FormattingEnabled = true;
            this.comboBoxSensorTypeChnl11.Location = new System.Drawing.Point(53, 380);
            this.comboBoxSensorTypeChnl11.Name = "comboBoxSensorTypeChnl11";
            this.comboBoxSensorTypeChnl11.Size = new System.Drawing.Size(90, 20);
            this.comboBoxSensorTypeChnl11.TabIndex = 201;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label36.Location = new System.Drawing.Point(9, 383);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(45, 12);
            this.label36.TabIndex = 202;
            this.label36.Text = "通道11";
            // 
            // textBoxMSVChnl11
            // 
            this.textBoxMSVChnl11.Location = new System.Drawing.Point(245, 379);
            this.textBoxMSVChnl11.Name = "textBoxMSVChnl11";
            this.textBoxMSVChnl11.ReadOnly = true;
            this.textBoxMSVChnl11.Size = new System.Drawing.Size(63, 21);
            this.textBoxMSVChnl11.TabIndex = 204;
            // 
            // comboBoxFilterOrderChnl11
            // 
            this.comboBoxFilterOrderChnl11.FormattingEnabled = true;
            this.comboBoxFilterOrderChnl11.Location = new System.Drawing.Point(149, 380);
            this.comboBoxFilterOrderChnl11.Name = "comboBoxFilterOrderChnl11";
            this.comboBoxFilterOrderChnl11.Size = new System.Drawing.Size(90, 20);
            this.comboBoxFilterOrderChnl11.TabIndex = 203;
            // 
            // textBoxCalibValueChnl10
            // 
            this.textBoxCalibValueChnl10.Location = new System.Drawing.Point(314, 353);
            this.textBoxCalibValueChnl10.Name = "textBoxCalibValueChnl10";
            this.textBoxCalibValueChnl10.Size = new System.Drawing.Size(83, 21);
            this.textBoxCalibValueChnl10.TabIndex = 200;
            // 
            // textBoxCalibedMSVChnl10
            // 
            this.textBoxCalibedMSVChnl10.Location = new System.Drawing.Point(406, 353);
            this.textBoxCalibedMSVChnl10.Name = "textBoxCalibedMSVChnl10";
            this.textBoxCalibedMSVChnl10.ReadOnly = true;
            this.textBoxCalibedMSVChnl10.Size = new System.Drawing.Size(63, 21);
            this.textBoxCalibedMSVChnl10.TabIndex = 199;
            // 
            // comboBoxSensorTypeChnl10
            // 
            this.comboBoxSensorTypeChnl10.FormattingEnabled = true;
            this.comboBoxSensorTypeChnl10.Location = new System.Drawing.Point(53, 354);
            this.comboBoxSensorTypeChnl10.Name = "comboBoxSensorTypeChnl10";
            this.comboBoxSensorTypeChnl10.Size = new System.Drawing.Size(90, 20);
            this.comboBoxSensorTypeChnl10.TabIndex = 195;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label37.Location = new System.Drawing.Point(9, 357);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(45, 12);
            this.label37.TabIndex = 196;
            this.label37.Text = "通道10";
            // 
            // textBoxMSVChnl10
            // 
            this.textBoxMSVChnl10.Location = new System.Drawing.Point(245, 353);
            this.textBoxMSVChnl10.Name = "textBoxMSVChnl10";
            this.textBoxMSVChnl10.ReadOnly = true;
            this.textBoxMSVChnl10.Size = new System.Drawing.Size(63, 21);
            this.textBoxMSVChnl10.TabIndex = 198;
            // 
            // comboBoxFilterOrderChnl10
            // 
            this.comboBoxFilterOrderChnl10.FormattingEnabled = true;
            this.comboBoxFilterOrderChnl10.Location = new System.Drawing.Point(149, 354);
            this.comboBoxFilterOrderChnl10.Name = "comboBoxFilterOrderChnl10";
            this.comboBoxFilterOrderChnl10.Size = new System.Drawing.Size(90, 20);
            this.comboBoxFilterOrderChnl10.TabIndex = 197;
            // 
            // textBoxCalibValueChnl9
            // 
            this.textBoxCalibValueChnl9.Location = new System.Drawing.Point(314, 327);
            this.textBoxCalibValueChnl9.Name = "textBoxCalibValueChnl9";
            this.textBoxCalibValueChnl9.Size = new System.Drawing.Size(83, 21);
            this.textBoxCalibValueChnl9.TabIndex = 194;
            // 
            // textBoxCalibValueChnl8
            // 
            this.textBoxCalibValueChnl8.Location = new System.Drawing.Point(314, 301);
            this.textBoxCalibValueChnl8.Name = "textBoxCalibValueChnl8";
            this.textBoxCalibValueChnl8.Size = new System.Drawing.Size(83, 21);
            this.textBoxCalibValueChnl8.TabIndex = 193;
            // 
            // comboBoxSensorTypeChnl8
            // 
            this.comboBoxSensorTypeChnl8.FormattingEnabled = true;
            this.comboBoxSensorTypeChnl8.Location = new System.Drawing.Point(53, 302);
            this.comboBoxSensorTypeChnl8.Name = "comboBoxSensorTypeChnl8";
            this.comboBoxSensorTypeChnl8.Size = new System.Drawing.Size(90, 20);
            this.comboBoxSensorTypeChnl8.TabIndex = 184;
            // 
            // textBoxCalibedMSVChnl9
            // 
            this.textBoxCalibedMSVChnl9.Location = new System.Drawing.Point(406, 327);
            this.textBoxCalibedMSVChnl9.Name = "textBoxCalibedMSVChnl9";
            this.textBoxCalibedMSVChnl9.ReadOnly = true;
            this.textBoxCalibedMSVChnl9.Size = new System.Drawing.Size(63, 21);
            this.textBoxCalibedMSVChnl9.TabIndex = 192;
            // 
            // comboBoxSensorTypeChnl9
            // 
            this.comboBoxSensorTypeChnl9.FormattingEnabled = true;
            this.comboBoxSensorTypeChnl9.Location = new System.Drawing.Point(53, 328);
            this.comboBoxSensorTypeChnl9.Name = "comboBoxSensorTypeChnl9";
            this.comboBoxSensorTypeChnl9.Size = new System.Drawing.Size(90, 20);
            this.comboBoxSensorTypeChnl9.TabIndex = 185;
            // 
            // textBoxCalibedMSVChnl8
            // 
            this.textBoxCalibedMSVChnl8.Location = new System.Drawing.Point(406, 301);
            this.textBoxCalibedMSVChnl8.Name = "textBoxCalibedMSVChnl8";
            this.textBoxCalibedMSVChnl8.ReadOnly = true;
            this.textBoxCalibedMSVChnl8.Size = new System.Drawing.Size(63, 21);
            this.textBoxCalibedMSVChnl8.TabIndex = 191;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label38.Location = new System.Drawing.Point(9, 331);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(38, 12);
            this.label38.TabIndex = 186;
            this.label38.Text = "通道9";
            // 
            // textBoxMSVChnl9
            // 
            this.textBoxMSVChnl9.Location = new System.Drawing.Point(245, 327);
            this.textBoxMSVChnl9.Name = "textBoxMSVChnl9";
            this.textBoxMSVChnl9.ReadOnly = true;
            this.textBoxMSVChnl9.Size = new System.Drawing.Size(63, 21);
            this.textBoxMSVChnl9.TabIndex = 190;
            // 
            // textBoxMSVChnl8
            // 
            this.textBoxMSVChnl8.Location = new System.Drawing.Point(245, 301);
            this.textBoxMSVChnl8.Name = "textBoxMSVChnl8";
            this.textBoxMSVChnl8.ReadOnly = true;
            this.textBoxMSVChnl8.Size = new System.Drawing.Size(63, 21);
            this.textBoxMSVChnl8.TabIndex = 189;
            // 
            // comboBoxFilterOrderChnl9
            // 
            this.comboBoxFilterOrderChnl9.FormattingEnabled = true;
            this.comboBoxFilterOrderChnl9.Location = new System.Drawing.Point(149, 328);
            this.comboBoxFilterOrderChnl9.Name = "comboBoxFilterOrderChnl9";
            this.comboBoxFilterOrderChnl9.Size = new System.Drawing.Size(90, 20);
            this.comboBoxFilterOrderChnl9.TabIndex = 188;
            // 
            // comboBoxFilterOrderChnl8
            // 
            this.comboBoxFilterOrderChnl8.FormattingEnabled = true;
            this.comboBoxFilterOrderChnl8.Location = new System.Drawing.Point(149, 302);
            this.comboBoxFilterOrderChnl8.Name = "comboBoxFilterOrderChnl8";
            this.comboBoxFilterOrderChnl8.Size = new System.Drawing.Size(90, 20);
            this.comboBoxFilterOrderChnl8.TabIndex = 187;
            // 
            // textBoxCalibValueChnl7
            // 
            this.textBoxCalibValueChnl7.Location = new System.Drawing.Point(314, 275);
            this.textBoxCalibValueChnl7.Name = "textBoxCalibValueChnl7";
            this.textBoxCalibValueChnl7.Size = new System.Drawing.Size(83, 21);
            this.textBoxCalibValueChnl7.TabIndex = 183;
            // 
            // textBoxCalibedMSVChnl7
            // 
            this.textBoxCalibedMSVChnl7.Location = new System.Drawing.Point(406, 275);
            this.textBoxCalibedMSVChnl7.Name = "textBoxCalibedMSVChnl7";
            this.textBoxCalibedMSVChnl7.ReadOnly = true;
            this.textBoxCalibedMSVChnl7.Size = new System.Drawing.Size(63, 21);
            this.textBoxCalibedMSVChnl7.TabIndex = 182;
            // 
            // comboBoxSensorTypeChnl7
            // 
            this.comboBoxSensorTypeChnl7.FormattingEnabled = true;
            this.comboBoxSensorTypeChnl7.Location = new System.Drawing.Point(53, 276);
            this.comboBoxSensorTypeChnl7.Name = "comboBoxSensorTypeChnl7";
            this.comboBoxSensorTypeChnl7.Size = new System.Drawing.Size(90, 20);
            this.comboBoxSensorTypeChnl7.TabIndex = 178;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label28.Location = new System.Drawing.Point(9, 279);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(38, 12);
            this.label28.TabIndex = 179;
            this.label28.Text = "通道7";
            // 
            // textBoxMSVChnl7
            // 
            this.textBoxMSVChnl7.Location = new System.Drawing.Point(245, 275);
            this.textBoxMSVChnl7.Name = "textBoxMSVChnl7";
            this.textBoxMSVChnl7.ReadOnly = true;
            this.textBoxMSVChnl7.Size = new System.Drawing.Size(63, 21);
            this.textBoxMSVChnl7.TabIndex = 181;
            // 
            // comboBoxFilterOrderChnl7
            // 
            this.comboBoxFilterOrderChnl7.FormattingEnabled = true;
            this.comboBoxFilterOrderChnl7.Location = new System.Drawing.Point(149, 276);
            this.comboBoxFilterOrderChnl7.Name = "comboBoxFilterOrderChnl7";
            this.comboBoxFilterOrderChnl7.Size = new System.Drawing.Size(90, 20);
            this.comboBoxFilterOrderChnl7.TabIndex = 180;
            // 
            // textBoxCalibValueChnl6
            // 
            this.textBoxCalibValueChnl6.Location = new System.Drawing.Point(314, 249);
            this.textBoxCalibValueChnl6.Name = "textBoxCalibValueChnl6";
            this.textBoxCalibValueChnl6.Size = new System.Drawing.Size(83, 21);
            this.textBoxCalibValueChnl6.TabIndex = 177;
            // 
            // textBoxCalibedMSVChnl6
            // 
            this.textBoxCalibedMSVChnl6.Location = new System.Drawing.Point(406, 249);
            this.textBoxCalibedMSVChnl6.Name = "textBoxCalibedMSVChnl6";
            this.textBoxCalibedMSVChnl6.ReadOnly = true;
            this.textBoxCalibedMSVChnl6.Size = new System.Drawing.Size(63, 21);
            this.textBoxCalibedMSVChnl6.TabIndex = 176;
            // 
            // comboBoxSensorTypeChnl6
            // 
            this.comboBoxSensorTypeChnl6.FormattingEnabled = true;
            this.comboBoxSensorTypeChnl6.Location = new System.Drawing.Point(53, 250);
            this.comboBoxSensorTypeChnl6.Name = "comboBoxSensorTypeChnl6";
            this.comboBoxSensorTypeChnl6.Size = new System.Drawing.Size(90, 20);
            this.comboBoxSensorTypeChnl6.TabIndex = 172;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label29.Location = new System.Drawing.Point(9, 253);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(38, 12);
            this.label29.TabIndex = 173;
            this.label29.Text = "通道6";
            // 
            // textBoxMSVChnl6
            // 
            this.textBoxMSVChnl6.Location = new System.Drawing.Point(245, 249);
            this.textBoxMSVChnl6.Name = "textBoxMSVChnl6";
            this.textBoxMSVChnl6.ReadOnly = true;
            this.textBoxMSVChnl6.Size = new System.Drawing.Size(63, 21);
            this.textBoxMSVChnl6.TabIndex = 175;
            // 
            // comboBoxFilterOrderChnl6
            // 
            this.comboBoxFilterOrderChnl6.FormattingEnabled = true;
            this.comboBoxFilterOrderChnl6.Location = new System.Drawing.Point(149, 250);
            this.comboBoxFilterOrderChnl6.Name = "comboBoxFilterOrderChnl6";
            this.comboBoxFilterOrderChnl6.Size = new System.Drawing.Size(90, 20);
            this.comboBoxFilterOrderChnl6.TabIndex = 174;
            // 
            // textBoxCalibValueChnl5
            // 
            this.textBoxCalibValueChnl5.Location = new System.Drawing.Point(314, 223);
            this.textBoxCalibValueChnl5.Name = "textBoxCalibValueChnl5";
            this.textBoxCalibValueChnl5.Size = new System.Drawing.Size(83, 21);
            this.textBoxCalibValueChnl5.TabIndex = 171;
            // 
            // textBoxCalibValueChnl4
            // 
            this.textBoxCalibValueChnl4.Location = new System.Drawing.Point(314, 197);
            this.textBoxCalibValueChnl4.Name = "textBoxCalibValueChnl4";
            this.textBoxCalibValueChnl4.Size = new System.Drawing.Size(83, 21);
            this.textBoxCalibValueChnl4.TabIndex = 170;
            // 
            // comboBoxSensorTypeChnl4
            // 
            this.comboBoxSensorTypeChnl4.FormattingEnabled = true;
            this.comboBoxSensorTypeChnl4.Location = new System.Drawing.Point(53, 198);
            this.comboBoxSensorTypeChnl4.Name = "comboBoxSensorTypeChnl4";
            this.comboBoxSensorTypeChnl4.Size = new System.Drawing.Size(90, 20);
            this.comboBoxSensorTypeChnl4.TabIndex = 160;
            // 
            // textBoxCalibedMSVChnl5
            // 
            this.textBoxCalibedMSVChnl5.Location = new System.Drawing.Point(406, 223);
            this.textBoxCalibedMSVChnl5.Name = "textBoxCalibedMSVChnl5";
            this.textBoxCalibedMSVChnl5.ReadOnly = true;
            this.textBoxCalibedMSVChnl5.Size = new System.Drawing.Size(63, 21);
            this.textBoxCalibedMSVChnl5.TabIndex = 169;
            // 
            // comboBoxSensorTypeChnl5
            // 
            this.comboBoxSensorTypeChnl5.FormattingEnabled = true;
            this.comboBoxSensorTypeChnl5.Location = new System.Drawing.Point(53, 224);
            this.comboBoxSensorTypeChnl5.Name = "comboBoxSensorTypeChnl5";
            this.comboBoxSensorTypeChnl5.Size = new System.Drawing.Size(90, 20);
            this.comboBoxSensorTypeChnl5.TabIndex = 161;
            // 
            // textBoxCalibedMSVChnl4
            // 
            this.textBoxCalibedMSVChnl4.Location = new System.Drawing.Point(406, 197);
            this.textBoxCalibedMSVChnl4.Name = "textBoxCalibedMSVChnl4";
            this.textBoxCalibedMSVChnl4.ReadOnly = true;
            this.textBoxCalibedMSVChnl4.Size = new System.Drawing.Size(63, 21);
            this.textBoxCalibedMSVChnl4.TabIndex = 168;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label30.Location = new System.Drawing.Point(9, 201);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(38, 12);
            this.label30.TabIndex = 162;
            this.label30.Text = "通道4";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label31.Location = new System.Drawing.Point(9, 227);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(38, 12);
            this.label31.TabIndex = 163;
            this.label31.Text = "通道5";
            // 
            // textBoxMSVChnl5
            // 
            this.textBoxMSVChnl5.Location = new System.Drawing.Point(245, 223);
            this.textBoxMSVChnl5.Name = "textBoxMSVChnl5";
            this.textBoxMSVChnl5.ReadOnly = true;
            this.textBoxMSVChnl5.Size = new System.Drawing.Size(63, 21);
            this.textBoxMSVChnl5.TabIndex = 167;
            // 
            // textBoxMSVChnl4
            // 
            this.textBoxMSVChnl4.Location = new System.Drawing.Point(245, 197);
            this.textBoxMSVChnl4.Name = "textBoxMSVChnl4";
            this.textBoxMSVChnl4.ReadOnly = true;
            this.textBoxMSVChnl4.Size = new System.Drawing.Size(63, 21);
            this.textBoxMSVChnl4.TabIndex = 166;
            // 
            // comboBoxFilterOrderChnl5
            // 
            this.comboBoxFilterOrderChnl5.FormattingEnabled = true;
            this.comboBoxFilterOrderChnl5.Location = new System.Drawing.Point(149, 224);
            this.comboBoxFilterOrderChnl5.Name = "comboBoxFilterOrderChnl5";
            this.comboBoxFilterOrderChnl5.Size = new System.Drawing.Size(90, 20);
            this.comboBoxFilterOrderChnl5.TabIndex = 165;
            // 
            // comboBoxFilterOrderChnl4
            // 
            this.comboBoxFilterOrderChnl4.FormattingEnabled = true;
            this.comboBoxFilterOrderChnl4.Location = new System.Drawing.Point(149, 198);
            this.comboBoxFilterOrderChnl4.Name = "comboBoxFilterOrderChnl4";
            this.comboBoxFilterOrderChnl4.Size = new System.Drawing.Size(90, 20);
            this.comboBoxFilterOrderChnl4.TabIndex = 164;
            // 
            // textBoxCalibValueChnl3
            // 
            this.textBoxCalibValueChnl3.Location = new System.Drawing.Point(314, 171);
            this.textBoxCalibValueChnl3.Name = "textBoxCalibValueChnl3";
            this.textBoxCalibValueChnl3.Size = new System.Drawing.Size(83, 21);
            this.textBoxCalibValueChnl3.TabIndex = 159;
            // 
            // textBoxCalibedMSVChnl3
            // 
            this.textBoxCalibedMSVChnl3.Location = new System.Drawing.Point(406, 171);
            this.textBoxCalibedMSVChnl3.Name = "textBoxCalibedMSVChnl3";
            this.textBoxCalibedMSVChnl3.ReadOnly = true;
            this.textBoxCalibedMSVChnl3.Size = new System.Drawing.Size(63, 21);
            this.textBoxCalibedMSVChnl3.TabIndex = 158;
            // 
            // comboBoxSensorTypeChnl3
            // 
            this.comboBoxSensorTypeChnl3.FormattingEnabled = true;
            this.comboBoxSensorTypeChnl3.Location = new System.Drawing.Point(53, 172);
            this.comboBoxSensorTypeChnl3.Name = "comboBoxSensorTypeChnl3";
            this.comboBoxSensorTypeChnl3.Size = new System.Drawing.Size(90, 20);
            this.comboBoxSensorTypeChnl3.TabIndex = 154;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label27.Location = new System.Drawing.Point(9, 175);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(38, 12);
            this.label27.TabIndex = 155;
            this.label27.Text = "通道3";
            // 
            // textBoxMSVChnl3
            // 
            this.textBoxMSVChnl3.Location = new System.Drawing.Point(245, 171);
            this.textBoxMSVChnl3.Name = "textBoxMSVChnl3";
            this.textBoxMSVChnl3.ReadOnly = true;
            this.textBoxMSVChnl3.Size = new System.Drawing.Size(63, 21);
            this.textBoxMSVChnl3.TabIndex = 157;
            // 
            // comboBoxFilterOrderChnl3
            // 
            this.comboBoxFilterOrderChnl3.FormattingEnabled = true;
            this.comboBoxFilterOrderChnl3.Location = new System.Drawing.Point(149, 172);
            this.comboBoxFilterOrderChnl3.Name = "comboBoxFilterOrderChnl3";
            this.comboBoxFilterOrderChnl3.Size = new System.Drawing.Size(90, 20);
            this.comboBoxFilterOrderChnl3.TabIndex = 156;
            // 
            // textBoxCalibValueChnl2
            // 
            this.textBoxCalibValueChnl2.Location = new System.Drawing.Point(314, 145);
            this.textBoxCalibValueChnl2.Name = "textBoxCalibValueChnl2";
            this.textBoxCalibValueChnl2.Size = new System.Drawing.Size(83, 21);
            this.textBoxCalibValueChnl2.TabIndex = 153;
            // 
            // textBoxCalibedMSVChnl2
            // 
            this.textBoxCalibedMSVChnl2.Location = new System.Drawing.Point(406, 145);
            this.textBoxCalibedMSVChnl2.Name = "textBoxCalibedMSVChnl2";
            this.textBoxCalibedMSVChnl2.ReadOnly = true;
            this.textBoxCalibedMSVChnl2.Size = new System.Drawing.Size(63, 21);
            this.textBoxCalibedMSVChnl2.TabIndex = 152;
            // 
            // comboBoxSensorTypeChnl2
            // 
            this.comboBoxSensorTypeChnl2.FormattingEnabled = true;
            this.comboBoxSensorTypeChnl2.Location = new System.Drawing.Point(53, 146);
            this.comboBoxSensorTypeChnl2.Name = "comboBoxSensorTypeChnl2";
            this.comboBoxSensorTypeChnl2.Size = new System.Drawing.Size(90, 20);
            this.comboBoxSensorTypeChnl2.TabIndex = 148;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label26.Location = new System.Drawing.Point(9, 149);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(38, 12);
            this.label26.TabIndex = 149;
            this.label26.Text = "通道2";
            // 
            // textBoxMSVChnl2
            // 
            this.textBoxMSVChnl2.Location = new System.Drawing.Point(245, 145);
            this.textBoxMSVChnl2.Name = "textBoxMSVChnl2";
            this.textBoxMSVChnl2.ReadOnly = true;
            this.textBoxMSVChnl2.Size = new System.Drawing.Size(63, 21);
            this.textBoxMSVChnl2.TabIndex = 151;
            // 
            // comboBoxFilterOrderChnl2
            // 
            this.comboBoxFilterOrderChnl2.FormattingEnabled = true;
            this.comboBoxFilterOrderChnl2.Location = new System.Drawing.Point(149, 146);
            this.comboBoxFilterOrderChnl2.Name = "comboBoxFilterOrderChnl2";
            this.comboBoxFilterOrderChnl2.Size = new System.Drawing.Size(90, 20);
            this.comboBoxFilterOrderChnl2.TabIndex = 150;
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
            this.label12.Location = new System.Drawing.Point(9, 97);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(38, 12);
            this.label12.TabIndex = 125;
            this.label12.Text = "通道0";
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
            this.label13.Location = new System.Drawing.Point(9, 123);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(38, 12);
            this.label13.TabIndex = 126;
            this.label13.Text = "通道1";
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
            // textBoxCalib1000MvLowChnl0
            // 
            this.textBoxCalib1000MvLowChnl0.Location = new System.Drawing.Point(292, 112);
            this.textBoxCalib1000MvLowChnl0.Name = "textBoxCalib1000MvLowChnl0";
            this.textBoxCalib1000MvLowChnl0.Size = new System.Drawing.Size(83, 21);
            this.textBoxCalib1000MvLowChnl0.TabIndex = 160;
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
            // textBoxCalib1000MvLowChnl1
            // 
            this.textBoxCalib1000MvLowChnl1.Location = new System.Drawing.Point(292, 138);
            this.textBoxCalib1000MvLowChnl1.Name = "textBoxCalib1000MvLowChnl1";
            this.textBoxCalib1000MvLowChnl1.Size = new System.Drawing.Size(83, 21);
            this.textBoxCalib1000MvLowChnl1.TabIndex = 161;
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
            // textBoxCalib100MvHighChnl1
            // 
            this.textBoxCalib100MvHighChnl1.Location = new System.Drawing.Point(173, 138);
            this.textBoxCalib100MvHighChnl1.Name = "textBoxCalib100MvHighChnl1";
            this.textBoxCalib100MvHighChnl1.Size = new System.Drawing.Size(83, 21);
            this.textBoxCalib100MvHighChnl1.TabIndex = 156;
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
            // textBoxCalib100MvHighChnl0
            // 
            this.textBoxCalib100MvHighChnl0.Location = new System.Drawing.Point(173, 112);
            this.textBoxCalib100MvHighChnl0.Name = "textBoxCalib100MvHighChnl0";
            this.textBoxCalib100MvHighChnl0.Size = new System.Drawing.Size(83, 21);
            this.textBoxCalib100MvHighChnl0.TabIndex = 155;
            // 
            // textBoxCalib1000MvHighChnl0
            // 
            this.textBoxCalib1000MvHighChnl0.Location = new System.Drawing.Point(415, 112);
            this.textBoxCalib1000MvHighChnl0.Name = "textBoxCalib1000MvHighChnl0";
            this.textBoxCalib1000MvHighChnl0.Size = new System.Drawing.Size(83, 21);
            this.textBoxCalib1000MvHighChnl0.TabIndex = 165;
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
            // textBoxCalib1000MvHighChnl1
            // 
            this.textBoxCalib1000MvHighChnl1.Location = new System.Drawing.Point(415, 138);
            this.textBoxCalib1000MvHighChnl1.Name = "textBoxCalib1000MvHighChnl1";
            this.textBoxCalib1000MvHighChnl1.Size = new System.Drawing.Size(83, 21);
            this.textBoxCalib1000MvHighChnl1.TabIndex = 166;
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
            // textBoxCalib100MvLowChnl1
            // 
            this.textBoxCalib100MvLowChnl1.Location = new System.Drawing.Point(57, 138);
            this.textBoxCalib100MvLowChnl1.Name = "textBoxCalib100MvLowChnl1";
            this.textBoxCalib100MvLowChnl1.Size = new System.Drawing.Size(83, 21);
            this.textBoxCalib100MvLowChnl1.TabIndex = 151;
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
            // textBoxCalib100MvLowChnl0
            // 
            this.textBoxCalib100MvLowChnl0.Location = new System.Drawing.Point(57, 112);
            this.textBoxCalib100MvLowChnl0.Name = "textBoxCalib100MvLowChnl0";
            this.textBoxCalib100MvLowChnl0.Size = new System.Drawing.Size(83, 21);
            this.textBoxCalib100MvLowChnl0.TabIndex = 150;
            // 
            // radioButtonMeasureModeAD
            // 
            this.radioButtonMeasureModeAD.AutoSize = true;
            this.radioButtonMeasureModeAD.Location = new System.Drawing.Point(149, 24);
            this.radioButtonMeasureModeAD.Name = "radioButtonMeasureModeAD";
            this.radioButtonMeasureModeAD.Size = new System.Drawing.Size(50, 16);
            this.radioButtonMeasureModeAD.TabIndex = 170;
            this.radioButtonMeasureModeAD.TabStop = true;
            this.radioButtonMeasureModeAD.Text = "AD值";
            this.radioButtonMeasureModeAD.UseVisualStyleBackColor = true;
            this.radioButtonMeasureModeAD.CheckedChanged += new System.EventHandler(this.radioButtonMeasureModeAD_CheckedChanged);
            this.radioButtonMeasureModeAD.Click += new System.EventHandler(this.radioButtonMeasureModeAD_Click);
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
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label25.Location = new System.Drawing.Point(10, 141);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(38, 12);
            this.label25.TabIndex = 149;
            this.label25.Text = "通道1";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label24.Location = new System.Drawing.Point(10, 115);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(38, 12);
            this.label24.TabIndex = 148;
            this.label24.Text = "通道0";
            // 
            // groupBoxFactoryCalib
            // 
            this.groupBoxFactoryCalib.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.groupBoxFactoryCalib.Controls.Add(this.buttonSetCalibFromFile);
            this.groupBoxFactoryCalib.Controls.Add(this.buttonSetCalibFromMemory);
            this.groupBoxFactoryCalib.Controls.Add(this.buttonLoadCalibFromFile);
            this.groupBoxFactoryCalib.Controls.Add(this.buttonSaveCalibToFile);
            this.groupBoxFactoryCalib.Controls.Add(this.buttonLoadCalibFromMemory);
            this.groupBoxFactoryCalib.Controls.Add(this.buttonSaveCalibToMemory);
            this.groupBoxFactoryCalib.Controls.Add(this.label46);
            this.groupBoxFactoryCalib.Controls.Add(this.label47);
            this.groupBoxFactoryCalib.Controls.Add(this.textBoxCalib100MvLowChnl14);
            this.groupBoxFactoryCalib.Controls.Add(this.textBoxCalib100MvLowChnl15);
            this.groupBoxFactoryCalib.Controls.Add(this.textBoxCalib1000MvHighChnl15);
            this.groupBoxFactoryCalib.Controls.Add(this.textBoxCalib1000MvHighChnl14);
            this.groupBoxFactoryCalib.Controls.Add(this.textBoxCalib100MvHighChnl14);
            this.groupBoxFactoryCalib.Controls.Add(this.textBoxCalib100MvHighChnl15);
            this.groupBoxFactoryCalib.Controls.Add(this.textBoxCalib1000MvLowChnl15);
            this.groupBoxFactoryCalib.Controls.Add(this.textBoxCalib1000MvLowChnl14);
            this.groupBoxFactoryCalib.Controls.Add(this.label48);
            this.groupBoxFactoryCalib.Controls.Add(this.label49);
            this.groupBoxFactoryCalib.Controls.Add(this.textBoxCalib100MvLowChnl12);
            this.groupBoxFactoryCalib.Controls.Add(this.textBoxCalib100MvLowChnl13);
            this.groupBoxFactoryCalib.Controls.Add(this.textBoxCalib1000MvHighChnl13);
            this.groupBoxFactoryCalib.Controls.Add(this.textBoxCalib1000MvHighChnl12);
            this.groupBoxFactoryCalib.Controls.Add(this.textBoxCalib100MvHighChnl12);
            this.groupBoxFactoryCalib.Controls.Add(this.textBoxCalib100MvHighChnl13);
            this.groupBoxFactoryCalib.Controls.Add(this.textBoxCalib1000MvLowChnl13);
            this.groupBoxFactoryCalib.Controls.Add(this.textBoxCalib1000MvLowChnl12);
            this.groupBoxFactoryCalib.Controls.Add(this.label50);
            this.groupBoxFactoryCalib.Controls.Add(this.label51);
            this.groupBoxFactoryCalib.Controls.Add(this.textBoxCalib100MvLowChnl10);
            this.groupBoxFactoryCalib.Controls.Add(this.textBoxCalib100MvLowChnl11);
            this.groupBoxFactoryCalib.Controls.Add(this.textBoxCalib1000MvHighChnl11);
            this.groupBoxFactoryCalib.Controls.Add(this.textBoxCalib1000MvHighChnl10);
            this.groupBoxFactoryCalib.Controls.Add(this.textBoxCalib100MvHighChnl10);
            this.groupBoxFactoryCalib.Controls.Add(this.textBoxCalib100MvHighChnl11);
            this.groupBoxFactoryCalib.Controls.Add(this.textBoxCalib1000MvLowChnl11);
            this.groupBoxFactoryCalib.Controls.Add(this.textBoxCalib1000MvLowChnl10);
            this.groupBoxFactoryCalib.Controls.Add(this.label52);
            this.groupBoxFactoryCalib.Controls.Add(this.label53);
            this.groupBoxFactoryCalib.Controls.Add(this.textBoxCalib100MvLowChnl8);
            this.groupBoxFactoryCalib.Controls.Add(this.textBoxCalib100MvLowChnl9);
            this.groupBoxFactoryCalib.Controls.Add(this.textBoxCalib1000MvHighChnl9);
            this.groupBoxFactoryCalib.Controls.Add(this.textBoxCalib1000MvHighChnl8);
            this.groupBoxFactoryCalib.Controls.Add(this.textBoxCalib100MvHighChnl8);
            this.groupBoxFactoryCalib.Controls.Add(this.textBoxCalib100MvHighChnl9);
            this.groupBoxFactoryCalib.Controls.Add(this.textBoxCalib1000MvLowChnl9);
            this.groupBoxFactoryCalib.Controls.Add(this.textBoxCalib1000MvLowChnl8);
            this.groupBoxFactoryCalib.Controls.Add(this.label42);
            this.groupBoxFactoryCalib.Controls.Add(this.label43);
            this.groupBoxFactoryCalib.Controls.Add(this.textBoxCalib100MvLowChnl6);
            this.groupBoxFactoryCalib.Controls.Add(this.textBoxCalib100MvLowChnl7);
            this.groupBoxFactoryCalib.Controls.Add(this.textBoxCalib1000MvHighChnl7);
            this.groupBoxFactoryCalib.Controls.Add(this.textBoxCalib1000MvHighChnl6);
            this.groupBoxFactoryCalib.Controls.Add(this.textBoxCalib100MvHighChnl6);
            this.groupBoxFactoryCalib.Controls.Add(this.textBoxCalib100MvHighChnl7);
            this.groupBoxFactoryCalib.Controls.Add(this.textBoxCalib1000MvLowChnl7);
            this.groupBoxFactoryCalib.Controls.Add(this.textBoxCalib1000MvLowChnl6);
            this.groupBoxFactoryCalib.Controls.Add(this.label44);
            this.groupBoxFactoryCalib.Controls.Add(this.label45);
            this.groupBoxFactoryCalib.Controls.Add(this.textBoxCalib100MvLowChnl4);
            this.groupBoxFactoryCalib.Controls.Add(this.textBoxCalib100MvLowChnl5);
            this.groupBoxFactoryCalib.Controls.Add(this.textBoxCalib1000MvHighChnl5);
            this.groupBoxFactoryCalib.Controls.Add(this.textBoxCalib1000MvHighChnl4);
            this.groupBoxFactoryCalib.Controls.Add(this.textBoxCalib100MvHighChnl4);
            this.groupBoxFactoryCalib.Controls.Add(this.textBoxCalib100MvHighChnl5);
            this.groupBoxFactoryCalib.Controls.Add(this.textBoxCalib1000MvLowChnl5);
            this.groupBoxFactoryCalib.Controls.Add(this.textBoxCalib1000MvLowChnl4);
            this.groupBoxFactoryCalib.Controls.Add(this.label40);
            this.groupBoxFactoryCalib.Controls.Add(this.label41);
            this.groupBoxFactoryCalib.Controls.Add(this.textBoxCalib100MvLowChnl2);
            this.groupBoxFactoryCalib.Controls.Add(this.textBoxCalib100MvLowChnl3);
            this.groupBoxFactoryCalib.Controls.Add(this.textBoxCalib1000MvHighChnl3);
            this.groupBoxFactoryCalib.Controls.Add(this.textBoxCalib1000MvHighChnl2);
            this.groupBoxFactoryCalib.Controls.Add(this.textBoxCalib100MvHighChnl2);
            this.groupBoxFactoryCalib.Controls.Add(this.textBoxCalib100MvHighChnl3);
            this.groupBoxFactoryCalib.Controls.Add(this.textBoxCalib1000MvLowChnl3);
            this.groupBoxFactoryCalib.Controls.Add(this.textBoxCalib1000MvLowChnl2);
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
            this.groupBoxFactoryCalib.Location = new System.Drawing.Point(527, 215);
            this.groupBoxFactoryCalib.Name = "groupBoxFactoryCalib";
            this.groupBoxFactoryCalib.Size = new System.Drawing.Size(526, 637);
            this.groupBoxFactoryCalib.TabIndex = 148;
            this.groupBoxFactoryCalib.TabStop = false;
            this.groupBoxFactoryCalib.Text = "工厂校准";
            // 
            // buttonSetCalibFromFile
            // 
            this.buttonSetCalibFromFile.Location = new System.Drawing.Point(254, 588);
            this.buttonSetCalibFromFile.Name = "buttonSetCalibFromFile";
            this.buttonSetCalibFromFile.Size = new System.Drawing.Size(122, 23);
            this.buttonSetCalibFromFile.TabIndex = 248;
            this.buttonSetCalibFromFile.Text = "设置";
            this.buttonSetCalibFromFile.UseVisualStyleBackColor = true;
            this.buttonSetCalibFromFile.Click += new System.EventHandler(this.buttonSetCalibFromFile_Click);
            // 
            // buttonSetCalibFromMemory
            // 
            this.buttonSetCalibFromMemory.Location = new System.Drawing.Point(254, 552);
            this.buttonSetCalibFromMemory.Name = "buttonSetCalibFromMemory";
            this.buttonSetCalibFromMemory.Size = new System.Drawing.Size(122, 23);
            this.buttonSetCalibFromMemory.TabIndex = 246;
            this.buttonSetCalibFromMemory.Text = "设置";
            this.buttonSetCalibFromMemory.UseVisualStyleBackColor = true;
            this.buttonSetCalibFromMemory.Click += new System.EventHandler(this.buttonSetCalibFromMemory_Click);
            // 
            // buttonLoadCalibFromFile
            // 
            this.buttonLoadCalibFromFile.Location = new System.Drawing.Point(126, 588);
            this.buttonLoadCalibFromFile.Name = "buttonLoadCalibFromFile";
            this.buttonLoadCalibFromFile.Size = new System.Drawing.Size(122, 23);
            this.buttonLoadCalibFromFile.TabIndex = 247;
            this.buttonLoadCalibFromFile.Text = "从文件恢复校准参数";
            this.buttonLoadCalibFromFile.UseVisualStyleBackColor = true;
            this.buttonLoadCalibFromFile.Click += new System.EventHandler(this.buttonLoadCalibFromFile_Click);
            // 
            // buttonSaveCalibToFile
            // 
            this.buttonSaveCalibToFile.Location = new System.Drawing.Point(11, 588);
            this.buttonSaveCalibToFile.Name = "buttonSaveCalibToFile";
            this.buttonSaveCalibToFile.Size = new System.Drawing.Size(109, 23);
            this.buttonSaveCalibToFile.TabIndex = 245;
            this.buttonSaveCalibToFile.Text = "校准参数存到文件";
            this.buttonSaveCalibToFile.UseVisualStyleBackColor = true;
            this.buttonSaveCalibToFile.Click += new System.EventHandler(this.buttonSaveCalibToFile_Click);
            // 
            // buttonLoadCalibFromMemory
            // 
            this.buttonLoadCalibFromMemory.Location = new System.Drawing.Point(126, 552);
            this.buttonLoadCalibFromMemory.Name = "buttonLoadCalibFromMemory";
            this.buttonLoadCalibFromMemory.Size = new System.Drawing.Size(122, 23);
            this.buttonLoadCalibFromMemory.TabIndex = 244;
            this.buttonLoadCalibFromMemory.Text = "从内存恢复校准参数";
            this.buttonLoadCalibFromMemory.UseVisualStyleBackColor = true;
            this.buttonLoadCalibFromMemory.Click += new System.EventHandler(this.buttonLoadCalibFromMemory_Click);
            // 
            // buttonSaveCalibToMemory
            // 
            this.buttonSaveCalibToMemory.Location = new System.Drawing.Point(11, 552);
            this.buttonSaveCalibToMemory.Name = "buttonSaveCalibToMemory";
            this.buttonSaveCalibToMemory.Size = new System.Drawing.Size(109, 23);
            this.buttonSaveCalibToMemory.TabIndex = 243;
            this.buttonSaveCalibToMemory.Text = "校准参数存到内存";
            this.buttonSaveCalibToMemory.UseVisualStyleBackColor = true;
            this.buttonSaveCalibToMemory.Click += new System.EventHandler(this.buttonSaveCalibToMemory_Click);
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label46.Location = new System.Drawing.Point(10, 486);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(45, 12);
            this.label46.TabIndex = 233;
            this.label46.Text = "通道14";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label47.Location = new System.Drawing.Point(10, 512);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(45, 12);
            this.label47.TabIndex = 234;
            this.label47.Text = "通道15";
            // 
            // textBoxCalib100MvLowChnl14
            // 
            this.textBoxCalib100MvLowChnl14.Location = new System.Drawing.Point(57, 483);
            this.textBoxCalib100MvLowChnl14.Name = "textBoxCalib100MvLowChnl14";
            this.textBoxCalib100MvLowChnl14.Size = new System.Drawing.Size(83, 21);
            this.textBoxCalib100MvLowChnl14.TabIndex = 235;
            // 
            // textBoxCalib100MvLowChnl15
            // 
            this.textBoxCalib100MvLowChnl15.Location = new System.Drawing.Point(57, 509);
            this.textBoxCalib100MvLowChnl15.Name = "textBoxCalib100MvLowChnl15";
            this.textBoxCalib100MvLowChnl15.Size = new System.Drawing.Size(83, 21);
            this.textBoxCalib100MvLowChnl15.TabIndex = 236;
            // 
            // textBoxCalib1000MvHighChnl15
            // 
            this.textBoxCalib1000MvHighChnl15.Location = new System.Drawing.Point(415, 509);
            this.textBoxCalib1000MvHighChnl15.Name = "textBoxCalib1000MvHighChnl15";
            this.textBoxCalib1000MvHighChnl15.Size = new System.Drawing.Size(83, 21);
            this.textBoxCalib1000MvHighChnl15.TabIndex = 242;
            // 
            // textBoxCalib1000MvHighChnl14
            // 
            this.textBoxCalib1000MvHighChnl14.Location = new System.Drawing.Point(415, 483);
            this.textBoxCalib1000MvHighChnl14.Name = "textBoxCalib1000MvHighChnl14";
            this.textBoxCalib1000MvHighChnl14.Size = new System.Drawing.Size(83, 21);
            this.textBoxCalib1000MvHighChnl14.TabIndex = 241;
            // 
            // textBoxCalib100MvHighChnl14
            // 
            this.textBoxCalib100MvHighChnl14.Location = new System.Drawing.Point(173, 483);
            this.textBoxCalib100MvHighChnl14.Name = "textBoxCalib100MvHighChnl14";
            this.textBoxCalib100MvHighChnl14.Size = new System.Drawing.Size(83, 21);
            this.textBoxCalib100MvHighChnl14.TabIndex = 237;
            // 
            // textBoxCalib100MvHighChnl15
            // 
            this.textBoxCalib100MvHighChnl15.Location = new System.Drawing.Point(173, 509);
            this.textBoxCalib100MvHighChnl15.Name = "textBoxCalib100MvHighChnl15";
            this.textBoxCalib100MvHighChnl15.Size = new System.Drawing.Size(83, 21);
            this.textBoxCalib100MvHighChnl15.TabIndex = 238;
            // 
            // textBoxCalib1000MvLowChnl15
            // 
            this.textBoxCalib1000MvLowChnl15.Location = new System.Drawing.Point(292, 509);
            this.textBoxCalib1000MvLowChnl15.Name = "textBoxCalib1000MvLowChnl15";
            this.textBoxCalib1000MvLowChnl15.Size = new System.Drawing.Size(83, 21);
            this.textBoxCalib1000MvLowChnl15.TabIndex = 240;
            // 
            // textBoxCalib1000MvLowChnl14
            // 
            this.textBoxCalib1000MvLowChnl14.Location = new System.Drawing.Point(292, 483);
            this.textBoxCalib1000MvLowChnl14.Name = "textBoxCalib1000MvLowChnl14";
            this.textBoxCalib1000MvLowChnl14.Size = new System.Drawing.Size(83, 21);
            this.textBoxCalib1000MvLowChnl14.TabIndex = 239;
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label48.Location = new System.Drawing.Point(10, 433);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(45, 12);
            this.label48.TabIndex = 223;
            this.label48.Text = "通道12";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label49.Location = new System.Drawing.Point(10, 459);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(45, 12);
            this.label49.TabIndex = 224;
            this.label49.Text = "通道13";
            // 
            // textBoxCalib100MvLowChnl12
            // 
            this.textBoxCalib100MvLowChnl12.Location = new System.Drawing.Point(57, 430);
            this.textBoxCalib100MvLowChnl12.Name = "textBoxCalib100MvLowChnl12";
            this.textBoxCalib100MvLowChnl12.Size = new System.Drawing.Size(83, 21);
            this.textBoxCalib100MvLowChnl12.TabIndex = 225;
            // 
            // textBoxCalib100MvLowChnl13
            // 
            this.textBoxCalib100MvLowChnl13.Location = new System.Drawing.Point(57, 456);
            this.textBoxCalib100MvLowChnl13.Name = "textBoxCalib100MvLowChnl13";
            this.textBoxCalib100MvLowChnl13.Size = new System.Drawing.Size(83, 21);
            this.textBoxCalib100MvLowChnl13.TabIndex = 226;
            // 
            // textBoxCalib1000MvHighChnl13
            // 
            this.textBoxCalib1000MvHighChnl13.Location = new System.Drawing.Point(415, 456);
            this.textBoxCalib1000MvHighChnl13.Name = "textBoxCalib1000MvHighChnl13";
            this.textBoxCalib1000MvHighChnl13.Size = new System.Drawing.Size(83, 21);
            this.textBoxCalib1000MvHighChnl13.TabIndex = 232;
            // 
            // textBoxCalib1000MvHighChnl12
            // 
            this.textBoxCalib1000MvHighChnl12.Location = new System.Drawing.Point(415, 430);
            this.textBoxCalib1000MvHighChnl12.Name = "textBoxCalib1000MvHighChnl12";
            this.textBoxCalib1000MvHighChnl12.Size = new System.Drawing.Size(83, 21);
            this.textBoxCalib1000MvHighChnl12.TabIndex = 231;
            // 
            // textBoxCalib100MvHighChnl12
            // 
            this.textBoxCalib100MvHighChnl12.Location = new System.Drawing.Point(173, 430);
            this.textBoxCalib100MvHighChnl12.Name = "textBoxCalib100MvHighChnl12";
            this.textBoxCalib100MvHighChnl12.Size = new System.Drawing.Size(83, 21);
            this.textBoxCalib100MvHighChnl12.TabIndex = 227;
            // 
            // textBoxCalib100MvHighChnl13
            // 
            this.textBoxCalib100MvHighChnl13.Location = new System.Drawing.Point(173, 456);
            this.textBoxCalib100MvHighChnl13.Name = "textBoxCalib100MvHighChnl13";
            this.textBoxCalib100MvHighChnl13.Size = new System.Drawing.Size(83, 21);
            this.textBoxCalib100MvHighChnl13.TabIndex = 228;
            // 
            // textBoxCalib1000MvLowChnl13
            // 
            this.textBoxCalib1000MvLowChnl13.Location = new System.Drawing.Point(292, 456);
            this.textBoxCalib1000MvLowChnl13.Name = "textBoxCalib1000MvLowChnl13";
            this.textBoxCalib1000MvLowChnl13.Size = new System.Drawing.Size(83, 21);
            this.textBoxCalib1000MvLowChnl13.TabIndex = 230;
            // 
            // textBoxCalib1000MvLowChnl12
            // 
            this.textBoxCalib1000MvLowChnl12.Location = new System.Drawing.Point(292, 430);
            this.textBoxCalib1000MvLowChnl12.Name = "textBoxCalib1000MvLowChnl12";
            this.textBoxCalib1000MvLowChnl12.Size = new System.Drawing.Size(83, 21);
            this.textBoxCalib1000MvLowChnl12.TabIndex = 229;
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label50.Location = new System.Drawing.Point(10, 380);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(45, 12);
            this.label50.TabIndex = 213;
            this.label50.Text = "通道10";
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label51.Location = new System.Drawing.Point(10, 406);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(45, 12);
            this.label51.TabIndex = 214;
            this.label51.Text = "通道11";
            // 
            // textBoxCalib100MvLowChnl10
            // 
            this.textBoxCalib100MvLowChnl10.Location = new System.Drawing.Point(57, 377);
            this.textBoxCalib100MvLowChnl10.Name = "textBoxCalib100MvLowChnl10";
            this.textBoxCalib100MvLowChnl10.Size = new System.Drawing.Size(83, 21);
            this.textBoxCalib100MvLowChnl10.TabIndex = 215;
            // 
            // textBoxCalib100MvLowChnl11
            // 
            this.textBoxCalib100MvLowChnl11.Location = new System.Drawing.Point(57, 403);
            this.textBoxCalib100MvLowChnl11.Name = "textBoxCalib100MvLowChnl11";
            this.textBoxCalib100MvLowChnl11.Size = new System.Drawing.Size(83, 21);
            this.textBoxCalib100MvLowChnl11.TabIndex = 216;
            // 
            // textBoxCalib1000MvHighChnl11
            // 
            this.textBoxCalib1000MvHighChnl11.Location = new System.Drawing.Point(415, 403);
            this.textBoxCalib1000MvHighChnl11.Name = "textBoxCalib1000MvHighChnl11";
            this.textBoxCalib1000MvHighChnl11.Size = new System.Drawing.Size(83, 21);
            this.textBoxCalib1000MvHighChnl11.TabIndex = 222;
            // 
            // textBoxCalib1000MvHighChnl10
            // 
            this.textBoxCalib1000MvHighChnl10.Location = new System.Drawing.Point(415, 377);
            this.textBoxCalib1000MvHighChnl10.Name = "textBoxCalib1000MvHighChnl10";
            this.textBoxCalib1000MvHighChnl10.Size = new System.Drawing.Size(83, 21);
            this.textBoxCalib1000MvHighChnl10.TabIndex = 221;
            // 
            // textBoxCalib100MvHighChnl10
            // 
            this.textBoxCalib100MvHighChnl10.Location = new System.Drawing.Point(173, 377);
            this.textBoxCalib100MvHighChnl10.Name = "textBoxCalib100MvHighChnl10";
            this.textBoxCalib100MvHighChnl10.Size = new System.Drawing.Size(83, 21);
            this.textBoxCalib100MvHighChnl10.TabIndex = 217;
            // 
            // textBoxCalib100MvHighChnl11
            // 
            this.textBoxCalib100MvHighChnl11.Location = new System.Drawing.Point(173, 403);
            this.textBoxCalib100MvHighChnl11.Name = "textBoxCalib100MvHighChnl11";
            this.textBoxCalib100MvHighChnl11.Size = new System.Drawing.Size(83, 21);
            this.textBoxCalib100MvHighChnl11.TabIndex = 218;
            // 
            // textBoxCalib1000MvLowChnl11
            // 
            this.textBoxCalib1000MvLowChnl11.Location = new System.Drawing.Point(292, 403);
            this.textBoxCalib1000MvLowChnl11.Name = "textBoxCalib1000MvLowChnl11";
            this.textBoxCalib1000MvLowChnl11.Size = new System.Drawing.Size(83, 21);
            this.textBoxCalib1000MvLowChnl11.TabIndex = 220;
            // 
            // textBoxCalib1000MvLowChnl10
            // 
            this.textBoxCalib1000MvLowChnl10.Location = new System.Drawing.Point(292, 377);
            this.textBoxCalib1000MvLowChnl10.Name = "textBoxCalib1000MvLowChnl10";
            this.textBoxCalib1000MvLowChnl10.Size = new System.Drawing.Size(83, 21);
            this.textBoxCalib1000MvLowChnl10.TabIndex = 219;
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label52.Location = new System.Drawing.Point(10, 327);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(38, 12);
            this.label52.TabIndex = 203;
            this.label52.Text = "通道8";
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label53.Location = new System.Drawing.Point(10, 353);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(38, 12);
            this.label53.TabIndex = 204;
            this.label53.Text = "通道9";
            // 
            // textBoxCalib100MvLowChnl8
            // 
            this.textBoxCalib100MvLowChnl8.Location = new System.Drawing.Point(57, 324);
            this.textBoxCalib100MvLowChnl8.Name = "textBoxCalib100MvLowChnl8";
            this.textBoxCalib100MvLowChnl8.Size = new System.Drawing.Size(83, 21);
            this.textBoxCalib100MvLowChnl8.TabIndex = 205;
            // 
            // textBoxCalib100MvLowChnl9
            // 
            this.textBoxCalib100MvLowChnl9.Location = new System.Drawing.Point(57, 350);
            this.textBoxCalib100MvLowChnl9.Name = "textBoxCalib100MvLowChnl9";
            this.textBoxCalib100MvLowChnl9.Size = new System.Drawing.Size(83, 21);
            this.textBoxCalib100MvLowChnl9.TabIndex = 206;
            // 
            // textBoxCalib1000MvHighChnl9
            // 
            this.textBoxCalib1000MvHighChnl9.Location = new System.Drawing.Point(415, 350);
            this.textBoxCalib1000MvHighChnl9.Name = "textBoxCalib1000MvHighChnl9";
            this.textBoxCalib1000MvHighChnl9.Size = new System.Drawing.Size(83, 21);
            this.textBoxCalib1000MvHighChnl9.TabIndex = 212;
            // 
            // textBoxCalib1000MvHighChnl8
            // 
            this.textBoxCalib1000MvHighChnl8.Location = new System.Drawing.Point(415, 324);
            this.textBoxCalib1000MvHighChnl8.Name = "textBoxCalib1000MvHighChnl8";
            this.textBoxCalib1000MvHighChnl8.Size = new System.Drawing.Size(83, 21);
            this.textBoxCalib1000MvHighChnl8.TabIndex = 211;
            // 
            // textBoxCalib100MvHighChnl8
            // 
            this.textBoxCalib100MvHighChnl8.Location = new System.Drawing.Point(173, 324);
            this.textBoxCalib100MvHighChnl8.Name = "textBoxCalib100MvHighChnl8";
            this.textBoxCalib100MvHighChnl8.Size = new System.Drawing.Size(83, 21);
            this.textBoxCalib100MvHighChnl8.TabIndex = 207;
            // 
            // textBoxCalib100MvHighChnl9
            // 
            this.textBoxCalib100MvHighChnl9.Location = new System.Drawing.Point(173, 350);
            this.textBoxCalib100MvHighChnl9.Name = "textBoxCalib100MvHighChnl9";
            this.textBoxCalib100MvHighChnl9.Size = new System.Drawing.Size(83, 21);
            this.textBoxCalib100MvHighChnl9.TabIndex = 208;
            // 
            // textBoxCalib1000MvLowChnl9
            // 
            this.textBoxCalib1000MvLowChnl9.Location = new System.Drawing.Point(292, 350);
            this.textBoxCalib1000MvLowChnl9.Name = "textBoxCalib1000MvLowChnl9";
            this.textBoxCalib1000MvLowChnl9.Size = new System.Drawing.Size(83, 21);
            this.textBoxCalib1000MvLowChnl9.TabIndex = 210;
            // 
            // textBoxCalib1000MvLowChnl8
            // 
            this.textBoxCalib1000MvLowChnl8.Location = new System.Drawing.Point(292, 324);
            this.textBoxCalib1000MvLowChnl8.Name = "textBoxCalib1000MvLowChnl8";
            this.textBoxCalib1000MvLowChnl8.Size = new System.Drawing.Size(83, 21);
            this.textBoxCalib1000MvLowChnl8.TabIndex = 209;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label42.Location = new System.Drawing.Point(10, 274);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(38, 12);
            this.label42.TabIndex = 193;
            this.label42.Text = "通道6";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label43.Location = new System.Drawing.Point(10, 300);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(38, 12);
            this.label43.TabIndex = 194;
            this.label43.Text = "通道7";
            // 
            // textBoxCalib100MvLowChnl6
            // 
            this.textBoxCalib100MvLowChnl6.Location = new System.Drawing.Point(57, 271);
            this.textBoxCalib100MvLowChnl6.Name = "textBoxCalib100MvLowChnl6";
            this.textBoxCalib100MvLowChnl6.Size = new System.Drawing.Size(83, 21);
            this.textBoxCalib100MvLowChnl6.TabIndex = 195;
            // 
            // textBoxCalib100MvLowChnl7
            // 
            this.textBoxCalib100MvLowChnl7.Location = new System.Drawing.Point(57, 297);
            this.textBoxCalib100MvLowChnl7.Name = "textBoxCalib100MvLowChnl7";
            this.textBoxCalib100MvLowChnl7.Size = new System.Drawing.Size(83, 21);
            this.textBoxCalib100MvLowChnl7.TabIndex = 196;
            // 
            // textBoxCalib1000MvHighChnl7
            // 
            this.textBoxCalib1000MvHighChnl7.Location = new System.Drawing.Point(415, 297);
            this.textBoxCalib1000MvHighChnl7.Name = "textBoxCalib1000MvHighChnl7";
            this.textBoxCalib1000MvHighChnl7.Size = new System.Drawing.Size(83, 21);
            this.textBoxCalib1000MvHighChnl7.TabIndex = 202;
            // 
            // textBoxCalib1000MvHighChnl6
            // 
            this.textBoxCalib1000MvHighChnl6.Location = new System.Drawing.Point(415, 271);
            this.textBoxCalib1000MvHighChnl6.Name = "textBoxCalib1000MvHighChnl6";
            this.textBoxCalib1000MvHighChnl6.Size = new System.Drawing.Size(83, 21);
            this.textBoxCalib1000MvHighChnl6.TabIndex = 201;
            // 
            // textBoxCalib100MvHighChnl6
            // 
            this.textBoxCalib100MvHighChnl6.Location = new System.Drawing.Point(173, 271);
            this.textBoxCalib100MvHighChnl6.Name = "textBoxCalib100MvHighChnl6";
            this.textBoxCalib100MvHighChnl6.Size = new System.Drawing.Size(83, 21);
            this.textBoxCalib100MvHighChnl6.TabIndex = 197;
            // 
            // textBoxCalib100MvHighChnl7
            // 
            this.textBoxCalib100MvHighChnl7.Location = new System.Drawing.Point(173, 297);
            this.textBoxCalib100MvHighChnl7.Name = "textBoxCalib100MvHighChnl7";
            this.textBoxCalib100MvHighChnl7.Size = new System.Drawing.Size(83, 21);
            this.textBoxCalib100MvHighChnl7.TabIndex = 198;
            // 
            // textBoxCalib1000MvLowChnl7
            // 
            this.textBoxCalib1000MvLowChnl7.Location = new System.Drawing.Point(292, 297);
            this.textBoxCalib1000MvLowChnl7.Name = "textBoxCalib1000MvLowChnl7";
            this.textBoxCalib1000MvLowChnl7.Size = new System.Drawing.Size(83, 21);
            this.textBoxCalib1000MvLowChnl7.TabIndex = 200;
            // 
            // textBoxCalib1000MvLowChnl6
            // 
            this.textBoxCalib1000MvLowChnl6.Location = new System.Drawing.Point(292, 271);
            this.textBoxCalib1000MvLowChnl6.Name = "textBoxCalib1000MvLowChnl6";
            this.textBoxCalib1000MvLowChnl6.Size = new System.Drawing.Size(83, 21);
            this.textBoxCalib1000MvLowChnl6.TabIndex = 199;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label44.Location = new System.Drawing.Point(10, 221);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(38, 12);
            this.label44.TabIndex = 183;
            this.label44.Text = "通道4";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label45.Location = new System.Drawing.Point(10, 247);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(38, 12);
            this.label45.TabIndex = 184;
            this.label45.Text = "通道5";
            // 
            // textBoxCalib100MvLowChnl4
            // 
            this.textBoxCalib100MvLowChnl4.Location = new System.Drawing.Point(57, 218);
            this.textBoxCalib100MvLowChnl4.Name = "textBoxCalib100MvLowChnl4";
            this.textBoxCalib100MvLowChnl4.Size = new System.Drawing.Size(83, 21);
            this.textBoxCalib100MvLowChnl4.TabIndex = 185;
            // 
            // textBoxCalib100MvLowChnl5
            // 
            this.textBoxCalib100MvLowChnl5.Location = new System.Drawing.Point(57, 244);
            this.textBoxCalib100MvLowChnl5.Name = "textBoxCalib100MvLowChnl5";
            this.textBoxCalib100MvLowChnl5.Size = new System.Drawing.Size(83, 21);
            this.textBoxCalib100MvLowChnl5.TabIndex = 186;
            // 
            // textBoxCalib1000MvHighChnl5
            // 
            this.textBoxCalib1000MvHighChnl5.Location = new System.Drawing.Point(415, 244);
            this.textBoxCalib1000MvHighChnl5.Name = "textBoxCalib1000MvHighChnl5";
            this.textBoxCalib1000MvHighChnl5.Size = new System.Drawing.Size(83, 21);
            this.textBoxCalib1000MvHighChnl5.TabIndex = 192;
            // 
            // textBoxCalib1000MvHighChnl4
            // 
            this.textBoxCalib1000MvHighChnl4.Location = new System.Drawing.Point(415, 218);
            this.textBoxCalib1000MvHighChnl4.Name = "textBoxCalib1000MvHighChnl4";
            this.textBoxCalib1000MvHighChnl4.Size = new System.Drawing.Size(83, 21);
            this.textBoxCalib1000MvHighChnl4.TabIndex = 191;
            // 
            // textBoxCalib100MvHighChnl4
            // 
            this.textBoxCalib100MvHighChnl4.Location = new System.Drawing.Point(173, 218);
            this.textBoxCalib100MvHighChnl4.Name = "textBoxCalib100MvHighChnl4";
            this.textBoxCalib100MvHighChnl4.Size = new System.Drawing.Size(83, 21);
            this.textBoxCalib100MvHighChnl4.TabIndex = 187;
            // 
            // textBoxCalib100MvHighChnl5
            // 
            this.textBoxCalib100MvHighChnl5.Location = new System.Drawing.Point(173, 244);
            this.textBoxCalib100MvHighChnl5.Name = "textBoxCalib100MvHighChnl5";
            this.textBoxCalib100MvHighChnl5.Size = new System.Drawing.Size(83, 21);
            this.textBoxCalib100MvHighChnl5.TabIndex = 188;
            // 
            // textBoxCalib1000MvLowChnl5
            // 
            this.textBoxCalib1000MvLowChnl5.Location = new System.Drawing.Point(292, 244);
            this.textBoxCalib1000MvLowChnl5.Name = "textBoxCalib1000MvLowChnl5";
            this.textBoxCalib1000MvLowChnl5.Size = new System.Drawing.Size(83, 21);
            this.textBoxCalib1000MvLowChnl5.TabIndex = 190;
            // 
            // textBoxCalib1000MvLowChnl4
            // 
            this.textBoxCalib1000MvLowChnl4.Location = new System.Drawing.Point(292, 218);
            this.textBoxCalib1000MvLowChnl4.Name = "textBoxCalib1000MvLowChnl4";
            this.textBoxCalib1000MvLowChnl4.Size = new System.Drawing.Size(83, 21);
            this.textBoxCalib1000MvLowChnl4.TabIndex = 189;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label40.Location = new System.Drawing.Point(10, 168);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(38, 12);
            this.label40.TabIndex = 173;
            this.label40.Text = "通道2";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label41.Location = new System.Drawing.Point(10, 194);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(38, 12);
            this.label41.TabIndex = 174;
            this.label41.Text = "通道3";
            // 
            // textBoxCalib100MvLowChnl2
            // 
            this.textBoxCalib100MvLowChnl2.Location = new System.Drawing.Point(57, 165);
            this.textBoxCalib100MvLowChnl2.Name = "textBoxCalib100MvLowChnl2";
            this.textBoxCalib100MvLowChnl2.Size = new System.Drawing.Size(83, 21);
            this.textBoxCalib100MvLowChnl2.TabIndex = 175;
            // 
            // textBoxCalib100MvLowChnl3
            // 
            this.textBoxCalib100MvLowChnl3.Location = new System.Drawing.Point(57, 191);
            this.textBoxCalib100MvLowChnl3.Name = "textBoxCalib100MvLowChnl3";
            this.textBoxCalib100MvLowChnl3.Size = new System.Drawing.Size(83, 21);
            this.textBoxCalib100MvLowChnl3.TabIndex = 176;
            // 
            // textBoxCalib1000MvHighChnl3
            // 
            this.textBoxCalib1000MvHighChnl3.Location = new System.Drawing.Point(415, 191);
            this.textBoxCalib1000MvHighChnl3.Name = "textBoxCalib1000MvHighChnl3";
            this.textBoxCalib1000MvHighChnl3.Size = new System.Drawing.Size(83, 21);
            this.textBoxCalib1000MvHighChnl3.TabIndex = 182;
            // 
            // textBoxCalib1000MvHighChnl2
            // 
            this.textBoxCalib1000MvHighChnl2.Location = new System.Drawing.Point(415, 165);
            this.textBoxCalib1000MvHighChnl2.Name = "textBoxCalib1000MvHighChnl2";
            this.textBoxCalib1000MvHighChnl2.Size = new System.Drawing.Size(83, 21);
            this.textBoxCalib1000MvHighChnl2.TabIndex = 181;
            // 
            // textBoxCalib100MvHighChnl2
            // 
            this.textBoxCalib100MvHighChnl2.Location = new System.Drawing.Point(173, 165);
            this.textBoxCalib100MvHighChnl2.Name = "textBoxCalib100MvHighChnl2";
            this.textBoxCalib100MvHighChnl2.Size = new System.Drawing.Size(83, 21);
            this.textBoxCalib100MvHighChnl2.TabIndex = 177;
            // 
            // textBoxCalib100MvHighChnl3
            // 
            this.textBoxCalib100MvHighChnl3.Location = new System.Drawing.Point(173, 191);
            this.textBoxCalib100MvHighChnl3.Name = "textBoxCalib100MvHighChnl3";
            this.textBoxCalib100MvHighChnl3.Size = new System.Drawing.Size(83, 21);
            this.textBoxCalib100MvHighChnl3.TabIndex = 178;
            // 
            // textBoxCalib1000MvLowChnl3
            // 
            this.textBoxCalib1000MvLowChnl3.Location = new System.Drawing.Point(292, 191);
            this.textBoxCalib1000MvLowChnl3.Name = "textBoxCalib1000MvLowChnl3";
            this.textBoxCalib1000MvLowChnl3.Size = new System.Drawing.Size(83, 21);
            this.textBoxCalib1000MvLowChnl3.TabIndex = 180;
            // 
            // textBoxCalib1000MvLowChnl2
            // 
            this.textBoxCalib1000MvLowChnl2.Location = new System.Drawing.Point(292, 165);
            this.textBoxCalib1000MvLowChnl2.Name = "textBoxCalib1000MvLowChnl2";
            this.textBoxCalib1000MvLowChnl2.Size = new System.Drawing.Size(83, 21);
            this.textBoxCalib1000MvLowChnl2.TabIndex = 179;
            // 
            // comboBoxDevicePort
            // 
            this.comboBoxDevicePort.FormattingEnabled = true;
            this.comboBoxDevicePort.Location = new System.Drawing.Point(4, -5);
            this.comboBoxDevicePort.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxDevicePort.Name = "comboBoxDevicePort";
            this.comboBoxDevicePort.Size = new System.Drawing.Size(60, 20);
            this.comboBoxDevicePort.TabIndex = 152;
            this.comboBoxDevicePort.DropDownClosed += new System.EventHandler(this.comboBoxDevicePort_DropDownClosed);
            // 
            // UCFlex4025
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
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "UCFlex4025";
            this.Size = new System.Drawing.Size(1374, 878);
            this.Load += new System.EventHandler(this.UCFlex4025_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBoxFactoryCalib.ResumeLayout(false);
            this.groupBoxFactoryCalib.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
