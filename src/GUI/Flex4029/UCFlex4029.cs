/*
 * A WinForms user control that runs a device communication service on a background thread and
 * shows the values it reads back. Connection parameters come from the DeviceCommParams property.
 * If none were set when Start is clicked, they come from a modal dialog, and either path applies
 * them through setCommParams. Starting builds a CommSrviceFlex4029, subscribes to its MessageSend
 * event, runs its DoWork on a new thread, then reads back device settings through a fixed sequence
 * of getters. Messages raised off the UI thread are marshalled back with Invoke. On load,
 * per-channel controls are grouped into sixteen-element arrays, and the combo boxes are bound to
 * lists from Flex4029DataModel.
 */
namespace Com.DrasaRen.FlexOneSet.GUI.Flex4029
{
    #region Namespaces.

    using System;
    using System.IO.Ports;
    using System.Windows.Forms;
    using Com.DrasaRen.FlexOneSet.Common;
    using Com.DrasaRen.FlexOneSet.GUI;
    using Modbus.Device;

    #endregion Namespaces.

    public partial class UCFlex4029 : UserControl, ICommController
    {
        #region Constructors and Destructors.

        /// <summary>
        /// Only the designer controls are created here; the channel arrays and combo bindings are
        /// built later in the Load handler.
        /// </summary>
        public UCFlex4029()
        {
            this.InitializeComponent();
        }

        #endregion Constructors and Destructors.

        #region Public Properties.

        /// <summary>
        /// The setter stores the value and immediately calls setCommParams, so assigning it both
        /// records and applies the parameters. The getter returns null until a value is assigned or
        /// the Start dialog supplies one.
        /// </summary>
        public Com.DrasaRen.FlexOneSet.Common.DeviceCommParams DeviceCommParams
        {
            get
            {
                return this.deviceCommParams;
            }

            set
            {
                this.deviceCommParams = value;
                this.setCommParams();
            }
        }

        #endregion Public Properties.

        #region Private Methods.

        /// <summary>
        /// Starts communication: obtains parameters if needed, launches the service thread, reads
        /// back device values, then switches the buttons to the running state.
        /// </summary>
        private void buttonStartComm_Click(object sender, EventArgs e)
        {
            // The dialog appears only when no parameters exist yet. Cancelling it returns before
            // any service or thread is created, so the buttons and progress bar stay in the idle
            // state.
            if (this.deviceCommParams == null)
            {
                var frmDeviceComm = new Com.DrasaRen.FlexOneSet.GUI.FormDeviceCommParams();
                if (DialogResult.OK == frmDeviceComm.ShowDialog())
                {
                    this.deviceCommParams = frmDeviceComm.deviceCommParams;
                    this.setCommParams();
                }
                else
                {
                    return;
                }
            }
            // A fresh service object is built on every start from the current parameters.
            this.commService = new CommSrviceFlex4029(this.deviceCommParams);
            // The handler is attached before the thread starts, so messages raised early in DoWork
            // are not missed.
            this.commService.MessageSend += new CommSrviceFlex4029.MessageEventHandler(this._subthread_MessageSend);
            
            // DoWork runs off the UI thread, so the form keeps responding while the service works.
            var thrd = new System.Threading.Thread(this.commService.DoWork);
            thrd.Name = "CommServiceFlex4029";
            thrd.Start();

            // Spins until the new thread reports itself alive, so the reads below happen only once
            // the worker has actually started.
            do
            {
            }
            while (thrd.IsAlive == false);

            // Runs on the UI thread, so each getter in the sequence completes before the buttons
            // change below.
            RefreshDeviceParams();

            //update main windows buttons
            this.buttonStartComm.Enabled = false;
            // Start is disabled and Stop enabled, the inverse of the state set in Load. The
            // marquee style signals that communication is active.
            this.buttonStopComm.Enabled = true;
            this.progressBar.Style = ProgressBarStyle.Marquee;
        }

