/*
 * Provides a WinForms panel that configures and calibrates a device over a serial link through a
 * background communication service. The per-channel settings and readings are laid out as six
 * channel rows. Starting communication creates the service, runs its DoWork loop on a separate
 * thread and subscribes to its MessageSend event. Each button handler then builds a CommRequest
 * from a command code and optional DataUnion words and queues it. Replies arrive on the worker
 * thread, are marshalled to the UI thread with Invoke, and are dispatched by command in Message,
 * which fills the channel-indexed control arrays built in the Load handler. Every write reply
 * queues a matching read, and calibration points can also be copied between the text boxes,
 * in-memory arrays and a CSV file.
 */
#region NameSpaceReference

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using Com.DrasaRen.FlexOneSet.Utils;
using Com.DrasaRen.FlexOneSet.Common;
using Com.DrasaRen.FlexOneSet.GUI;
using System.Threading;



#endregion


namespace Com.DrasaRen.FlexOneSet.GUI.Flex4015
{
    public class UCFlex4015 : UserControl, ICommController
    {
        #region Private Fields

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Public, and also exposed through the DeviceCommParams property. Assigning the field
        /// directly skips the refresh of textBoxCommParams that the property setter performs. Null
        /// means no connection settings have been chosen, which makes buttonStartComm_Click open
        /// the settings dialog; Stop resets it to null.
        /// </summary>
        public DeviceCommParams deviceCommParams;
        private int msv;
        /// <summary>
        /// Non-null exactly while a session exists: buttonStartComm_Click creates it and Stop
        /// clears it, and IsRunning tests only this reference. Every Get/Set helper dereferences it
        /// without a check, so those helpers must only be reached after IsRunning succeeds or from
        /// inside a started session.
        /// </summary>
        private CommSrviceFlex4015 commService;
        /// <summary>
        /// Channel-indexed views of the designer controls, filled in the Load handler so that index
        /// i always means channel i. Message, the Set helpers and the CSV and memory copies walk
        /// these arrays instead of the named controls.
        /// </summary>
        private TextBox[] arrayTextBoxMSV;
        private TextBox[] arrayTextBoxCalibedValue;
        private TextBox[] arrayTextBoxCalibedMSV;
        private ComboBox[] arrayComboBoxSensorType;
        private ComboBox[] arrayComboBoxFilterOrder;
        private TextBox[] arrayTextBoxCalib100MvLow;
        private TextBox[] arrayTextBoxCalib100MvHigh;
        private TextBox[] arrayTextBoxCalib1000MvLow;
        private TextBox[] arrayTextBoxCalib1000MvHigh;

        /// <summary>
        /// In-memory copy of the four calibration point sets, one int per channel. The
        /// save-to-memory button writes them and the load-from-memory button reads them back. They
        /// are allocated in the Load handler, so they hold zeros until the first save.
        /// </summary>
        private int[] arrayCalib100MvLow;
        private int[] arrayCalib100MvHigh;
        private int[] arrayCalib1000MvLow;
        private int[] arrayCalib1000MvHigh;
        #endregion

        #region Windows.Designer Field.设计器构建的控件
        private Button buttonStartComm;
        private Button buttonStopComm;
        private TextBox textBoxCommParams;
        private TextBox textBoxCurrentStatus;
        private Label label1;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private Button buttonGetDeviceInfo;
        private Button buttonGetModInfo;
        private Button buttonSetModInfo;
        private Button buttonFillModInfo;
        private TextBox textBoxDeviceInfo;
        private TextBox textBoxDeviceManuDate;
        private TextBox textBoxDeviceManuTime;
        private TextBox textBoxDeviceSerNo;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label8;
        private Label label9;
        private Label label10;
        private TextBox textBoxUsartAddress;
        private ComboBox comboBoxUsartProtocol;
        private ComboBox comboBoxUsartBaudrate;
        private ComboBox comboBoxUsartDataBits;
        private ComboBox comboBoxUsartStopBits;
        private ComboBox comboBoxUsartParity;
        private TextBox textBoxUsartResponseDelay;
        private TextBox textBoxUsartAddressSwitch;
        private TextBox textBoxUsartActiveOutputInterval;
        private Button buttonSetUsart;
        private Button buttonGetUsart;
        private GroupBox groupBox3;
        private Label label14;
        private ProgressBar progressBar;
        private Button buttonGetSensorType;
        private Label label11;
        private Button buttonSetSensorType;
        private ComboBox comboBoxSensorTypeAll;
        private ComboBox comboBoxSensorTypeChnl0;
        private ComboBox comboBoxSensorTypeChnl1;
        private Label label12;
        private Label label13;
        private Label label15;
        private ComboBox comboBoxFilterOrderChnl1;
        private ComboBox comboBoxFilterOrderChnl0;
        private ComboBox comboBoxFilterOrderAll;
        private Button buttonSetFilterOrder;
        private Label label19;
        private Button buttonGetFilterOrder;
        private Label label16;
        private Button buttonGetMSV;
        private TextBox textBoxMSVChnl0;
        private TextBox textBoxMSVChnl1;
        private TextBox textBoxCalibedMSVChnl1;
        private TextBox textBoxCalibedMSVChnl0;
        private Label label17;
        private Button buttonGetCalibedMSV;
        private TextBox textBoxCalibValueChnl1;
        private TextBox textBoxCalibValueChnl0;
        private Label label18;
        private Button buttonSetCalibedValue;
        private Button buttonGetCalibedValue;
        private Button buttonRefreshAllParams;
        private TextBox textBoxCalib1000MvLowChnl0;
        private Label label22;
        private TextBox textBoxCalib1000MvLowChnl1;
        private Button buttonSetCalib100MvHigh;
        private Button buttonGetCalib1000MvLow;
        private Button buttonGetCalib100MvHigh;
        private Button buttonSetCalib1000MvLow;
        private TextBox textBoxCalib100MvHighChnl1;
        private Label label23;
        private TextBox textBoxCalib100MvHighChnl0;
        private TextBox textBoxCalib1000MvHighChnl0;
        private Label label20;
        private TextBox textBoxCalib1000MvHighChnl1;
        private Button buttonSetCalib100MvLow;
        private Button buttonGetCalib1000MvHigh;
        private Button buttonGetCalib100MvLow;
        private Button buttonSetCalib1000MvHigh;
        private TextBox textBoxCalib100MvLowChnl1;
        private CheckBox checkBoxAutoFillCalib;
        private TextBox textBoxCalib100MvLowChnl0;
        private RadioButton radioButtonMeasureModeAD;
        private Label label21;
        private RadioButton radioButtonMeasureModeData;
        private Button buttonGetMeasureMode;
        private Label label25;
        private Label label24;
        private GroupBox groupBoxFactoryCalib;
        private TextBox textBoxCalibValueChnl5;
        private TextBox textBoxCalibValueChnl4;
        private ComboBox comboBoxSensorTypeChnl4;
        private TextBox textBoxCalibedMSVChnl5;
        private ComboBox comboBoxSensorTypeChnl5;
        private TextBox textBoxCalibedMSVChnl4;
        private Label label30;
        private Label label31;
        private TextBox textBoxMSVChnl5;
        private TextBox textBoxMSVChnl4;
        private ComboBox comboBoxFilterOrderChnl5;
        private ComboBox comboBoxFilterOrderChnl4;
        private TextBox textBoxCalibValueChnl3;
        private TextBox textBoxCalibedMSVChnl3;
        private ComboBox comboBoxSensorTypeChnl3;
        private Label label27;
        private TextBox textBoxMSVChnl3;
        private ComboBox comboBoxFilterOrderChnl3;
        private TextBox textBoxCalibValueChnl2;
        private TextBox textBoxCalibedMSVChnl2;
        private ComboBox comboBoxSensorTypeChnl2;
        private Label label26;
        private TextBox textBoxMSVChnl2;
        private ComboBox comboBoxFilterOrderChnl2;
        private Label label44;
        private Label label45;
        private TextBox textBoxCalib100MvLowChnl4;
        private TextBox textBoxCalib100MvLowChnl5;
        private TextBox textBoxCalib1000MvHighChnl5;
        private TextBox textBoxCalib1000MvHighChnl4;
        private TextBox textBoxCalib100MvHighChnl4;
        private TextBox textBoxCalib100MvHighChnl5;
        private TextBox textBoxCalib1000MvLowChnl5;
        private TextBox textBoxCalib1000MvLowChnl4;
        private Label label40;
        private Label label41;
        private TextBox textBoxCalib100MvLowChnl2;
        private TextBox textBoxCalib100MvLowChnl3;
        private TextBox textBoxCalib1000MvHighChnl3;
        private TextBox textBoxCalib1000MvHighChnl2;
        private TextBox textBoxCalib100MvHighChnl2;
        private TextBox textBoxCalib100MvHighChnl3;
        private TextBox textBoxCalib1000MvLowChnl3;
        private TextBox textBoxCalib1000MvLowChnl2;
        private Button buttonLoadCalibFromMemory;
        private Button buttonSaveCalibToMemory;
        private Button buttonLoadCalibFromFile;
        private Button buttonSaveCalibToFile;
        private Button buttonSetCalibFromFile;
        private Button buttonSetCalibFromMemory;
        #endregion

        #region User32
        /// <summary>
        /// Win32 GetFocus returns the handle of the window that has keyboard focus on the calling
        /// thread, or a zero handle when there is none. GetFocusedControl maps that handle back to
        /// a WinForms control.
        /// </summary>
        [DllImport("user32", CharSet = CharSet.Auto)]
        internal static extern IntPtr GetFocus();
        #endregion

        #region Protected Methods