        /// <summary>
        /// Calls twelve getters in a fixed order: module info, device info, address switch, serial
        /// settings, measured values, cold-junction temperature, factory calibration, calibrated
        /// values, filter order, sensor type, channel config and module config.
        /// </summary>
        void RefreshDeviceParams()
        {
            //模块信息
            GetModInfo();

            //设备信息
            GetDeviceInfo();

            //通讯地址
            GetUsartAddressSwitch();

            //通讯参数
            GetUsart();

            //工程量
            GetMSV();

            //冷端温度
            GetColdTemperature();

            //工厂校准值
            GetCalibValue();

            //标校过程值
            GetCalibedMSV();

            //滤波常数
            GetFilterOrder();

            //传感器类型
            GetSensorType();

            //通道配置
            GetChannelCfg();

            //模块配置
            GetModuleCfg();
        }

        private void buttonStopComm_Click(object sender, EventArgs e)
        {
            // All shutdown work lives in Stop; this handler adds nothing of its own.
            this.Stop();
        }

        /// <summary>
        /// Groups the per-channel controls into arrays indexed by channel number 0 to 15, so code
        /// can loop by channel instead of naming each control. It also binds every combo box and
        /// sets the initial button and visibility state.
        /// </summary>
        private void UCFlex4029_Load(object sender, EventArgs e)
        {
            //数组化初始化
            this.arrayTextBoxMSV = new TextBox[16] 
                                {
                                    this.textBoxMSVChnl0,
                                    this.textBoxMSVChnl1,
                                    this.textBoxMSVChnl2,
                                    this.textBoxMSVChnl3,
                                    this.textBoxMSVChnl4,
                                    this.textBoxMSVChnl5,
                                    this.textBoxMSVChnl6,
                                    this.textBoxMSVChnl7,
                                    this.textBoxMSVChnl8,
                                    this.textBoxMSVChnl9,
                                    this.textBoxMSVChnl10,
                                    this.textBoxMSVChnl11,
                                    this.textBoxMSVChnl12,
                                    this.textBoxMSVChnl13,
                                    this.textBoxMSVChnl14,
                                    this.textBoxMSVChnl15,
                                };

            // Element i holds channel i's factory calibration value box. The order matches the MSV
            // array above.
            this.arrayTextBoxCalibedValue = new TextBox[16]
            {
                this.textBoxCalibValueChnl0,
                this.textBoxCalibValueChnl1,
                this.textBoxCalibValueChnl2,
                this.textBoxCalibValueChnl3,
                this.textBoxCalibValueChnl4,
                this.textBoxCalibValueChnl5,
                this.textBoxCalibValueChnl6,
                this.textBoxCalibValueChnl7,
                this.textBoxCalibValueChnl8,
                this.textBoxCalibValueChnl9,
                this.textBoxCalibValueChnl10,
                this.textBoxCalibValueChnl11,
                this.textBoxCalibValueChnl12,
                this.textBoxCalibValueChnl13,
                this.textBoxCalibValueChnl14,
                this.textBoxCalibValueChnl15
            };

            this.arrayTextBoxCalibedMSV = new TextBox[16]
            {
                this.textBoxCalibedMSVChnl0,
                this.textBoxCalibedMSVChnl1,
                this.textBoxCalibedMSVChnl2,
                this.textBoxCalibedMSVChnl3,
                this.textBoxCalibedMSVChnl4,
                this.textBoxCalibedMSVChnl5,
                this.textBoxCalibedMSVChnl6,
                this.textBoxCalibedMSVChnl7,
                this.textBoxCalibedMSVChnl8,
                this.textBoxCalibedMSVChnl9,
                this.textBoxCalibedMSVChnl10,
                this.textBoxCalibedMSVChnl11,
                this.textBoxCalibedMSVChnl12,
                this.textBoxCalibedMSVChnl13,
                this.textBoxCalibedMSVChnl14,
                this.textBoxCalibedMSVChnl15
            };

            this.arrayComboBoxSensorType = new ComboBox[16]
            {
                this.comboBoxSensorTypeChnl0,
                this.comboBoxSensorTypeChnl1,
                this.comboBoxSensorTypeChnl2, 
                this.comboBoxSensorTypeChnl3, 
                this.comboBoxSensorTypeChnl4, 
                this.comboBoxSensorTypeChnl5, 
                this.comboBoxSensorTypeChnl6, 
                this.comboBoxSensorTypeChnl7, 
                this.comboBoxSensorTypeChnl8, 
                this.comboBoxSensorTypeChnl9, 
                this.comboBoxSensorTypeChnl10, 
                this.comboBoxSensorTypeChnl11, 
                this.comboBoxSensorTypeChnl12, 
                this.comboBoxSensorTypeChnl13, 
                this.comboBoxSensorTypeChnl14, 
                this.comboBoxSensorTypeChnl15
            };

            this.arrayComboBoxFilterOrder = new ComboBox[16] 
            {
                this.comboBoxFilterOrderChnl0,
                this.comboBoxFilterOrderChnl1,
                this.comboBoxFilterOrderChnl2, 
                this.comboBoxFilterOrderChnl3, 
                this.comboBoxFilterOrderChnl4, 
                this.comboBoxFilterOrderChnl5, 
                this.comboBoxFilterOrderChnl6, 
                this.comboBoxFilterOrderChnl7, 
                this.comboBoxFilterOrderChnl8, 
                this.comboBoxFilterOrderChnl9, 
                this.comboBoxFilterOrderChnl10, 
                this.comboBoxFilterOrderChnl11, 
                this.comboBoxFilterOrderChnl12, 
                this.comboBoxFilterOrderChnl13, 
                this.comboBoxFilterOrderChnl14, 
                this.comboBoxFilterOrderChnl15
            };

            this.arrayComboBoxChnlEnable = new ComboBox[16] 
            {
                this.comboBoxChnlEnableChnl0,
                this.comboBoxChnlEnableChnl1,
                this.comboBoxChnlEnableChnl2,
                this.comboBoxChnlEnableChnl3,
                this.comboBoxChnlEnableChnl4,
                this.comboBoxChnlEnableChnl5,
                this.comboBoxChnlEnableChnl6,
                this.comboBoxChnlEnableChnl7,
                this.comboBoxChnlEnableChnl8,
                this.comboBoxChnlEnableChnl9,
                this.comboBoxChnlEnableChnl10,
                this.comboBoxChnlEnableChnl11,
                this.comboBoxChnlEnableChnl12,
                this.comboBoxChnlEnableChnl13,
                this.comboBoxChnlEnableChnl14,
                this.comboBoxChnlEnableChnl15
            };

            // Two elements only: index 0 is the low calibration box, index 1 the high one.
            this.arrayTextBoxCalib = new TextBox[2]
            {
                this.textBoxCalibLo,
                this.textBoxCalibHi,
            };

            //传感器类型
            this.comboBoxSensorTypeAll.DataSource =
                Com.DrasaRen.FlexOneSet.GUI.Flex4029.Flex4029DataModel.sensorType.Clone(); ;
            // Each combo is bound to its own Clone of the shared list. Combos bound to the same
            // object share one binding position, so choosing in one would move the others.
            this.comboBoxSensorTypeAll.DisplayMember = "Name";
            this.comboBoxSensorTypeAll.ValueMember = "Value";
            // Index -1 leaves the combo blank until the device or the user provides a value.
            this.comboBoxSensorTypeAll.SelectedIndex = -1;

			//量程范围
			this.comboBoxCalibRange.DataSource = 
				Com.DrasaRen.FlexOneSet.GUI.Flex4029.Flex4029DataModel.calibRange.Clone(); ;
			this.comboBoxCalibRange.DisplayMember = "Name";
			this.comboBoxCalibRange.ValueMember = "Value";
			this.comboBoxCalibRange.SelectedIndex = -1;

            //滤波常数
			this.comboBoxFilterOrderAll.DataSource =
				Com.DrasaRen.FlexOneSet.GUI.Flex4029.Flex4029DataModel.filterOrder.Clone();
			this.comboBoxFilterOrderAll.DisplayMember = "Name";
			this.comboBoxFilterOrderAll.ValueMember = "Value";
			this.comboBoxFilterOrderAll.SelectedIndex = -1;

			//通道配置
			this.comboBoxChnlEnableAll.DataSource =
				Com.DrasaRen.FlexOneSet.GUI.Flex4029.Flex4029DataModel.channelCfg.Clone();
            this.comboBoxChnlEnableAll.DisplayMember = "Name";
            this.comboBoxChnlEnableAll.ValueMember = "Value";
            this.comboBoxChnlEnableAll.SelectedIndex = -1;


            //传感器类型
            for (int i = 0; i < this.arrayComboBoxSensorType.Length; i++)
            {
                // Every channel gets a separate clone for the same reason. With one shared list,
                // all sixteen sensor-type combos would change together.
                this.arrayComboBoxSensorType[i].DataSource =
                    Com.DrasaRen.FlexOneSet.GUI.Flex4029.Flex4029DataModel.sensorType.Clone();
                this.arrayComboBoxSensorType[i].DisplayMember = "Name";
                this.arrayComboBoxSensorType[i].ValueMember = "Value";
                this.arrayComboBoxSensorType[i].SelectedIndex = -1;
            }

            //滤波常数
			for (int i = 0; i < this.arrayComboBoxFilterOrder.Length; i++)
			{
                // Same per-channel cloning pattern as the sensor types, applied to the
                // filter-order combos.
                this.arrayComboBoxFilterOrder[i].DataSource =
                    Com.DrasaRen.FlexOneSet.GUI.Flex4029.Flex4029DataModel.filterOrder.Clone();
                this.arrayComboBoxFilterOrder[i].DisplayMember = "Name";
                this.arrayComboBoxFilterOrder[i].ValueMember = "Value";
                this.arrayComboBoxFilterOrder[i].SelectedIndex = -1;
			}
            
			//通道配置
			for (int i = 0; i < this.arrayComboBoxChnlEnable.Length; i++)
			{
				// Same pattern again for the channel-enable combos, each starting blank at index
				// -1.
				this.arrayComboBoxChnlEnable[i].DataSource =
					Com.DrasaRen.FlexOneSet.GUI.Flex4029.Flex4029DataModel.channelCfg.Clone();
                this.arrayComboBoxChnlEnable[i].DisplayMember = "Name";
				this.arrayComboBoxChnlEnable[i].ValueMember = "Value";
                this.arrayComboBoxChnlEnable[i].SelectedIndex = -1;
			}

            //标校列表
            string[] rngStrings = new string[] { 
	             "G=64 [0 / 10mV]",
	             "G=32 [0 / 50mV]",
	             "G=16 [0 / 100mV]",
	             "G=4  [0 / 500mV]",
	             "G=2  [0 / 1.0V]",
	             "G=1  [0 / 5.0V]"
                };

            // Builds six calibration rows, one per range label. Each row starts with two "N/A"
            // cells until values are read.
            for (int i = 0; i < rngStrings.Length; i++)
            {
                var item = new ListViewItem();
                item.SubItems.Clear();
                item.SubItems.Add("N/A");
                item.SubItems.Add("N/A");
                this.listViewCalib.Items.Add(item);
                this.listViewCalib.Items[i].Text = rngStrings[i];
            }
            // Width -1 sizes the first column to its longest entry; the two value columns are
            // fixed at 70 pixels.
            this.listViewCalib.Columns[0].Width = -1;
            this.listViewCalib.Columns[1].Width = 70;
            this.listViewCalib.Columns[2].Width = 70;

            //CJC使能
            this.comboBoxModuleCfgCJC.DataSource = Flex4029DataModel.moduleCfgCjcEnable;
            // Unlike the channel combos, these module-config combos bind to the shared lists
            // directly. Their selection is not reset, so they keep whatever position binding gives
            // them.
            this.comboBoxModuleCfgCJC.DisplayMember = "Name";
            this.comboBoxModuleCfgCJC.ValueMember = "Value";
            //采样速度
            this.comboBoxModuleCfgAcqFreq.DataSource = Flex4029DataModel.moduleCfgAcqFreq;
            this.comboBoxModuleCfgAcqFreq.DisplayMember = "Name";
            this.comboBoxModuleCfgAcqFreq.ValueMember = "Value";
            //断偶检测
            this.comboBoxModuleCfgOpenCirDetect.DataSource = Flex4029DataModel.moduleCfgOpenCirCuitDetect;
            this.comboBoxModuleCfgOpenCirDetect.DisplayMember = "Name";
            this.comboBoxModuleCfgOpenCirDetect.ValueMember = "Value";

            //设备通讯参数
            this.comboBoxUsartProtocol.DataSource = Flex4029DataModel.commProtocol;
            this.comboBoxUsartProtocol.DisplayMember = "Name";
            this.comboBoxUsartProtocol.ValueMember = "Value";

            // Baud rate is not blanked, while data bits, parity and stop bits below are set to
            // index -1.
            this.comboBoxUsartBaudrate.DataSource = Flex4029DataModel.commBaudrate;
            this.comboBoxUsartBaudrate.DisplayMember = "Name";
            this.comboBoxUsartBaudrate.ValueMember = "Value";

            this.comboBoxUsartDataBits.DataSource = Flex4029DataModel.commDatabits;
            this.comboBoxUsartDataBits.DisplayMember = "Name";
            this.comboBoxUsartDataBits.ValueMember = "Value";
            this.comboBoxUsartDataBits.SelectedIndex = -1;


            this.comboBoxUsartParity.DataSource = Flex4029DataModel.commParity;
            this.comboBoxUsartParity.DisplayMember = "Name";
            this.comboBoxUsartParity.ValueMember = "Value";
            this.comboBoxUsartParity.SelectedIndex = -1;

            this.comboBoxUsartStopBits.DataSource = Flex4029DataModel.commStopbits;
            this.comboBoxUsartStopBits.DisplayMember = "Name";
            this.comboBoxUsartStopBits.ValueMember = "Value";
            this.comboBoxUsartStopBits.SelectedIndex = -1;

            this.comboBoxDevicePort.DataSource = Flex4029DataModel.devicePort;
            this.comboBoxDevicePort.DisplayMember = "Name";
            this.comboBoxDevicePort.ValueMember = "Value";
            // The port combo selects its first entry instead of starting blank.
            this.comboBoxDevicePort.SelectedIndex = 0;


            //update comm buttons.
            this.buttonStartComm.Enabled = true;
            // Idle state: only Start is usable, the progress bar is static, and the factory
            // calibration group is hidden.
            this.buttonStopComm.Enabled = false;
            //update progressbar;
            this.progressBar.Style = ProgressBarStyle.Blocks;

            //设置工厂校准可见性
            this.groupBoxFactoryCalib.Visible = false;

            //模块信息
            this.textBoxDeviceManuDate.Enabled = false;
            // Manufacture date, time and serial number are display-only here, and the buttons for
            // filling and writing module info are hidden.
            this.textBoxDeviceManuTime.Enabled = false;
            this.textBoxDeviceSerNo.Enabled = false;
            this.buttonFillModInfo.Visible = false;
            this.buttonSetModInfo.Visible = false;
        }

        /// <summary>
        /// Raised from the service's thread. Invoke runs Message synchronously on the UI thread,
        /// blocking the caller until it finishes. Any exception, such as Invoke failing once the
        /// control's handle is gone, is caught and discarded, so the worker is not interrupted.
        /// </summary>
        private void _subthread_MessageSend(object sender, MessageEventArgs e)
        {
            try
            {
                MessageHandler Message_Handler = new MessageHandler(this.Message);
                this.Invoke(Message_Handler, new object[] { e });
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Sets the control's Text directly, so it must run on the UI thread. The current time is
        /// formatted by the current culture and prefixed to the message, e.g. "ok" becomes the
        /// time, a colon and a space, then "ok".
        /// </summary>
        private void SetCurrentStatus(string message)
        {
            this.textBoxCurrentStatus.Text = System.DateTime.Now + ": " + message;
        }

        #endregion Private Methods.
    }
}