        /// <summary>
        /// Standard designer disposal: the components container is released only on explicit
        /// disposal, and then the base control disposes its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Designer-built layout. Besides positions and captions, it wires every Click,
        /// SelectedIndexChanged and CheckedChanged handler of this class and hooks UCFlex4015_Load,
        /// so renaming a handler must be mirrored here. The progress bar starts as Marquee, but the
        /// Load handler switches it to Blocks until communication starts.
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
            this.buttonSaveCalibToMemory = new System.Windows.Forms.Button();
            this.buttonLoadCalibFromMemory = new System.Windows.Forms.Button();
            this.buttonLoadCalibFromFile = new System.Windows.Forms.Button();
            this.buttonSaveCalibToFile = new System.Windows.Forms.Button();
            this.buttonSetCalibFromMemory = new System.Windows.Forms.Button();
            this.buttonSetCalibFromFile = new System.Windows.Forms.Button();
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
            this.groupBox3.Size = new System.Drawing.Size(499, 259);
            this.groupBox3.TabIndex = 115;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "AI 通道配置（模拟量输入）";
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
            this.label30.Location = new System.Drawing.Point(13, 201);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(38, 12);
            this.label30.TabIndex = 162;
            this.label30.Text = "通道4";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label31.Location = new System.Drawing.Point(13, 227);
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
            this.label27.Location = new System.Drawing.Point(13, 175);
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
            this.label26.Location = new System.Drawing.Point(13, 149);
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
            this.label12.Location = new System.Drawing.Point(13, 97);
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
            this.label13.Location = new System.Drawing.Point(13, 123);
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
            this.checkBoxAutoFillCalib.Location = new System.Drawing.Point(257, 24);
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
            this.label25.Location = new System.Drawing.Point(14, 141);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(38, 12);
            this.label25.TabIndex = 149;
            this.label25.Text = "通道1";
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
            // groupBoxFactoryCalib
            // 
            this.groupBoxFactoryCalib.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.groupBoxFactoryCalib.Controls.Add(this.buttonSetCalibFromFile);
            this.groupBoxFactoryCalib.Controls.Add(this.buttonSetCalibFromMemory);
            this.groupBoxFactoryCalib.Controls.Add(this.buttonLoadCalibFromFile);
            this.groupBoxFactoryCalib.Controls.Add(this.buttonSaveCalibToFile);
            this.groupBoxFactoryCalib.Controls.Add(this.buttonLoadCalibFromMemory);
            this.groupBoxFactoryCalib.Controls.Add(this.buttonSaveCalibToMemory);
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
            this.groupBoxFactoryCalib.Size = new System.Drawing.Size(526, 354);
            this.groupBoxFactoryCalib.TabIndex = 148;
            this.groupBoxFactoryCalib.TabStop = false;
            this.groupBoxFactoryCalib.Text = "工厂校准";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label44.Location = new System.Drawing.Point(14, 221);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(38, 12);
            this.label44.TabIndex = 183;
            this.label44.Text = "通道4";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label45.Location = new System.Drawing.Point(14, 247);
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
            this.label40.Location = new System.Drawing.Point(14, 168);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(38, 12);
            this.label40.TabIndex = 173;
            this.label40.Text = "通道2";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label41.Location = new System.Drawing.Point(14, 194);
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
            // buttonSaveCalibToMemory
            // 
            this.buttonSaveCalibToMemory.Location = new System.Drawing.Point(16, 289);
            this.buttonSaveCalibToMemory.Name = "buttonSaveCalibToMemory";
            this.buttonSaveCalibToMemory.Size = new System.Drawing.Size(109, 23);
            this.buttonSaveCalibToMemory.TabIndex = 193;
            this.buttonSaveCalibToMemory.Text = "校准参数存到内存";
            this.buttonSaveCalibToMemory.UseVisualStyleBackColor = true;
            this.buttonSaveCalibToMemory.Click += new System.EventHandler(this.buttonSaveCalibToMemory_Click);
            // 
            // buttonLoadCalibFromMemory
            // 
            this.buttonLoadCalibFromMemory.Location = new System.Drawing.Point(131, 289);
            this.buttonLoadCalibFromMemory.Name = "buttonLoadCalibFromMemory";
            this.buttonLoadCalibFromMemory.Size = new System.Drawing.Size(122, 23);
            this.buttonLoadCalibFromMemory.TabIndex = 194;
            this.buttonLoadCalibFromMemory.Text = "从内存恢复校准参数";
            this.buttonLoadCalibFromMemory.UseVisualStyleBackColor = true;
            this.buttonLoadCalibFromMemory.Click += new System.EventHandler(this.buttonLoadCalibFromMemory_Click);
            // 
            // buttonLoadCalibFromFile
            // 
            this.buttonLoadCalibFromFile.Location = new System.Drawing.Point(131, 325);
            this.buttonLoadCalibFromFile.Name = "buttonLoadCalibFromFile";
            this.buttonLoadCalibFromFile.Size = new System.Drawing.Size(122, 23);
            this.buttonLoadCalibFromFile.TabIndex = 196;
            this.buttonLoadCalibFromFile.Text = "从文件恢复校准参数";
            this.buttonLoadCalibFromFile.UseVisualStyleBackColor = true;
            this.buttonLoadCalibFromFile.Click += new System.EventHandler(this.buttonLoadCalibFromFile_Click);
            // 
            // buttonSaveCalibToFile
            // 
            this.buttonSaveCalibToFile.Location = new System.Drawing.Point(16, 325);
            this.buttonSaveCalibToFile.Name = "buttonSaveCalibToFile";
            this.buttonSaveCalibToFile.Size = new System.Drawing.Size(109, 23);
            this.buttonSaveCalibToFile.TabIndex = 195;
            this.buttonSaveCalibToFile.Text = "校准参数存到文件";
            this.buttonSaveCalibToFile.UseVisualStyleBackColor = true;
            this.buttonSaveCalibToFile.Click += new System.EventHandler(this.buttonSaveCalibToFile_Click);
            // 
            // buttonSetCalibFromMemory
            // 
            this.buttonSetCalibFromMemory.Location = new System.Drawing.Point(259, 289);
            this.buttonSetCalibFromMemory.Name = "buttonSetCalibFromMemory";
            this.buttonSetCalibFromMemory.Size = new System.Drawing.Size(122, 23);
            this.buttonSetCalibFromMemory.TabIndex = 195;
            this.buttonSetCalibFromMemory.Text = "设置";
            this.buttonSetCalibFromMemory.UseVisualStyleBackColor = true;
            this.buttonSetCalibFromMemory.Click += new System.EventHandler(this.buttonSetCalibFromMemory_Click);
            // 
            // buttonSetCalibFromFile
            // 
            this.buttonSetCalibFromFile.Location = new System.Drawing.Point(259, 325);
            this.buttonSetCalibFromFile.Name = "buttonSetCalibFromFile";
            this.buttonSetCalibFromFile.Size = new System.Drawing.Size(122, 23);
            this.buttonSetCalibFromFile.TabIndex = 197;
            this.buttonSetCalibFromFile.Text = "设置";
            this.buttonSetCalibFromFile.UseVisualStyleBackColor = true;
            this.buttonSetCalibFromFile.Click += new System.EventHandler(this.buttonSetCalibFromFile_Click);
            // 
            // UCFlex4015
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
            this.Name = "UCFlex4015";
            this.Size = new System.Drawing.Size(1374, 768);
            this.Load += new System.EventHandler(this.UCFlex4015_Load);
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
        #endregion
        #region Constructor
        /// <summary>
        /// Setting this property stores the parameters and immediately rewrites the summary line in
        /// textBoxCommParams through setCommParams, which reads every field of the new value.
        /// </summary>
        public DeviceCommParams DeviceCommParams
        {
            get
            {
                return deviceCommParams;
            }
            set
            {
                deviceCommParams = value;
                setCommParams();
            }
        }
        /// <summary>
        /// Only builds the controls. Channel arrays, combo data sources and initial enable states
        /// are set later in UCFlex4015_Load, once the control is loaded.
        /// </summary>
        public UCFlex4015()
        {
            InitializeComponent();

        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Starts a session. Without stored parameters it first asks for them in a modal dialog and
        /// gives up unless the dialog closes with OK. It then creates the service, subscribes to
        /// its replies, runs DoWork on a named worker thread and queues a full read of the device.
        /// The screen fills in as the replies arrive. The Start button is disabled so that a second
        /// service cannot be created while one exists.
        /// </summary>
        private void buttonStartComm_Click(object sender, EventArgs e)
        {
            if (deviceCommParams == null)
            {
                FormDeviceCommParams formDeviceCommParams = new FormDeviceCommParams();
                if (DialogResult.OK == formDeviceCommParams.ShowDialog())
                {
                    // Keeps the dialog's parameters and refreshes the summary line, which is the
                    // same work the property setter does.
                    deviceCommParams = formDeviceCommParams.deviceCommParams;
                    setCommParams();
                }
                else
                {
                    return;
                }
            }
            // A new service is built for every start and is bound to the parameters current at
            // that moment.
            commService = new CommSrviceFlex4015(deviceCommParams);
            // Subscribed before the thread starts, so no reply raised by DoWork can arrive without
            // a handler.
            commService.MessageSend += _subthread_MessageSend;

            // The service's DoWork runs on a new worker thread.
            Thread thread = new Thread(new ThreadStart(commService.DoWork));
            thread.Name = "CommServiceFlex4015";
            thread.Start();
            while (!thread.IsAlive) ;
            // Requests are only queued on the service; this call returns at once, and the values
            // appear later through Message.
            RefreshDeviceParams();
            // Stop is where Start is enabled again and Stop is disabled.
            buttonStartComm.Enabled = false;
            buttonStopComm.Enabled = true;
             progressBar.Style = ProgressBarStyle.Marquee;
             

        }
        /// <summary>
        /// Queues nine read requests in a fixed order: module info, device name/version, address
        /// switch, serial settings, live values, calibration values, calibrated values, filter
        /// order and sensor type. The measurement mode and the four factory calibration point sets
        /// are not part of this refresh; each has its own read button. Each reply is handled
        /// independently in Message.
        /// </summary>
        private void RefreshDeviceParams()
        {
            GetModInfo();
            GetDeviceInfo();
            GetUsartAddressSwitch();
            GetUsart();
            GetMSV();
            GetCalibValue();
            GetCalibedMSV();
            GetFilterOrder();
            GetSensorType();
           
        }
        private void buttonStopComm_Click(object sender, EventArgs e)
        {
            Stop();

        }




        /// <summary>
        /// One-time setup once the control is loaded. It allocates the calibration memory arrays
        /// and groups the per-channel controls into arrays. It binds every combo box to its list
        /// from Flex4015DataModel, showing Name and using Value as the selected value, and sets the
        /// idle state of the buttons. It also hides the factory calibration group and locks the
        /// manufacturing-info fields; nothing in this class makes them visible or editable again.
        /// </summary>
        private void UCFlex4015_Load(object sender, EventArgs e)
        {
            arrayCalib100MvLow= new int[Flex4015DataModel.CHANNEL_TOTALNUM_SNRINPUT];
            arrayCalib100MvHigh= new int[Flex4015DataModel.CHANNEL_TOTALNUM_SNRINPUT];
            arrayCalib1000MvLow= new int[Flex4015DataModel.CHANNEL_TOTALNUM_SNRINPUT];
            arrayCalib1000MvHigh= new int[Flex4015DataModel.CHANNEL_TOTALNUM_SNRINPUT];

            // Each array lists channels 0 to 5 in order. Message and the Set helpers loop up to
            // CHANNEL_TOTALNUM_SNRINPUT over these arrays, so that constant must not exceed the
            // six entries here.
            this.arrayTextBoxMSV = new TextBox[6] { textBoxMSVChnl0, textBoxMSVChnl1, textBoxMSVChnl2, textBoxMSVChnl3, textBoxMSVChnl4, textBoxMSVChnl5 };
            this.arrayTextBoxCalibedValue = new TextBox[6] { textBoxCalibValueChnl0, textBoxCalibValueChnl1,textBoxCalibValueChnl2,textBoxCalibValueChnl3, textBoxCalibValueChnl4, textBoxCalibValueChnl5 };
            this.arrayTextBoxCalibedMSV = new TextBox[6] { textBoxCalibedMSVChnl0, textBoxCalibedMSVChnl1, textBoxCalibedMSVChnl2, textBoxCalibedMSVChnl3, textBoxCalibedMSVChnl4, textBoxCalibedMSVChnl5 };
            this.arrayComboBoxSensorType= new ComboBox[6] {comboBoxSensorTypeChnl0, comboBoxSensorTypeChnl1, comboBoxSensorTypeChnl2, comboBoxSensorTypeChnl3, comboBoxSensorTypeChnl4, comboBoxSensorTypeChnl5 };
            this.arrayComboBoxFilterOrder= new ComboBox[6] { comboBoxFilterOrderChnl0, comboBoxFilterOrderChnl1, comboBoxFilterOrderChnl2, comboBoxFilterOrderChnl3, comboBoxFilterOrderChnl4, comboBoxFilterOrderChnl5 };

            this.arrayTextBoxCalib100MvLow = new TextBox[6] { textBoxCalib100MvLowChnl0, textBoxCalib100MvLowChnl1, textBoxCalib100MvLowChnl2, textBoxCalib100MvLowChnl3, textBoxCalib100MvLowChnl4, textBoxCalib100MvLowChnl5 };
            this.arrayTextBoxCalib100MvHigh= new TextBox[6] { textBoxCalib100MvHighChnl0, textBoxCalib100MvHighChnl1, textBoxCalib100MvHighChnl2, textBoxCalib100MvHighChnl3, textBoxCalib100MvHighChnl4, textBoxCalib100MvHighChnl5 };
            this.arrayTextBoxCalib1000MvLow= new TextBox[6] { textBoxCalib1000MvLowChnl0, textBoxCalib1000MvLowChnl1, textBoxCalib1000MvLowChnl2, textBoxCalib1000MvLowChnl3, textBoxCalib1000MvLowChnl4, textBoxCalib1000MvLowChnl5 };
            this.arrayTextBoxCalib1000MvHigh = new TextBox[6] { textBoxCalib1000MvHighChnl0, textBoxCalib1000MvHighChnl1, textBoxCalib1000MvHighChnl2, textBoxCalib1000MvHighChnl3, textBoxCalib1000MvHighChnl4, textBoxCalib1000MvHighChnl5 };

            // Each combo gets its own Clone of the list. Combo boxes bound to the same list object
            // share one position in the BindingContext, so without the copy, a selection in one
            // combo would move the others too. SelectedIndex -1 leaves nothing selected, so
            // SelectedValue stays null until a read or a user choice sets it.
            this.comboBoxSensorTypeAll.DataSource = Flex4015DataModel.sensorType.Clone();
            this.comboBoxSensorTypeAll.DisplayMember = "Name";
            this.comboBoxSensorTypeAll.ValueMember = "Value";
            this.comboBoxSensorTypeAll.SelectedIndex = -1;

            this.comboBoxFilterOrderAll.DataSource = Flex4015DataModel.filterOrder.Clone();
            this.comboBoxFilterOrderAll.DisplayMember = "Name";
            this.comboBoxFilterOrderAll.ValueMember = "Value";
            this.comboBoxFilterOrderAll.SelectedIndex = -1;
            
           // All per-channel sensor combos get clones of the same list as the all-channels combo,
           // so a given index means the same entry in every one of them.
           // comboBoxSensorTypeAll_SelectedIndexChanged relies on this by copying the index rather
           // than the value.
           for(int i=0;i< arrayComboBoxSensorType.Length; i++)
            {
                arrayComboBoxSensorType[i].DataSource = Flex4015DataModel.sensorType.Clone();
                arrayComboBoxSensorType[i].DisplayMember = "Name";
                arrayComboBoxSensorType[i].ValueMember = "Value";
                arrayComboBoxSensorType[i].SelectedIndex = -1;

            }
            for (int i = 0; i < arrayComboBoxFilterOrder.Length; i++)
            {
                arrayComboBoxFilterOrder[i].DataSource = Flex4015DataModel.filterOrder.Clone();
                arrayComboBoxFilterOrder[i].DisplayMember = "Name";
                arrayComboBoxFilterOrder[i].ValueMember = "Value";
                arrayComboBoxFilterOrder[i].SelectedIndex = -1;

            }
            // The serial-setting combos are bound without cloning; each one binds a different
            // list, so no two of them move together. Protocol and baud rate are not reset to -1,
            // so they show the first entry of their list until a read replaces it.
            this.comboBoxUsartProtocol.DataSource = Flex4015DataModel.commProtocol;
            this.comboBoxUsartProtocol.DisplayMember = "Name";
            this.comboBoxUsartProtocol.ValueMember = "Value";

            this.comboBoxUsartBaudrate.DataSource = Flex4015DataModel.commBaudrate;
            this.comboBoxUsartBaudrate.DisplayMember = "Name";
            this.comboBoxUsartBaudrate.ValueMember = "Value";

            // Data bits, parity and stop bits start with no selection. buttonSetUsart_Click
            // refuses to send while any of the five serial combos has a null SelectedValue.
            this.comboBoxUsartDataBits.DataSource = Flex4015DataModel.commDatabits;
            this.comboBoxUsartDataBits.DisplayMember = "Name";
            this.comboBoxUsartDataBits.ValueMember = "Value";
            this.comboBoxUsartDataBits.SelectedIndex = -1;

            this.comboBoxUsartParity.DataSource = Flex4015DataModel.commParity;
            this.comboBoxUsartParity.DisplayMember = "Name";
            this.comboBoxUsartParity.ValueMember = "Value";
            this.comboBoxUsartParity.SelectedIndex = -1;

            this.comboBoxUsartStopBits.DataSource = Flex4015DataModel.commStopbits;
            this.comboBoxUsartStopBits.DisplayMember = "Name";
            this.comboBoxUsartStopBits.ValueMember = "Value";
            this.comboBoxUsartStopBits.SelectedIndex = -1;

            // Idle state: only Start is enabled, and the progress bar stays static until
            // buttonStartComm_Click switches it to Marquee.
            this.buttonStartComm.Enabled = true;
            this.buttonStopComm.Enabled = false;
            this.progressBar.Style = ProgressBarStyle.Blocks;

            groupBoxFactoryCalib.Visible = false;

            this.textBoxDeviceManuDate.Enabled = false;
            this.textBoxDeviceManuTime.Enabled = false;
            this.textBoxDeviceSerNo.Enabled = false;
            this.buttonFillModInfo.Visible = false;
            this.buttonSetModInfo.Visible = false;


        }



        /// <summary>
        /// Runs on the service's worker thread. Invoke hands the reply to Message on the UI thread
        /// and blocks the worker until Message returns, so controls are only touched from their own
        /// thread. The worker therefore also waits while a message box raised by Message is open.
        /// Invoke rethrows exceptions thrown inside Message, and any such exception is caught and
        /// dropped here together with Invoke's own.
        /// </summary>
        private void _subthread_MessageSend(object sender, MessageEventArgs e)
        {
            try
            {
                MessageHandler messageHandler = new MessageHandler(this.Message);
                this.Invoke(messageHandler, new object[] { e });

            }
            catch (System.Exception ex)
            {
            }
        }
        /// <summary>
        /// Prefixes the message with the current local time; each call replaces the previous status
        /// line.
        /// </summary>
        private void SetCurrentStatus(string message)
        {
            textBoxCurrentStatus.Text = System.DateTime.Now + ": " + message; ;
        }
        /// <summary>
        /// Dispatches one device reply on the UI thread. The status box turns red for any non-zero
        /// errorCode and light green otherwise, before the command-specific branch runs. Read
        /// commands write the status and, on failure, return without touching the data controls, so
        /// the previous values stay visible. Write commands report the outcome and then queue the
        /// matching read, so the screen shows what the device holds. Commands not listed fall to
        /// default and only change the colour.
        /// </summary>
        public void Message(MessageEventArgs e)
        {
            CommResponse response = e.commRespose;
            // The service's numeric command code is cast back to the enum to select the branch.
            ENUM_COMMAND_Flex4015 command = (ENUM_COMMAND_Flex4015)response.command;

            if (response.errorCode != 0)
            {
                textBoxCurrentStatus.BackColor = Color.Red;
            }
            else
            {
                textBoxCurrentStatus.BackColor = Color.LightGreen;
            }
            switch (command)
            {

                case ENUM_COMMAND_Flex4015.GET_MEASVALUE:
                    if (response.errorCode != 0)
                    {
                        SetCurrentStatus("读取测量值失败" + "\t" + response.errorText);
                        return;
                    }
                    // Live values arrive as one INT32 per channel, in channel order. With
                    // auto-fill checked, the same value is copied into all four calibration boxes
                    // of that channel. Each of those boxes is then coloured by whether the value
                    // falls inside the window for that calibration point.
                    for (int i = 0; i < Flex4015DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
                    {
                        int iMSV = (int)response.data[i].INT32;
                        arrayTextBoxMSV[i].Text = iMSV + "";
                        if (checkBoxAutoFillCalib.Checked)
                        {
                            arrayTextBoxCalib100MvLow[i].Text = iMSV + "";
                            arrayTextBoxCalib100MvHigh[i].Text = iMSV + "";
                            arrayTextBoxCalib1000MvLow[i].Text = iMSV + "";
                            arrayTextBoxCalib1000MvHigh[i].Text = iMSV + "";
                            // Each window is open at both ends, so a value equal to either bound
                            // counts as outside. For example, if the bounds were 100 and 200, a
                            // value of 150 gives white, while 100 or 200 gives yellow. The same
                            // tests appear in the four GET_MSV_* cases below, so a change to a
                            // window must be made in both places.
                            if (iMSV < Flex4015DataModel.AD_MSV_100MV_LOW_HIGH && iMSV > Flex4015DataModel.AD_MSV_100MV_LOW_LOW)
                            {
                                arrayTextBoxCalib100MvLow[i].BackColor = Color.White;
                            }
                            else
                            {
                                arrayTextBoxCalib100MvLow[i].BackColor = Color.Yellow;
                            }
                            if (iMSV < Flex4015DataModel.AD_MSV_100MV_HIGH_HIGH && iMSV > Flex4015DataModel.AD_MSV_100MV_HIGH_LOW)
                            {
                                arrayTextBoxCalib100MvHigh[i].BackColor = Color.White;
                            }
                            else
                            {
                                arrayTextBoxCalib100MvHigh[i].BackColor = Color.Yellow;
                            }
                            if (iMSV < Flex4015DataModel.AD_MSV_1000MV_LOW_HIGH && iMSV > Flex4015DataModel.AD_MSV_1000MV_LOW_LOW)
                            {
                                arrayTextBoxCalib1000MvLow[i].BackColor = Color.White;
                            }
                            else
                            {
                                arrayTextBoxCalib1000MvLow[i].BackColor = Color.Yellow;
                            }
                            if (iMSV < Flex4015DataModel.AD_MSV_1000MV_HIGH_HIGH && iMSV > Flex4015DataModel.AD_MSV_1000MV_HIGH_LOW)
                            {
                                arrayTextBoxCalib1000MvHigh[i].BackColor = Color.White;
                            }
                            else
                            {
                                arrayTextBoxCalib1000MvHigh[i].BackColor = Color.Yellow;
                            }
                        }
                    }
                    SetCurrentStatus("读取测量值成功" + "\t" + response.errorText);
                    break;
                case ENUM_COMMAND_Flex4015.GET_CALIBVALUE:
                    if (response.errorCode != 0)
                    {
                        SetCurrentStatus("读取校准值失败" + "\t" + response.errorText);
                        return;
                    }

                    // Calibration values come back as one signed 16-bit word per channel, matching
                    // the short values SetCalibValue sends.
                    for (int i = 0; i < Flex4015DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
                    {
                        short iCalibedValue = (short)response.data[i].SHORT16_0;

                        arrayTextBoxCalibedValue[i].Text = iCalibedValue + "";
                    }
                    SetCurrentStatus("读取校准值成功" + "\t" + response.errorText);
                    break;
                case ENUM_COMMAND_Flex4015.SET_CALIBVALUE:
                    if (response.errorCode != 0)
                    {
                        String errInfo = "设置校准值失败" + "\t" + response.errorText;
                        MessageBox.Show(errInfo);
                        SetCurrentStatus(errInfo);
                    }
                    else
                    {
                        String infoText = "设置校准值成功" + "\t" + response.errorText;
                        MessageBox.Show(infoText);
                        SetCurrentStatus(infoText);
                    }
                    // Re-read after both success and failure, so the boxes end up showing the
                    // device's current values rather than what was typed.
                    GetCalibValue();
                    break;
                case ENUM_COMMAND_Flex4015.GET_CALIBEDMEASVALUE:
                    if (response.errorCode != 0)
                    {
                        SetCurrentStatus("读取校准后的测量值失败" + "\t" + response.errorText);
                        return;
                    }
                    // Calibrated values are signed 16-bit words per channel, unlike the INT32 live
                    // values.
                    for (int i = 0; i < Flex4015DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
                    {
                        short iCalibedMSV = (short)response.data[i].SHORT16_0;
                        arrayTextBoxCalibedMSV[i].Text = iCalibedMSV + "";
                    }
                    SetCurrentStatus("读取校准后的测量值成功" + "\t" + response.errorText);
                    break;
                case ENUM_COMMAND_Flex4015.GET_SENSORTYPE:
                    if (response.errorCode != 0)
                    {
                        SetCurrentStatus("读取传感器类型失败" + "\t" + response.errorText);
                        return;
                    }
                    for (int i = 0; i < Flex4015DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
                    {
                        ushort iSensorType = (ushort)response.data[i].USHORT16_0;
                        // SelectedValue is given an int because the list's Value members are ints
                        // and the combo compares boxed values; a boxed ushort would not equal any
                        // entry.
                        arrayComboBoxSensorType[i].SelectedValue = (int)iSensorType;
                    }
                    SetCurrentStatus("读取传感器类型成功" + "\t" + response.errorText);
                    break;
                case ENUM_COMMAND_Flex4015.SET_SENSORTYPE:
                    if (response.errorCode != 0)
                    {
                        String errInfo = "设置传感器类型失败" + "\t" + response.errorText;
                        MessageBox.Show(errInfo);
                        SetCurrentStatus(errInfo);
                    }
                    else
                    {
                        String infoText = "设置传感器类型成功" + "\t" + response.errorText;
                        MessageBox.Show(infoText);
                        SetCurrentStatus(infoText);
                    }
                    GetSensorType();
                    break;
                case ENUM_COMMAND_Flex4015.GET_FILTERORDER:
                      if (response.errorCode != 0)
                    {
                        SetCurrentStatus("读取滤波次数失败" + "\t" + response.errorText);
                        return;
                    }
                    for (int i = 0; i < Flex4015DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
                    {
                        // Same int conversion as for sensor types, so the value matches the bound
                        // filter-order list.
                        ushort filterOrder = (ushort)response.data[i].USHORT16_0;
                        arrayComboBoxFilterOrder[i].SelectedValue = (int)filterOrder;
                    }
                    SetCurrentStatus("读取滤波次数成功" + "\t" + response.errorText);
                    break;
                case ENUM_COMMAND_Flex4015.SET_FILTERORDER:
                     if (response.errorCode != 0)
                    {
                        String errInfo = "设置滤波次数失败" + "\t" + response.errorText;
                        MessageBox.Show(errInfo);
                        SetCurrentStatus(errInfo);
                    }
                    else
                    {
                        String infoText = "设置滤波次数成功" + "\t" + response.errorText;
                        MessageBox.Show(infoText);
                        SetCurrentStatus(infoText);
                    }
                    GetFilterOrder();
                    break;
                case ENUM_COMMAND_Flex4015.GET_DEVICE_NAMEVERSION:
                    {
                        if (response.errorCode != 0)
                        {
                            SetCurrentStatus("读取硬件版本信息失败" + "\t" + response.errorText);
                            return;
                        }

                        SetCurrentStatus("读取硬件版本信息成功");
                         
                        // Reply words are [0], compared with MODULEINFO_PRODUCT_SERIES; [1], the
                        // device code; [2], the hardware version; and [3], the software version.
                        // The array is sized by MBR_DEVICE_NAMEVERSION_NUM and filled from every
                        // returned word.
                        short[] arrayResult= new short[Flex4015DataModel.MBR_DEVICE_NAMEVERSION_NUM];
                        IList<DataUnion> param = response.data;
                        for (int i = 0; i < param.Count; i++)
                        {
                            DataUnion du = (DataUnion)param[i];
                            arrayResult[i] = (short)du.SHORT16_0;
                        }
                        short deviceFoundscode = arrayResult[0];
                        short messageFoundCode = arrayResult[1];
                        short hardwareFoundVersion = arrayResult[2];
                        short softwareFoundVersion = arrayResult[3];
                        string deviceInfo = "";
                        // The device is named with CONST_DEVICE_FLEX4015 only when word 0 equals
                        // MODULEINFO_PRODUCT_SERIES and word 1 equals 4015. Any other combination
                        // shows the unrecognised-device text, but the version numbers are appended
                        // either way.
                        if( deviceFoundscode == Flex4015DataModel.MODULEINFO_PRODUCT_SERIES)
                        {
                            switch((ushort)messageFoundCode)
                            {
                                case 4015:
                                    deviceInfo = Constant.CONST_DEVICE_FLEX4015;
                                    break;
                                default:
                                    deviceInfo = "不可识别的设备";
                                        break;
                            }
                        }
                        else
                        {
                            deviceInfo = "不可识别的设备";
                        }
                        deviceInfo += " ";
                        deviceInfo += "Ver";
                        // Each version word holds the major part in its high byte and the minor
                        // part in its low byte. For example, 258 gives 258/256 = 1 and 258%256 =
                        // 2, so "1.2". The full text reads like "<name> Ver1.2 1.3", with the
                        // hardware version first and the software version second.
                        string strVer = string.Format("{0}.{1}", arrayResult[2] / 256, arrayResult[2] % 256);
                        deviceInfo += strVer;
                        deviceInfo += " ";
                        strVer = string.Format("{0}.{1}", arrayResult[3] / 256, arrayResult[3] % 256);
                        deviceInfo += strVer;
                        textBoxDeviceInfo.Text = deviceInfo;
                    }
                    break;
                case ENUM_COMMAND_Flex4015.GET_MODINFO:
                     if (response.errorCode != 0)
                    {
                        SetCurrentStatus("读取系统信息失败" + "\t" + response.errorText);
                        return;
                    }

                    SetCurrentStatus("读取系统信息成功");


                    // Module info words are [0] year, [1] month*256 + day, [2] hour*256 + minute
                    // and [3] serial number. This is the same packing buttonSetModInfo_Click uses
                    // to write them. The array has one slot more than MBR_D_MODINFO_NUM.
                    short[] arrayResultModinfo= new short[Flex4015DataModel.MBR_D_MODINFO_NUM+1];
                    IList<DataUnion> paramModinfo = response.data;
                    for (int i = 0; i < paramModinfo.Count; i++)
                    {
                        DataUnion du = (DataUnion)paramModinfo[i];
                        arrayResultModinfo[i] = (short)du.SHORT16_0;
                    }
                    // For example, word 1 = 783 splits into 783/256 = 3 and 783%256 = 15, shown as
                    // month 3 and day 15. Word 2 = 3614 gives 14 and 30, shown as "14:30". Single
                    // digits are not zero-padded, which matches what buttonFillModInfo_Click
                    // produces.
                    string strDate = string.Format("{0}-{1}-{2}", arrayResultModinfo[0], arrayResultModinfo[1] / 256,arrayResultModinfo[1]%256);
                    textBoxDeviceManuDate.Text = strDate;
                    strDate = string.Format("{0}:{1}", arrayResultModinfo[2] / 256, arrayResultModinfo[2] % 256);
                    textBoxDeviceManuTime.Text = strDate;
                    short iSerNo= arrayResultModinfo[3];
                    textBoxDeviceSerNo.Text =iSerNo+"";
                    break;
                case ENUM_COMMAND_Flex4015.SET_MODINFO:
                     if (response.errorCode != 0)
                    {
                        String errInfo = "设置系统信息失败" + "\t" + response.errorText;
                        MessageBox.Show(errInfo);
                        SetCurrentStatus(errInfo);
                    }
                    else
                    {
                        String infoText = "设置系统信息成功" + "\t" + response.errorText;
                        MessageBox.Show(infoText);
                        SetCurrentStatus(infoText);
                    }
                    GetModInfo();
                    break;
                case ENUM_COMMAND_Flex4015.GET_SYSTEM_MEASUREMOD:
                    if (response.errorCode != 0)
                    {
                        SetCurrentStatus("读取测量模式失败" + "\t" + response.errorText);
                        return;
                    }
                    // Only the first word is used; RefreshMeasureMode ticks the matching radio
                    // button.
                    ushort measureMode = (ushort)response.data[0].USHORT16_0;
                    RefreshMeasureMode(measureMode);

                    SetCurrentStatus("读取测量模式成功" + "\t" + response.errorText);
                    break;
                // Unlike the other write replies, a successful mode change only updates the status
                // line and shows no message box. A failure still shows one.
                case ENUM_COMMAND_Flex4015.SET_SYSTEM_MEASUREMOD:
                        if (response.errorCode != 0)
                    {
                        String errInfo = "设置测量模式失败" + "\t" + response.errorText;
                        MessageBox.Show(errInfo);
                        SetCurrentStatus(errInfo);
                    }
                    else
                    {
                        String infoText = "设置测量模式成功" + "\t" + response.errorText;
                        SetCurrentStatus(infoText);
                    }
                    GetMeasureMode();
                    break;
                case ENUM_COMMAND_Flex4015.GET_USART:
                    if (response.errorCode != 0)
                    {
                        SetCurrentStatus("读取通信配置失败" + "\t" + response.errorText);
                        return;
                    }
                    SetCurrentStatus("读取通信配置成功");


              
                    // Serial settings come back as eight words in this order: address, baud rate,
                    // protocol, parity, data bits, stop bits, response delay and active-output
                    // interval. buttonSetUsart_Click sends them in the same order, so the two must
                    // change together. The array has one slot more than MBR_USART_NUM.
                    short[] arrayResultUsart = new short[Flex4015DataModel.MBR_USART_NUM+1];
                    IList<DataUnion> paramUsart = response.data;
                    for (int i = 0; i < paramUsart.Count; i++)
                    {
                        DataUnion du = (DataUnion)paramUsart[i];
                        arrayResultUsart[i] = (short)du.SHORT16_0;
                    }
                    textBoxUsartAddress.Text = arrayResultUsart[0].ToString();
                    // Each code is widened to int so it can match the int Value members of the
                    // bound lists.
                    comboBoxUsartBaudrate.SelectedValue = (int)(arrayResultUsart[1]);
                    comboBoxUsartProtocol.SelectedValue = (int)(arrayResultUsart[2]);
                    comboBoxUsartParity.SelectedValue = (int)(arrayResultUsart[3]);
                    comboBoxUsartDataBits.SelectedValue = (int)(arrayResultUsart[4]);
                    comboBoxUsartStopBits.SelectedValue = (int)(arrayResultUsart[5]);
                    textBoxUsartResponseDelay.Text = arrayResultUsart[6].ToString();
                    textBoxUsartActiveOutputInterval.Text = arrayResultUsart[7].ToString();
                    break;
                case ENUM_COMMAND_Flex4015.SET_USART:
                    if (response.errorCode != 0)
                    {
                        String errInfo = "设置串口通信参数失败" + "\t" + response.errorText;

                        MessageBox.Show(errInfo);
                        SetCurrentStatus(errInfo);
                    }
                    else
                    {
                        String infoText = "设置串口通信参数成功" + "\t" + response.errorText;
                        MessageBox.Show(infoText);
                        SetCurrentStatus(infoText);
                    }
                    // After a serial-settings write, both the settings and the address switch are
                    // re-read; the switch read is queued through AddCommonRequest.
                    GetUsart();
                    GetUsartAddressSwitch();
                    break;
                case ENUM_COMMAND_Flex4015.GET_USARTADDRESSSWITCH:
                    if (response.errorCode != 0)
                    {
                        SetCurrentStatus("读取拨码开关地址失败" + "\t" + response.errorText);
                        return;
                    }
                    SetCurrentStatus("读取拨码开关地址成功");

                  

                    // A single word is expected, and the address shown is word 0.
                    short[] arrayResultUsartAddressSwitch = new short[1];
                    IList<DataUnion> paramUsartAddressSwitch = response.data;
                    for (int i = 0; i < paramUsartAddressSwitch.Count; i++)
                    {
                        DataUnion du = (DataUnion)paramUsartAddressSwitch[i];
                        arrayResultUsartAddressSwitch[i] = (short)du.SHORT16_0;
                    }

                    textBoxUsartAddressSwitch.Text = arrayResultUsartAddressSwitch[0].ToString();
                    break;
                // Each of the four GET_MSV_* cases fills one calibration column with one INT32 per
                // channel. It colours each box against that point's window, using the same test
                // the live-value auto-fill applies.
                case ENUM_COMMAND_Flex4015.GET_MSV_100MV_LOW:
                    if (response.errorCode != 0)
                    {
                        SetCurrentStatus("读取100mV低校准点失败" + "\t" + response.errorText);
                        return;
                    }
                    for (int i = 0; i < Flex4015DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
                    {
                        int iMSV = (int)response.data[i].INT32;
                        arrayTextBoxCalib100MvLow[i].Text = iMSV + "";
                        if (iMSV < Flex4015DataModel.AD_MSV_100MV_LOW_HIGH && iMSV > Flex4015DataModel.AD_MSV_100MV_LOW_LOW)
                        {
                            arrayTextBoxCalib100MvLow[i].BackColor = Color.White;
                        }
                        else
                        {
                            arrayTextBoxCalib100MvLow[i].BackColor = Color.Yellow;
                        }
                    }
                    SetCurrentStatus("读取100mV低校准点成功" + "\t" + response.errorText);
                    break;
                case ENUM_COMMAND_Flex4015.SET_MSV_100MV_LOW:
                    if (response.errorCode != 0)
                    {
                        String errInfo = "设置100mV低校准点失败" + "\t" + response.errorText;
                        MessageBox.Show(errInfo);
                        SetCurrentStatus(errInfo);
                    }
                    else
                    {
                        String infoText = "设置100mV低校准点成功" + "\t" + response.errorText;
                        MessageBox.Show(infoText);
                        SetCurrentStatus(infoText);
                    }
                    // The write is followed by a read of the same column, which also re-colours
                    // the boxes from the stored values.
                    GetMsv100MvLow();
                    break;
                case ENUM_COMMAND_Flex4015.GET_MSV_100MV_HIGH:
                    if (response.errorCode != 0)
                    {
                        SetCurrentStatus("读取100mV高校准点失败" + "\t" + response.errorText);
                        return;
                    }
                    for (int i = 0; i < Flex4015DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
                    {
                        int iMSV = (int)response.data[i].INT32;
                        arrayTextBoxCalib100MvHigh[i].Text = iMSV + "";
                        if (iMSV < Flex4015DataModel.AD_MSV_100MV_HIGH_HIGH && iMSV > Flex4015DataModel.AD_MSV_100MV_HIGH_LOW)
                        {
                            arrayTextBoxCalib100MvHigh[i].BackColor = Color.White;
                        }
                        else
                        {
                            arrayTextBoxCalib100MvHigh[i].BackColor = Color.Yellow;
                        }
                    }
                    SetCurrentStatus("读取100mV高校准点成功" + "\t" + response.errorText);
                    break;
                case ENUM_COMMAND_Flex4015.SET_MSV_100MV_HIGH:
                    if (response.errorCode != 0)
                    {
                        String errInfo = "设置100mV高校准点失败" + "\t" + response.errorText;
                        MessageBox.Show(errInfo);
                        SetCurrentStatus(errInfo);
                    }
                    else
                    {
                        String infoText = "设置100mV高校准点成功" + "\t" + response.errorText;
                        MessageBox.Show(infoText);
                        SetCurrentStatus(infoText);
                    }
                    GetMsv100MvHigh();
                    break;
                case ENUM_COMMAND_Flex4015.GET_MSV_1000MV_LOW:
                    if (response.errorCode != 0)
                    {
                        SetCurrentStatus("读取1000mV低校准点失败" + "\t" + response.errorText);
                        return;
                    }
                    for (int i = 0; i < Flex4015DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
                    {
                        int iMSV = (int)response.data[i].INT32;
                        arrayTextBoxCalib1000MvLow[i].Text = iMSV + "";
                        if (iMSV < Flex4015DataModel.AD_MSV_1000MV_LOW_HIGH && iMSV > Flex4015DataModel.AD_MSV_1000MV_LOW_LOW)
                        {
                            arrayTextBoxCalib1000MvLow[i].BackColor = Color.White;
                        }
                        else
                        {
                            arrayTextBoxCalib1000MvLow[i].BackColor = Color.Yellow;
                        }
                    }
                    SetCurrentStatus("读取1000mV低校准点成功" + "\t" + response.errorText);
                    break;
                case ENUM_COMMAND_Flex4015.SET_MSV_1000MV_LOW:
                    if (response.errorCode != 0)
                    {
                        String errInfo = "设置1000mV低校准点失败" + "\t" + response.errorText;
                        MessageBox.Show(errInfo);
                        SetCurrentStatus(errInfo);
                    }
                    else
                    {
                        String infoText = "设置1000mV低校准点成功" + "\t" + response.errorText;
                        MessageBox.Show(infoText);
                        SetCurrentStatus(infoText);
                    }
                    GetMsv1000MvLow();
                    break;
                case ENUM_COMMAND_Flex4015.GET_MSV_1000MV_HIGH:
                    if (response.errorCode != 0)
                    {
                        SetCurrentStatus("读取1000mV高校准点失败" + "\t" + response.errorText);
                        return;
                    }
                    for (int i = 0; i < Flex4015DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
                    {
                        int iMSV = (int)response.data[i].INT32;
                        arrayTextBoxCalib1000MvHigh[i].Text = iMSV + "";
                        if (iMSV < Flex4015DataModel.AD_MSV_1000MV_HIGH_HIGH && iMSV > Flex4015DataModel.AD_MSV_1000MV_HIGH_LOW)
                        {
                            arrayTextBoxCalib1000MvHigh[i].BackColor = Color.White;
                        }
                        else
                        {
                            arrayTextBoxCalib1000MvHigh[i].BackColor = Color.Yellow;
                        }
                    }
                    SetCurrentStatus("读取1000mV高校准点成功" + "\t" + response.errorText);
                    break;
                case ENUM_COMMAND_Flex4015.SET_MSV_1000MV_HIGH:
                    if (response.errorCode != 0)
                    {
                        String errInfo = "设置1000mV高校准点失败" + "\t" + response.errorText;
                        MessageBox.Show(errInfo);
                        SetCurrentStatus(errInfo);
                    }
                    else
                    {
                        String infoText = "设置1000mV高校准点成功" + "\t" + response.errorText;
                        MessageBox.Show(infoText);
                        SetCurrentStatus(infoText);
                    }
                    GetMsv1000MvHigh();
                    break;
                default:
                    break;
            }

        }

        /// <summary>
        /// Builds the one-line summary of the connection parameters. For baud rate, protocol, data
        /// bits, parity and stop bits, it scans the matching Constant list for the entry whose
        /// value equals the stored setting and takes its display name. If no entry matches, the
        /// loop ends with the list's last entry still in dataItem, so that entry's name is shown.
        /// The device address is cast to byte before display.
        /// </summary>
        private void setCommParams()
        {
            byte deviceaddress = (byte)deviceCommParams.modbusAddress;
            string comPortNumber = deviceCommParams.commPort;
            DataItem dataItem = null;
            int i;
            for (i = 0; i < Constant.commBaudrate.Count; i++)
            {
                dataItem = (DataItem)Constant.commBaudrate[i];
                if (dataItem.value == deviceCommParams.commBaudrate)
                {
                    break;
                }
            }
            string baudrate = dataItem.name;
            for (i = 0; i < Constant.commProtocol.Count; i++)
            {
                dataItem = (DataItem)Constant.commProtocol[i];
                if (dataItem.value == deviceCommParams.commProtocol)
                {
                    break;
                }
            }
            string protocol = dataItem.name;
            for (i = 0; i < Constant.commDatabits.Count; i++)
            {
                dataItem = (DataItem)Constant.commDatabits[i];
                if (dataItem.value == deviceCommParams.commDatabits)
                {
                    break;
                }
            }
            string databits = dataItem.name;
            for (i = 0; i < Constant.commParity.Count; i++)
            {
                dataItem = (DataItem)Constant.commParity[i];
                // Parity and stop bits are stored as non-int types and are cast to int for the
                // comparison with the list values.
                if (dataItem.value == (int)deviceCommParams.commParity)
                {
                    break;
                }
            }
            string parity = dataItem.name;
            for (i = 0; i < Constant.commStopbits.Count; i++)
            {
                dataItem = (DataItem)Constant.commStopbits[i];
                if (dataItem.value == (int)deviceCommParams.commStopbits)
                {
                    break;
                }
            }
            string stopbits = dataItem.name;
            // Produces one line with the address, protocol, port, baud rate, data bits, parity and
            // stop bits; the labels are fixed Chinese text.
            string commParams = string.Format("设备地址:{0} 协议:{1} {2},{3},{4}数据位,{5},{6}停止位", deviceaddress, protocol, comPortNumber, baudrate, databits, parity, stopbits);
            textBoxCommParams.Text = commParams;
        }
        /// <summary>
        /// Every button handler that talks to the device first checks IsRunning and shows the
        /// not-started message. This keeps it from calling a helper that would dereference a null
        /// commService.
        /// </summary>
        private void buttonGetDeviceInfo_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show("尚未启动通信");
                return;
            }
            GetDeviceInfo();
        }


        /// <summary>
        /// Queues a parameterless read; the GET_DEVICE_NAMEVERSION case of Message handles the
        /// reply.
        /// </summary>
        private void GetDeviceInfo()
        {

            CommRequest onceCommSend = new CommRequest();
            onceCommSend.command = (ushort)ENUM_COMMAND_Flex4015.GET_DEVICE_NAMEVERSION;
            commService.AddUserRequest(onceCommSend);
        }



        private void buttonGetModInfo_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show("尚未启动通信");
                return;
            }
            GetModInfo();
        }

        /// <summary>
        /// The GET_MODINFO case of Message handles the reply and fills the date, time and serial
        /// boxes.
        /// </summary>
        private void GetModInfo()
        {
            CommRequest onceCommSend = new CommRequest();
            onceCommSend.command = (ushort)ENUM_COMMAND_Flex4015.GET_MODINFO;
            commService.AddUserRequest(onceCommSend);
        }

        /// <summary>
        /// Reads both the settings and the switch address, mirroring what the SET_USART reply does
        /// after a write.
        /// </summary>
        private void buttonGetUsart_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show("尚未启动通信");
                return;
            }
            GetUsart();
            GetUsartAddressSwitch();
        }

        private void GetUsart()
        {
            CommRequest onceCommSend = new CommRequest();
            onceCommSend.command = (ushort)ENUM_COMMAND_Flex4015.GET_USART;
            commService.AddUserRequest(onceCommSend);
        }
        /// <summary>
        /// Queued through AddCommonRequest, as GetMSV and GetCalibedMSV are; all other requests in
        /// this class go through AddUserRequest.
        /// </summary>
        private void GetUsartAddressSwitch()
        {
            CommRequest onceCommSend = new CommRequest();
            onceCommSend.command = (ushort)ENUM_COMMAND_Flex4015.GET_USARTADDRESSSWITCH;
            commService.AddCommonRequest(onceCommSend);
        }

        /// <summary>
        /// Builds the SET_USART payload as eight ushort words in the order GET_USART returns them.
        /// The first parse failure, or any of the five serial combos without a selection, shows an
        /// error and returns before anything is queued, so a partial request is never sent.
        /// ushort.Parse rejects empty text, negatives and values above 65535.
        /// </summary>
        private void buttonSetUsart_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show("尚未启动通信");
                return;
            }
            CommRequest onceCommSend = new CommRequest();
            onceCommSend.command = (ushort)ENUM_COMMAND_Flex4015.SET_USART;
            IList<DataUnion> paramValue = onceCommSend.data;
           
            ushort iValue;
            try
            {
                iValue = ushort.Parse(textBoxUsartAddress.Text.Trim());
            }
            catch (System.Exception ex)
            {
                MessageBox.Show("输入错误!");
                return;
            }
            DataUnion du = new DataUnion();
            du.USHORT16_0 = iValue;
            paramValue.Add(du);

            if (comboBoxUsartBaudrate.SelectedValue == null || comboBoxUsartProtocol.SelectedValue == null || comboBoxUsartParity.SelectedValue == null || comboBoxUsartDataBits.SelectedValue == null || comboBoxUsartStopBits.SelectedValue == null)
            {
                MessageBox.Show("输入错误!");
                return;
            }
            // SelectedValue is unboxed as int and then narrowed to ushort. Both casts are needed
            // because a boxed int cannot be unboxed directly to ushort.
            iValue = (ushort)(int)comboBoxUsartBaudrate.SelectedValue;
            du = new DataUnion();
            du.USHORT16_0 = iValue;
            paramValue.Add(du);

            iValue = (ushort)(int)comboBoxUsartProtocol.SelectedValue;
            du = new DataUnion();
            du.USHORT16_0 = iValue;
            paramValue.Add(du);

            iValue = (ushort)(int)comboBoxUsartParity.SelectedValue;
            du = new DataUnion();
            du.USHORT16_0 = iValue;
            paramValue.Add(du);

            iValue = (ushort)(int)comboBoxUsartDataBits.SelectedValue;
            du = new DataUnion();
            du.USHORT16_0 = iValue;
            paramValue.Add(du);

            iValue = (ushort)(int)comboBoxUsartStopBits.SelectedValue;
            du = new DataUnion();
            du.USHORT16_0 = iValue;
            paramValue.Add(du);
            try
            {
                iValue = ushort.Parse(textBoxUsartResponseDelay.Text.Trim());
            }
            catch (System.Exception ex)
            {
                MessageBox.Show("输入错误!");
                return;
            }
            du = new DataUnion();
            du.USHORT16_0 = iValue;
            paramValue.Add(du);

            try
            {
                iValue = ushort.Parse(textBoxUsartActiveOutputInterval.Text.Trim());
            }
            catch (System.Exception ex)
            {
                MessageBox.Show("输入错误!");
                return;
            }
            du = new DataUnion();
            du.USHORT16_0 = iValue;
            paramValue.Add(du);

            commService.AddUserRequest(onceCommSend);
        }

        /// <summary>
        /// Prepares manufacturing info locally without contacting the device. It fills the date and
        /// time from the local clock, in the Y-M-D and H:M forms buttonSetModInfo_Click parses, and
        /// advances the serial number by one. For example, "25" becomes "26". An empty serial
        /// starts from 1068 and is then advanced to 1069. Text that ushort.Parse rejects is reset
        /// to 1068 without advancing.
        /// </summary>
        private void buttonFillModInfo_Click(object sender, EventArgs e)
        {
            DateTime current = DateTime.Now;
            string strDateTime = string.Format("{0}-{1}-{2}", current.Year, current.Month, current.Day);
            textBoxDeviceManuDate.Text = strDateTime;

            strDateTime = string.Format("{0}:{1}", current.Hour, current.Minute);
            textBoxDeviceManuTime.Text = strDateTime;

            string strSerNo = textBoxDeviceSerNo.Text.Trim();
            if( ("").Equals(strSerNo))
            {
                strSerNo = textBoxDeviceSerNo.Text = "1068";
            }
            try
            {
                int iSerNo;
                iSerNo = ushort.Parse(strSerNo);
                iSerNo++;
                textBoxDeviceSerNo.Text = iSerNo + ""; ;
            }
            catch (System.Exception ex)
            {
                strSerNo = textBoxDeviceSerNo.Text = "1068";
                return;
            }
        }

        /// <summary>
        /// Parses the date, time and serial from their text boxes and packs them into four words:
        /// year, month*256 + day, hour*256 + minute and serial. For example, month 3 and day 15
        /// give 3*256 + 15 = 783, which GET_MODINFO splits back. If Split yields too few parts, for
        /// example when the date has no '-', the index lookup throws and the same catch reports it
        /// as an input error.
        /// </summary>
        private void buttonSetModInfo_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show("尚未启动通信");
                return;
            }
            CommRequest onceCommSend = new CommRequest();
            onceCommSend.command = (ushort)ENUM_COMMAND_Flex4015.SET_MODINFO;
            IList<DataUnion> paramValue = onceCommSend.data;
          
            ushort iDate,iMon,iDay;
            ushort iHour, iMinute;
            ushort iSerNo;
            try
            {
                string strDateTime = textBoxDeviceManuDate.Text.Trim();
                string[] arrayStrDate = strDateTime.Split(new char[]{'-'});

                iDate = ushort.Parse(arrayStrDate[0]);
                iMon= ushort.Parse(arrayStrDate[1]);
                iDay = ushort.Parse(arrayStrDate[2]);

                strDateTime = textBoxDeviceManuTime.Text.Trim();
                string[] arrayStrTime = strDateTime.Split(new char[]{':'});
                iHour =ushort.Parse(arrayStrTime[0]);
                iMinute= ushort.Parse(arrayStrTime[1]);

                iSerNo = ushort.Parse(textBoxDeviceSerNo.Text.Trim());
            }
            catch (System.Exception ex)
            {
                MessageBox.Show("输入错误!");
                return;
            }


            DataUnion du = new DataUnion();
            du.USHORT16_0 = iDate;
            paramValue.Add(du);

            du = new DataUnion();
            // The arithmetic is done in int, and the cast keeps the low 16 bits, so month and day
            // must each stay below 256 for the packing to round-trip.
            du.USHORT16_0 = (ushort)(iMon*256+iDay);
            paramValue.Add(du);

            du = new DataUnion();
            du.USHORT16_0 = (ushort)(iHour * 256 + iMinute);
            paramValue.Add(du);

            du = new DataUnion();
            du.USHORT16_0 = (ushort)iSerNo;
            paramValue.Add(du);

            commService.AddUserRequest(onceCommSend);
        }

        /// <summary>
        /// Same as the refresh-all button: queues the full read after the running check.
        /// </summary>
        private void buttonGetChnlParams_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show("尚未启动通信");
                return;
            }
            RefreshDeviceParams();
        }


        /// <summary>
        /// Asks the service to stop, then blocks the UI thread for 500 ms before resetting the
        /// buttons. Clearing deviceCommParams makes the next Start open the settings dialog again.
        /// Clearing commService makes IsRunning return false, so every device button handler
        /// refuses to send. It can be called when no session exists; the null check then skips only
        /// the stop request.
        /// </summary>
        public void Stop()
        {

            if (commService != null)
            {
                commService.RequestStop();
            }

            Thread.Sleep(500);
            buttonStartComm.Enabled = true;
            buttonStopComm.Enabled = false;
            deviceCommParams = null;
            progressBar.Style = ProgressBarStyle.Blocks;
            commService = null;
        }
        /// <summary>
        /// Running means only that a service object exists. The check does not look at the worker
        /// thread or the port.
        /// </summary>
        public Boolean IsRunning()
        {
            if (commService != null)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns null when no window has focus, or when the focused handle does not belong to a
        /// WinForms control, because Control.FromHandle only finds control handles.
        /// </summary>
        private Control GetFocusedControl()
        {
            Control focusedControl = null;
            // To get hold of the focused control:
            IntPtr focusedHandle = GetFocus();
            if (focusedHandle != IntPtr.Zero)
                focusedControl = Control.FromHandle(focusedHandle);
            return focusedControl;
        }

        private void buttonGetSensorType_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show("尚未启动通信");
                return;
            }
            GetSensorType();
               
        }

        private void GetSensorType()
        {
            CommRequest onceCommSend = new CommRequest();
            onceCommSend.command = (ushort)ENUM_COMMAND_Flex4015.GET_SENSORTYPE;
            commService.AddUserRequest(onceCommSend);
        }

        private void buttonSetSensorType_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show("尚未启动通信");
                return;
            }
            SetSensorType();
        }

        /// <summary>
        /// Sends one ushort per channel, in channel order. A channel without a selected type shows
        /// an error and returns before anything is queued, so either all channels are written or
        /// none are.
        /// </summary>
        private void SetSensorType()
        {
            CommRequest onceCommSend = new CommRequest();
            onceCommSend.command = (ushort)ENUM_COMMAND_Flex4015.SET_SENSORTYPE;

            DataUnion du = new DataUnion();
           for (int i = 0; i < arrayComboBoxSensorType.Length; i++)
            {
                du = new DataUnion();
                if (arrayComboBoxSensorType[i].SelectedValue == null)
                {
                    MessageBox.Show("值错误，请重新输入");
                    return;
                }
                du.USHORT16_0 = (ushort)(int)arrayComboBoxSensorType[i].SelectedValue;
                onceCommSend.data.Add(du);
            }
            commService.AddUserRequest(onceCommSend);
        }

        private void buttonGetFilterOrder_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show("尚未启动通信");
                return;
            }
            GetFilterOrder();
        }
        private void GetFilterOrder()
        {
            CommRequest onceCommSend = new CommRequest();
            onceCommSend.command = (ushort)ENUM_COMMAND_Flex4015.GET_FILTERORDER;
            commService.AddUserRequest(onceCommSend);
        }
        private void buttonSetFilterOrder_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show("尚未启动通信");
                return;
            }
            SetFilterOrder();
        }
        /// <summary>
        /// Same all-or-none rule as SetSensorType: one ushort per channel, and nothing is queued if
        /// any channel combo is empty.
        /// </summary>
        private void SetFilterOrder()
        {
            CommRequest onceCommSend = new CommRequest();
            onceCommSend.command = (ushort)ENUM_COMMAND_Flex4015.SET_FILTERORDER;
            DataUnion du = new DataUnion();
            for (int i = 0; i < arrayComboBoxFilterOrder.Length; i++)
            {
                du = new DataUnion();
                if (arrayComboBoxFilterOrder[i].SelectedValue == null)
                {
                    MessageBox.Show("值错误，请重新输入");
                    return;
                }
                du.USHORT16_0 = (ushort)(int)arrayComboBoxFilterOrder[i].SelectedValue;
                onceCommSend.data.Add(du);
            }
            commService.AddUserRequest(onceCommSend);
        }

        private void buttonGetMSV_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show("尚未启动通信");
                return;
            }
            GetMSV();
        }

        /// <summary>
        /// Live values, queued through AddCommonRequest. The reply fills the live column and, with
        /// auto-fill on, the calibration columns.
        /// </summary>
        private void GetMSV()
        {
            CommRequest onceCommSend = new CommRequest();
            onceCommSend.command = (ushort)ENUM_COMMAND_Flex4015.GET_MEASVALUE;
            commService.AddCommonRequest(onceCommSend);
        }

        private void buttonGetCalibedValue_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show("尚未启动通信");
                return;
            }
            GetCalibValue();
        }

        private void GetCalibValue()
        {
            CommRequest onceCommSend = new CommRequest();
            onceCommSend.command = (ushort)ENUM_COMMAND_Flex4015.GET_CALIBVALUE;
            commService.AddUserRequest(onceCommSend);
        }
        private void buttonSetCalibedValue_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show("尚未启动通信");
                return;
            }
            SetCalibValue();
        }

        /// <summary>
        /// Parses every channel's calibration text as float before building the request, so one bad
        /// box aborts the whole write. Each value is then cast to short, which drops the fraction
        /// toward zero: "12.7" is sent as 12 and "-3.9" as -3. Those truncated values are what
        /// GET_CALIBVALUE later shows.
        /// </summary>
        private void SetCalibValue()
        {
            float[] arrayValue = new float[Flex4015DataModel.CHANNEL_TOTALNUM_SNRINPUT];
            try
            {

                for (int i = 0; i < Flex4015DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
                {
                    string siValue = arrayTextBoxCalibedValue[i].Text;
                    arrayValue[i] = float.Parse(siValue);
                }
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("值错误，请重新输入");
                return;
            }
            CommRequest onceCommSend = new CommRequest();
            onceCommSend.command = (ushort)ENUM_COMMAND_Flex4015.SET_CALIBVALUE;
            DataUnion du = new DataUnion();
            for (int i = 0; i < Flex4015DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
            {
                du = new DataUnion();
                du.SHORT16_0 = (short)arrayValue[i];
                onceCommSend.data.Add(du);
            }
            commService.AddUserRequest(onceCommSend);
        }

        private void buttonGetCalibedMSV_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show("尚未启动通信");
                return;
            }
            GetCalibedMSV();
        }
        /// <summary>
        /// Calibrated values as one signed 16-bit word per channel, queued through
        /// AddCommonRequest.
        /// </summary>
        private void GetCalibedMSV()
        {
            CommRequest onceCommSend = new CommRequest();
            onceCommSend.command = (ushort)ENUM_COMMAND_Flex4015.GET_CALIBEDMEASVALUE;
            commService.AddCommonRequest(onceCommSend);
        }
        /// <summary>
        /// Copies the all-channels selection index to each channel combo; choosing no entry (-1)
        /// clears every channel. During Load, the all-channels combo is bound before the channel
        /// combos, so its events arrive while they are still empty. The Items.Count check skips
        /// them, because setting a non-negative index on an empty combo throws. Nothing is sent
        /// until the Set button is pressed.
        /// </summary>
        private void comboBoxSensorTypeAll_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox thisCombobox = (ComboBox)sender;

            if (thisCombobox == this.comboBoxSensorTypeAll)
            {
                if (arrayComboBoxSensorType == null)
                {
                    return;
                }
                for (int i = 0; i < arrayComboBoxSensorType.Length; i++)
                {
                    if (arrayComboBoxSensorType[i].Items.Count > 0)
                        arrayComboBoxSensorType[i].SelectedIndex = comboBoxSensorTypeAll.SelectedIndex;
                }
            }
        }


        /// <summary>
        /// Same fan-out as the sensor-type handler, applied to the filter-order combos, with the
        /// same guards.
        /// </summary>
        private void comboBoxFilterOrderAll_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox thisCombobox = (ComboBox)sender;

            if (thisCombobox == this.comboBoxFilterOrderAll)
            {
                if (arrayComboBoxFilterOrder == null)
                {
                    return;
                }
                for (int i = 0; i < arrayComboBoxFilterOrder.Length; i++)
                {
                    if (arrayComboBoxFilterOrder[i].Items.Count > 0)
                        arrayComboBoxFilterOrder[i].SelectedIndex = comboBoxFilterOrderAll.SelectedIndex;
                }
            }
        }

        private void buttonGetMeasureMode_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show("尚未启动通信");
                return;
            }
            GetMeasureMode();
        }

        /// <summary>
        /// The GET_SYSTEM_MEASUREMOD case of Message handles the reply and sets the radio buttons
        /// through RefreshMeasureMode.
        /// </summary>
        private void GetMeasureMode()
        {
            CommRequest onceCommSend = new CommRequest();
            onceCommSend.command = (ushort)ENUM_COMMAND_Flex4015.GET_SYSTEM_MEASUREMOD;
            commService.AddUserRequest(onceCommSend);
        }
        /// <summary>
        /// Clears both radio buttons first, so an unknown mode leaves neither checked.
        /// MEASUREMODE_TEMP ticks the data button and MEASUREMODE_VOL ticks the AD button. Setting
        /// Checked from code raises CheckedChanged but not Click, so this does not send a new mode
        /// back to the device.
        /// </summary>
        private void RefreshMeasureMode(ushort measureMode)
        {
            radioButtonMeasureModeAD.Checked = false;
            radioButtonMeasureModeData.Checked = false;
            if (measureMode == Flex4015DataModel.MEASUREMODE_TEMP)
            {
                radioButtonMeasureModeData.Checked = true;
            }
            if (measureMode == Flex4015DataModel.MEASUREMODE_VOL)
            {
                radioButtonMeasureModeAD.Checked = true;
            }

        }
        private void radioButtonMeasureModeAD_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void radioButtonMeasureModeData_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// A click on the AD button sends the mode immediately. When communication is not running,
        /// the message box appears, but the click has already changed the checked state. The
        /// buttons can then differ from the device until the next mode read.
        /// </summary>
        private void radioButtonMeasureModeAD_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show("尚未启动通信");
                return;
            }
            if (radioButtonMeasureModeAD.Checked)
            {
                radioButtonMeasureModeData.Checked = false;
            }
            SetMeasureMode();
        }

        private void radioButtonMeasureModeData_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show("尚未启动通信");
                return;
            }
            if (radioButtonMeasureModeData.Checked)
            {
                radioButtonMeasureModeAD.Checked = false;
            }
            SetMeasureMode();
        }

        /// <summary>
        /// Maps the checked radio button to a mode code; with neither checked, the request carries
        /// 0. A single ushort word is sent.
        /// </summary>
        private void SetMeasureMode()
        {
            ushort measureMode = 0;
            if (radioButtonMeasureModeData.Checked)
            {
                measureMode = Flex4015DataModel.MEASUREMODE_TEMP;
            }
            if (radioButtonMeasureModeAD.Checked)
            {
                measureMode = Flex4015DataModel.MEASUREMODE_VOL;
            }
            CommRequest onceCommSend = new CommRequest();
            onceCommSend.command = (ushort)ENUM_COMMAND_Flex4015.SET_SYSTEM_MEASUREMOD;

            DataUnion du;
            du = new DataUnion();

            du = new DataUnion();
            du.USHORT16_0 = measureMode;
            onceCommSend.data.Add(du);
            commService.AddUserRequest(onceCommSend);

        }

        /// <summary>
        /// Unchecking auto-fill queues reads of all four calibration columns, replacing the live
        /// values auto-fill copied in with the values stored on the device. Checking it queues
        /// nothing; the next live-value reply starts the filling. The checkbox state changes even
        /// when the not-running message appears.
        /// </summary>
        private void checkBoxAutoFillCalib_CheckedChanged(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show("尚未启动通信");
                return;
            }
            if (!checkBoxAutoFillCalib.Checked)
            {
                GetMsv1000MvHigh();
                GetMsv1000MvLow();
                GetMsv100MvHigh();
                GetMsv100MvLow();
            }
        }

        private void buttonGetCalib100MvLow_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show("尚未启动通信");
                return;
            }
            GetMsv100MvLow();
        }

        private void GetMsv100MvLow()
        {
            CommRequest onceCommSend = new CommRequest();
            onceCommSend.command = (ushort)ENUM_COMMAND_Flex4015.GET_MSV_100MV_LOW;
            commService.AddUserRequest(onceCommSend);
        }

        /// <summary>
        /// Gate for writing the 100 mV points: every channel must have PT100_3851 selected,
        /// auto-fill must be on, and AD measurement must be ticked. The checks run in that order
        /// and stop at the first failure, naming the first channel whose type is missing or
        /// different. They read only the on-screen controls, not the device.
        /// </summary>
        private bool Check100MvCalib()
        {
            for (int i = 0; i < Flex4015DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
            {
                if (arrayComboBoxSensorType[i].SelectedValue == null || (int)arrayComboBoxSensorType[i].SelectedValue != Flex4015DataModel.SENSORTYPE_PT100_3851)
                {
                    MessageBox.Show(string.Format("通道{0}的传感器类型不正确，请设置为：PT100_3851", i));
                    return false;
                }

            }
            if (!checkBoxAutoFillCalib.Checked)
            {
                MessageBox.Show(string.Format("请选择自动填充"));
                return false;
            }
            if (!radioButtonMeasureModeAD.Checked)
            {
                MessageBox.Show(string.Format("请选择AD测量"));
                return false;
            }
            return true;
        }

        private void buttonSetCalib100MvLow_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show("尚未启动通信");
                return;
            }
            if (Check100MvCalib())
            {
                SetMsv100MvLow();
            }

        }

        /// <summary>
        /// Parses each channel's box as int and sends nothing if any parse fails; otherwise it
        /// sends one INT32 per channel. The four SetMsv methods differ only in the text-box array
        /// and the command code.
        /// </summary>
        private void SetMsv100MvLow()
        {
            int[] arrayValue = new int[Flex4015DataModel.CHANNEL_TOTALNUM_SNRINPUT];
            try
            {

                for (int i = 0; i < Flex4015DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
                {
                    string siValue = arrayTextBoxCalib100MvLow[i].Text;
                    arrayValue[i] = int.Parse(siValue);
                }
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("值错误，请重新输入");
                return;
            }
            CommRequest onceCommSend = new CommRequest();
            onceCommSend.command = (ushort)ENUM_COMMAND_Flex4015.SET_MSV_100MV_LOW;
            DataUnion du = new DataUnion();
            for (int i = 0; i < Flex4015DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
            {
                du = new DataUnion();
                du.INT32 = arrayValue[i];
                onceCommSend.data.Add(du);
            }
            commService.AddUserRequest(onceCommSend);
        }

        private void buttonGetCalib100MvHigh_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show("尚未启动通信");
                return;
            }
            GetMsv100MvHigh();
        }

        private void GetMsv100MvHigh()
        {
            CommRequest onceCommSend = new CommRequest();
            onceCommSend.command = (ushort)ENUM_COMMAND_Flex4015.GET_MSV_100MV_HIGH;
            commService.AddUserRequest(onceCommSend);
        }

        private void buttonSetCalib100MvHigh_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show("尚未启动通信");
                return;
            }
            if (Check100MvCalib())
            {
                SetMsv100MvHigh();
            }

        }

        private void SetMsv100MvHigh()
        {
            int[] arrayValue = new int[Flex4015DataModel.CHANNEL_TOTALNUM_SNRINPUT];
            try
            {

                for (int i = 0; i < Flex4015DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
                {
                    string siValue = arrayTextBoxCalib100MvHigh[i].Text;
                    arrayValue[i] = int.Parse(siValue);
                }
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("值错误，请重新输入");
                return;
            }
            CommRequest onceCommSend = new CommRequest();
            onceCommSend.command = (ushort)ENUM_COMMAND_Flex4015.SET_MSV_100MV_HIGH;
            DataUnion du = new DataUnion();
            for (int i = 0; i < Flex4015DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
            {
                du = new DataUnion();
                du.INT32 = arrayValue[i];
                onceCommSend.data.Add(du);
            }
            commService.AddUserRequest(onceCommSend);
        }

        private void buttonGetCalib1000MvLow_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show("尚未启动通信");
                return;
            }
            GetMsv1000MvLow();
        }

        private void GetMsv1000MvLow()
        {
            CommRequest onceCommSend = new CommRequest();
            onceCommSend.command = (ushort)ENUM_COMMAND_Flex4015.GET_MSV_1000MV_LOW;
            commService.AddUserRequest(onceCommSend);
        }

        /// <summary>
        /// Same gate as Check100MvCalib, but it requires PT1000_3851 on every channel. The 1000 mV
        /// low and high writes use it.
        /// </summary>
        private bool Check1000MvCalib()
        {
            for (int i = 0; i < Flex4015DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
            {
                if (arrayComboBoxSensorType[i].SelectedValue == null || (int)arrayComboBoxSensorType[i].SelectedValue != Flex4015DataModel.SENSORTYPE_PT1000_3851)
                {
                    MessageBox.Show(string.Format("通道{0}的传感器类型不正确，请设置为：PT1000_3851", i));
                    return false;
                }

            }
            if (!checkBoxAutoFillCalib.Checked)
            {
                MessageBox.Show(string.Format("请选择自动填充"));
                return false;
            }
            if (!radioButtonMeasureModeAD.Checked)
            {
                MessageBox.Show(string.Format("请选择AD测量"));
                return false;
            }
            return true;
        }

        private void buttonSetCalib1000MvLow_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show("尚未启动通信");
                return;
            }
            if (Check1000MvCalib())
            {
                SetMsv1000MvLow();
            }

        }

        private void SetMsv1000MvLow()
        {
            int[] arrayValue = new int[Flex4015DataModel.CHANNEL_TOTALNUM_SNRINPUT];
            try
            {

                for (int i = 0; i < Flex4015DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
                {
                    string siValue = arrayTextBoxCalib1000MvLow[i].Text;
                    arrayValue[i] = int.Parse(siValue);
                }
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("值错误，请重新输入");
                return;
            }
            CommRequest onceCommSend = new CommRequest();
            onceCommSend.command = (ushort)ENUM_COMMAND_Flex4015.SET_MSV_1000MV_LOW;
            DataUnion du = new DataUnion();
            for (int i = 0; i < Flex4015DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
            {
                du = new DataUnion();
                du.INT32 = arrayValue[i];
                onceCommSend.data.Add(du);
            }
            commService.AddUserRequest(onceCommSend);
        }

        private void buttonGetCalib1000MvHigh_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show("尚未启动通信");
                return;
            }
            GetMsv1000MvHigh();
        }

        private void GetMsv1000MvHigh()
        {
            CommRequest onceCommSend = new CommRequest();
            onceCommSend.command = (ushort)ENUM_COMMAND_Flex4015.GET_MSV_1000MV_HIGH;
            commService.AddUserRequest(onceCommSend);
        }

        private void buttonSetCalib1000MvHigh_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show("尚未启动通信");
                return;
            }
            if (Check1000MvCalib())
            {
                SetMsv1000MvHigh();
            }

        }

        private void SetMsv1000MvHigh()
        {
            int[] arrayValue = new int[Flex4015DataModel.CHANNEL_TOTALNUM_SNRINPUT];
            try
            {

                for (int i = 0; i < Flex4015DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
                {
                    string siValue = arrayTextBoxCalib1000MvHigh[i].Text;
                    arrayValue[i] = int.Parse(siValue);
                }
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("值错误，请重新输入");
                return;
            }
            CommRequest onceCommSend = new CommRequest();
            onceCommSend.command = (ushort)ENUM_COMMAND_Flex4015.SET_MSV_1000MV_HIGH;
            DataUnion du = new DataUnion();
            for (int i = 0; i < Flex4015DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
            {
                du = new DataUnion();
                du.INT32 = arrayValue[i];
                onceCommSend.data.Add(du);
            }
            commService.AddUserRequest(onceCommSend);
        }

        /// <summary>
        /// Queues the same full read that runs on start.
        /// </summary>
        private void buttonRefreshAllParams_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show("尚未启动通信");
                return;
            }
            RefreshDeviceParams();
        }

        /// <summary>
        /// Parses the four calibration columns into the memory arrays, channel by channel. Parsing
        /// stops at the first bad box with a message, but the values stored before it remain.
        /// Memory can then hold a mix of old and new values.
        /// </summary>
        private void buttonSaveCalibToMemory_Click(object sender, EventArgs e)
        {
            try
            {
                for (int i = 0; i < Flex4015DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
                {
                    arrayCalib100MvLow[i] = int.Parse(arrayTextBoxCalib100MvLow[i].Text);
                    arrayCalib100MvHigh[i] = int.Parse(arrayTextBoxCalib100MvHigh[i].Text);
                    arrayCalib1000MvLow[i] = int.Parse(arrayTextBoxCalib1000MvLow[i].Text);
                    arrayCalib1000MvHigh[i] = int.Parse(arrayTextBoxCalib1000MvHigh[i].Text);
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show("异常：" + ex.Message);
            }
        }

        /// <summary>
        /// Copies the memory arrays back into the boxes as text; nothing is sent to the device.
        /// Before any save the arrays hold zeros, so every box shows 0. The box colours are not
        /// recomputed.
        /// </summary>
        private void buttonLoadCalibFromMemory_Click(object sender, EventArgs e)
        {
            try
            {
                for (int i = 0; i < Flex4015DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
                {
                    arrayTextBoxCalib100MvLow[i].Text = arrayCalib100MvLow[i].ToString();
                    arrayTextBoxCalib100MvHigh[i].Text = arrayCalib100MvHigh[i].ToString();
                    arrayTextBoxCalib1000MvLow[i].Text = arrayCalib1000MvLow[i].ToString();
                    arrayTextBoxCalib1000MvHigh[i].Text = arrayCalib1000MvHigh[i].ToString();
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show("异常：" + ex.Message);
            }
        }

        /// <summary>
        /// Writes the four columns as they stand in the text boxes, in the order 100 mV low, 100 mV
        /// high, 1000 mV low, 1000 mV high. It does not read the memory arrays, so loading from
        /// memory first is what puts those values on the device. The sensor-type and mode gates of
        /// the single Set buttons are not applied. Each write parses and sends on its own, so a bad
        /// column skips only that write.
        /// </summary>
        private void buttonSetCalibFromMemory_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show("尚未启动通信");
                return;
            }
            SetMsv100MvLow();
            SetMsv100MvHigh();
            SetMsv1000MvLow();
            SetMsv1000MvHigh(); 
        }

        /// <summary>
        /// Writes four CSV rows, one per calibration point, in the order 100 mV low, 100 mV high,
        /// 1000 mV low, 1000 mV high. Each row holds the box text for the channels in order. The
        /// suggested file name carries a yyyyMMddHHmmss timestamp. The text is written as shown,
        /// without parsing.
        /// </summary>
        private void buttonSaveCalibToFile_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.InitialDirectory = @"C:\";
            sfd.Filter = "Text file for Excel(*.csv)|*.csv|All files(*.*)|*.*";
            sfd.FilterIndex = 1;
            sfd.RestoreDirectory = true;

            DateTime current=DateTime.Now;
            string time=current.ToString("yyyyMMddHHmmss");
            sfd.FileName = "CalibData-"+time+".csv";
          
            string fileName = "";
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                fileName = sfd.FileName;
                using (CsvFileWriter writer = new CsvFileWriter(fileName))
                {
                    List<string> rowcalib100MvLow = new List<string>();
                    List<string> rowcalib100MvHigh = new List<string>();
                    List<string> rowcalib1000MvLow = new List<string>();
                    List<string> rowcalib1000MvHigh = new List<string>();
                    for (int i = 0; i < Flex4015DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
                    {
                        rowcalib100MvLow.Add(arrayTextBoxCalib100MvLow[i].Text);
                        rowcalib100MvHigh.Add(arrayTextBoxCalib100MvHigh[i].Text);
                        rowcalib1000MvLow.Add(arrayTextBoxCalib1000MvLow[i].Text);
                        rowcalib1000MvHigh.Add(arrayTextBoxCalib1000MvHigh[i].Text);
                    }
                    writer.WriteRow(rowcalib100MvLow);
                    writer.WriteRow(rowcalib100MvHigh);
                    writer.WriteRow(rowcalib1000MvLow);
                    writer.WriteRow(rowcalib1000MvHigh);
                }
            }
        }


        /// <summary>
        /// Reads back the layout the save handler writes: four rows in the same point order. Any
        /// row with fewer cells than there are channels rejects the file before any box changes;
        /// extra cells are ignored. The cells are copied as text, so they are parsed only when a
        /// Set button sends them.
        /// </summary>
        private void buttonLoadCalibFromFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.InitialDirectory = @"C:\";
            ofd.Filter = "Text file for Excel(*.csv)|*.csv|All files(*.*)|*.*";
            ofd.FilterIndex = 1;
            ofd.RestoreDirectory = true;

            string fileName = "";
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                fileName = ofd.FileName;
                using (CsvFileReader reader = new CsvFileReader(fileName, EmptyLineBehavior.NoColumns))
                {
                    List<string> rowcalib100MvLow = new List<string>();
                    List<string> rowcalib100MvHigh = new List<string>();
                    List<string> rowcalib1000MvLow = new List<string>();
                    List<string> rowcalib1000MvHigh = new List<string>();
                    reader.ReadRow(rowcalib100MvLow);
                    reader.ReadRow(rowcalib100MvHigh);
                    reader.ReadRow(rowcalib1000MvLow);
                    reader.ReadRow(rowcalib1000MvHigh);
                    int n = Flex4015DataModel.CHANNEL_TOTALNUM_SNRINPUT;
                    if (rowcalib100MvLow.Count < n || rowcalib100MvHigh.Count < n || rowcalib1000MvLow.Count < n || rowcalib1000MvHigh.Count < n)
                    {
                        MessageBox.Show("文件格式错误");
                        return;
                    }
                    for (int i = 0; i < Flex4015DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
                    {
                        arrayTextBoxCalib100MvLow[i].Text=rowcalib100MvLow[i];
                        arrayTextBoxCalib100MvHigh[i].Text=rowcalib100MvHigh[i];
                        arrayTextBoxCalib1000MvLow[i].Text=rowcalib1000MvLow[i];
                        arrayTextBoxCalib1000MvHigh[i].Text=rowcalib1000MvHigh[i];
                    }
                }
            }
        }

        /// <summary>
        /// Same as the set-from-memory handler: it sends the current text-box contents, so loading
        /// the file first is what makes it send the file's values.
        /// </summary>
        private void buttonSetCalibFromFile_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show("尚未启动通信");
                return;
            }
              SetMsv100MvLow();
            SetMsv100MvHigh();
            SetMsv1000MvLow();
            SetMsv1000MvHigh(); 
        }

        #endregion


        /// <summary>
        /// Signature Invoke uses to call Message on the UI thread with one MessageEventArgs.
        /// </summary>
        public delegate void MessageHandler(MessageEventArgs e);
    }
}
