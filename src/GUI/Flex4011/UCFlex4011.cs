/*
 * Hosts the configuration panel for one eight-channel analog-input module and turns its controls
 * into queued device requests. Start collects port settings if none are set, builds a
 * CommSrviceFlex4011, runs its DoWork loop on a separate thread and queues an initial batch of
 * reads. Every Get/Set helper only builds a CommRequest and hands it to the service, through
 * AddUserRequest or AddCommonRequest; nothing is read back in the same call. Replies come back as
 * MessageSend events from the worker thread, are marshalled onto the UI thread, and Message routes
 * each one by command into the matching controls. Each handled Set reply queues a follow-up read,
 * so the controls show what the device reports rather than what was typed. IsRunning, which every
 * button checks, is simply whether a service object currently exists.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Com.DrasaRen.FlexOneSet.Common;

namespace Com.DrasaRen.FlexOneSet.GUI.Flex4011
{
    public partial class UCFlex4011 : UserControl, ICommController
    {
        /// <summary>
        /// Connection settings for the worker. Null means none are chosen yet, so Start opens the
        /// settings dialog first. Stop sets it back to null, which means every new session asks
        /// again.
        /// </summary>
        public DeviceCommParams deviceCommParams;

        /// <summary>
        /// The live worker object. Every Get/Set helper calls it directly without a null check, so
        /// those helpers must only run while it is non-null. The button handlers enforce this
        /// through IsRunning.
        /// </summary>
        private CommSrviceFlex4011 commService;

        /// <summary>
        /// Assigning through the property also refreshes the read-only connection summary. Writing
        /// the public field directly skips that refresh.
        /// </summary>
        public DeviceCommParams DeviceCommParams
        {
            get { return deviceCommParams; }
            set { deviceCommParams = value; setCommParams(); }
        }

        int msv;


        /// <summary>
        /// Only builds the designer controls. The channel arrays and combo data sources are not
        /// ready until the Load event runs.
        /// </summary>
        public UCFlex4011()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Starts a session. Settings are reused if already present; otherwise a cancelled dialog
        /// leaves the control idle with no service created.
        /// </summary>
        private void buttonStartComm_Click(object sender, EventArgs e)
        {
            if (deviceCommParams == null)
            {
                FormDeviceCommParams dcp = new FormDeviceCommParams();
                // Only an OK result copies the dialog's settings and shows them. Any other result
                // returns before a service is built, so IsRunning stays false.
                if (DialogResult.OK == dcp.ShowDialog())
                {
                    deviceCommParams = dcp.deviceCommParams;
                    setCommParams();
                }
                else
                {
                    return;
                }
            }

            // A fresh service is built on every start, and its reply event is hooked before the
            // thread starts. Because of that order, replies to the first queued requests cannot
            // arrive before a handler exists.
            commService = new CommSrviceFlex4011(this.deviceCommParams);
            commService.MessageSend += new CommSrviceFlex4011.MessageEventHandler(_subthread_MessageSend);


            // The thread is left as a foreground thread, since IsBackground is never set. The
            // process therefore stays alive until DoWork returns.
            System.Threading.Thread trd = new System.Threading.Thread(new System.Threading.ThreadStart(commService.DoWork));
            trd.Name = "CommServiceFlex4011";
            trd.Start();
            // Spins the UI thread until the worker reports alive. RefreshDeviceParams therefore
            // queues its requests only after DoWork's thread is running.
            do { } while (!trd.IsAlive);

            // Queues the full initial read. The results fill the panel asynchronously as Message
            // receives them.
            RefreshDeviceParams();


            // Start and Stop are kept mutually exclusive. This prevents a second service and
            // thread from being created over a running one.
            buttonStartComm.Enabled = false;
            buttonStopComm.Enabled = true;

            progressBar.Style = ProgressBarStyle.Marquee;
        }


        /// <summary>
        /// Queues twelve reads in a fixed order: module info, identity, address switch, serial
        /// settings, measurements, cold-junction temperature, calibration values, calibrated
        /// measurements, filter order, sensor type, channel enable and module config. It does not
        /// query measure mode, calibration range or factory calibration points. Those are read only
        /// through their own buttons or as follow-ups.
        /// </summary>
        void RefreshDeviceParams()
        {
            GetModInfo();
            GetDeviceInfo();
            GetUsartAddressSwitch();
            GetUsart();
            GetMSV();
            GetColdTemperature();
            GetCalibValue();
            GetCalibedMSV();
            GetFilterOrder();
            GetSensorType();
            GetChannelCfg();
            GetModuleCfg();
        }

        /// <summary>
        /// Stops the session. All shutdown work is done in Stop, so the host can also call it
        /// directly.
        /// </summary>
        private void buttonStopComm_Click(object sender, EventArgs e)
        {
            Stop();

        }

        /// <summary>
        /// Per-channel control arrays, indexed by channel number 0 to 7. Message and the Set
        /// helpers rely on position i meaning channel i. They are null until Load runs, which is
        /// what the "all channels" handlers test for.
        /// </summary>
        TextBox[] arrayTextBoxMSV;
        TextBox[] arrayTextBoxCalibedValue;
        TextBox[] arrayTextBoxCalibedMSV;
        ComboBox[] arrayComboBoxSensorType;
        ComboBox[] arrayComboBoxFilterOrder;
        ComboBox[] arrayComboBoxChnlEnable;

        /// <summary>
        /// Index of the selected calibration range, taken from comboBoxCalibRange after a
        /// GET_CALIBRANGE reply. It selects the highlighted row of listViewCalib and the register
        /// offset used by the low and high calibration writes. It stays 0 until a range reply
        /// arrives.
        /// </summary>
        int currentGain;
        /// <summary>
        /// Low and high calibration inputs. With auto-fill on, each measurement reply writes the
        /// channel 0 value into both.
        /// </summary>
        TextBox[] arrayTextBoxCalib;


        /// <summary>
        /// Builds the channel arrays before any combo gets a data source. The "all" combo handlers
        /// fire while data sources are being assigned, and they need the arrays to exist by then.
        /// </summary>
        private void UCFlex4011_Load(object sender, EventArgs e)
        {
            arrayTextBoxMSV = new TextBox[] { textBoxMSVChnl0,textBoxMSVChnl1,
                                                textBoxMSVChnl2,textBoxMSVChnl3,
                                                textBoxMSVChnl4,textBoxMSVChnl5,
                                                textBoxMSVChnl6,textBoxMSVChnl7};

            arrayTextBoxCalibedValue = new TextBox[] { textBoxCalibValueChnl0,textBoxCalibValueChnl1,
                                                textBoxCalibValueChnl2,textBoxCalibValueChnl3,
                                                textBoxCalibValueChnl4,textBoxCalibValueChnl5,
                                                textBoxCalibValueChnl6,textBoxCalibValueChnl7};
            arrayTextBoxCalibedMSV = new TextBox[] { textBoxCalibedMSVChnl0,textBoxCalibedMSVChnl1,
                                                textBoxCalibedMSVChnl2,textBoxCalibedMSVChnl3,
                                                textBoxCalibedMSVChnl4,textBoxCalibedMSVChnl5,
                                                textBoxCalibedMSVChnl6,textBoxCalibedMSVChnl7};
            arrayComboBoxSensorType = new ComboBox[] { comboBoxSensorTypeChnl0,comboBoxSensorTypeChnl1,
                                                comboBoxSensorTypeChnl2,comboBoxSensorTypeChnl3,
                                                comboBoxSensorTypeChnl4,comboBoxSensorTypeChnl5,
                                                comboBoxSensorTypeChnl6,comboBoxSensorTypeChnl7};

            arrayComboBoxFilterOrder = new ComboBox[] { comboBoxFilterOrderChnl0,comboBoxFilterOrderChnl1,
                                                comboBoxFilterOrderChnl2,comboBoxFilterOrderChnl3,
                                                comboBoxFilterOrderChnl4,comboBoxFilterOrderChnl5,
                                                comboBoxFilterOrderChnl6,comboBoxFilterOrderChnl7};
            arrayComboBoxChnlEnable = new ComboBox[] { comboBoxChnlEnableChnl0,comboBoxChnlEnableChnl1,
                                                comboBoxChnlEnableChnl2,comboBoxChnlEnableChnl3,
                                                comboBoxChnlEnableChnl4,comboBoxChnlEnableChnl5,
                                                comboBoxChnlEnableChnl6,comboBoxChnlEnableChnl7};

            // Element 0 is the low point and element 1 is the high point. The auto-fill loop in
            // Message writes the same value into both.
            arrayTextBoxCalib = new TextBox[] { textBoxCalibLo, textBoxCalibHi };

            // Each combo gets its own Clone of the shared list. Combos bound to the same list
            // object would share one currency manager and move their selections together.
            // Assigning the DataSource raises SelectedIndexChanged while the per-channel combos
            // still have no items, so the Items.Count check in the handler skips them.
            comboBoxSensorTypeAll.DataSource = Flex4011DataModel.sensorType.Clone();
            comboBoxSensorTypeAll.DisplayMember = "Name";
            comboBoxSensorTypeAll.ValueMember = "Value";
            // Selecting -1 leaves the "all" combo blank, so nothing is copied to the channels
            // until the user picks a value.
            comboBoxSensorTypeAll.SelectedIndex = -1;

            comboBoxFilterOrderAll.DataSource = Flex4011DataModel.filterOrder.Clone();
            comboBoxFilterOrderAll.DisplayMember = "Name";
            comboBoxFilterOrderAll.ValueMember = "Value";
            comboBoxFilterOrderAll.SelectedIndex = -1;

            comboBoxChnlEnableAll.DataSource = Flex4011DataModel.channelCfg.Clone();
            comboBoxChnlEnableAll.DisplayMember = "Name";
            comboBoxChnlEnableAll.ValueMember = "Value";
            comboBoxChnlEnableAll.SelectedIndex = -1;

            comboBoxCalibRange.DataSource = Flex4011DataModel.calibRange.Clone();
            comboBoxCalibRange.DisplayMember = "Name";
            comboBoxCalibRange.ValueMember = "Value";
            comboBoxCalibRange.SelectedIndex = -1;

            // Per-channel combos also get clones. Without them, choosing a sensor type on channel
            // 2 would change every channel bound to the same list.
            for (int i = 0; i < arrayComboBoxSensorType.Length; i++)
            {
                arrayComboBoxSensorType[i].DataSource = Flex4011DataModel.sensorType.Clone();
                arrayComboBoxSensorType[i].DisplayMember = "Name";
                arrayComboBoxSensorType[i].ValueMember = "Value";
                arrayComboBoxSensorType[i].SelectedIndex = -1;
            }

            for (int i = 0; i < arrayComboBoxFilterOrder.Length; i++)
            {
                arrayComboBoxFilterOrder[i].DataSource = Flex4011DataModel.filterOrder.Clone();
                arrayComboBoxFilterOrder[i].DisplayMember = "Name";
                arrayComboBoxFilterOrder[i].ValueMember = "Value";
                arrayComboBoxFilterOrder[i].SelectedIndex = -1;
            }

            for (int i = 0; i < arrayComboBoxChnlEnable.Length; i++)
            {
                arrayComboBoxChnlEnable[i].DataSource = Flex4011DataModel.channelCfg.Clone();
                arrayComboBoxChnlEnable[i].DisplayMember = "Name";
                arrayComboBoxChnlEnable[i].ValueMember = "Value";
                arrayComboBoxChnlEnable[i].SelectedIndex = -1;
            }

            // Row labels for listViewCalib, ordered from gain 64 down to gain 1. Row index 0 to 5
            // is the gain index that currentGain is compared with when GET_CALIB highlights a row.
            string[] itemTexts = new string[] {"G=64 [0 / 10mV]",
                                                "G=32 [0 / 50mV]",
                                                "G=16 [0 / 100mV]",
                                                "G=4  [0 / 500mV]",
                                                "G=2  [0 / 1.0V]",
                                                "G=1  [0 / 2.0V]"};
            // One row per gain, created with "N/A" placeholders. GET_CALIB later overwrites
            // sub-items 1 and 2 of each row with the low and high values.
            for (int i = 0; i < itemTexts.Length; i++)
            {
                ListViewItem lvi = new ListViewItem();
                lvi.SubItems.Clear();
                lvi.SubItems.Add("N/A");
                lvi.SubItems.Add("N/A");
                listViewCalib.Items.Add(lvi);
                listViewCalib.Items[i].Text = itemTexts[i];
            }
            // A width of -1 sizes the first column to its longest entry. The two value columns are
            // fixed at 70 pixels.
            listViewCalib.Columns[0].Width = -1;
            listViewCalib.Columns[1].Width = 70;
            listViewCalib.Columns[2].Width = 70;

            // These combos bind to their source lists directly without cloning. Each uses a
            // different list, so no two of them share a selection. No SelectedIndex is reset here,
            // so data binding leaves their first entry selected.
            comboBoxModuleCfgCJC.DataSource = Flex4011DataModel.moduleCfgCjcEnable;
            comboBoxModuleCfgCJC.DisplayMember = "Name";
            comboBoxModuleCfgCJC.ValueMember = "Value";
            comboBoxModuleCfgAcqFreq.DataSource = Flex4011DataModel.moduleCfgAcqFreq;
            comboBoxModuleCfgAcqFreq.DisplayMember = "Name";
            comboBoxModuleCfgAcqFreq.ValueMember = "Value";
            comboBoxModuleCfgOpenCirDetect.DataSource = Flex4011DataModel.moduleCfgOpenCirCuitDetect;
            comboBoxModuleCfgOpenCirDetect.DisplayMember = "Name";
            comboBoxModuleCfgOpenCirDetect.ValueMember = "Value";



            // Protocol and baud rate keep their bound default selection, while data bits, parity
            // and stop bits start blank. The null check in buttonSetUsart_Click therefore fails
            // until those three are read from the device or picked by hand.
            comboBoxUsartProtocol.DataSource = Flex4011DataModel.commProtocol;
            comboBoxUsartProtocol.DisplayMember = "Name";
            comboBoxUsartProtocol.ValueMember = "Value";
            comboBoxUsartBaudrate.DataSource = Flex4011DataModel.commBaudrate;
            comboBoxUsartBaudrate.DisplayMember = "Name";
            comboBoxUsartBaudrate.ValueMember = "Value";
            comboBoxUsartDataBits.DataSource = Flex4011DataModel.commDatabits;
            comboBoxUsartDataBits.DisplayMember = "Name";
            comboBoxUsartDataBits.ValueMember = "Value";
            comboBoxUsartDataBits.SelectedIndex = -1;
            comboBoxUsartParity.DataSource = Flex4011DataModel.commParity;
            comboBoxUsartParity.DisplayMember = "Name";
            comboBoxUsartParity.ValueMember = "Value";
            comboBoxUsartParity.SelectedIndex = -1;
            comboBoxUsartStopBits.DataSource = Flex4011DataModel.commStopbits;
            comboBoxUsartStopBits.DisplayMember = "Name";
            comboBoxUsartStopBits.ValueMember = "Value";
            comboBoxUsartStopBits.SelectedIndex = -1;


            // Idle state: only Start is usable, and the marquee is stopped by switching the
            // progress bar to block style.
            buttonStartComm.Enabled = true;
            buttonStopComm.Enabled = false;
            progressBar.Style = ProgressBarStyle.Blocks;

            // The factory calibration group and the manufacturing-info editing tools are hidden or
            // disabled here. With only this code, module info is display-only and the calibration
            // controls are not reachable.
            groupBoxFactoryCalib.Visible = false;

            textBoxDeviceManuDate.Enabled = false;
            textBoxDeviceManuTime.Enabled = false;
            textBoxDeviceSerNo.Enabled = false;
            buttonFillModInfo.Visible = false;
            buttonSetModInfo.Visible = false;
        }

        /// <summary>
        /// Signature used by Invoke to run Message on the UI thread with one reply argument.
        /// </summary>
        public delegate void MessageHandler(MessageEventArgs e);

        /// <summary>
        /// Runs on the worker thread. Invoke blocks until Message finishes on the UI thread, so
        /// replies are handled one at a time in arrival order.
        /// </summary>
        void _subthread_MessageSend(object sender, MessageEventArgs e)
        {
            try
            {
                // Any exception raised by Invoke or thrown inside Message is discarded. A failed
                // UI update never reaches the worker thread.
                Invoke(new MessageHandler(this.Message), e);

            }
            catch (Exception)
            {


            }
        }


        /// <summary>
        /// Prefixes each status text with the local time, so repeated identical messages can still
        /// be told apart.
        /// </summary>
        private void SetCurrentStatus(string message)
        {
            textBoxCurrentStatus.Text = System.DateTime.Now + ": " + message;
        }

        /// <summary>
        /// Dispatches one device reply on the UI thread. A nonzero errorCode turns the status box
        /// red and zero turns it green, before any per-command handling. Get replies fill controls
        /// by position in response.data. Set replies report the result and mostly queue a re-read.
        /// Commands without a case only change the status color.
        /// </summary>
        public void Message(MessageEventArgs e)
        {
            CommResponse response = e.commRespose;
            ENUM_COMMAND_Flex4011 command = (ENUM_COMMAND_Flex4011)response.command;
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
                // Measurement reply: one signed 32-bit value per input channel, in channel order.
                // value0 keeps channel 0's reading for auto-fill.
                case ENUM_COMMAND_Flex4011.GET_MEASVALUE:
                    if (response.errorCode != 0)
                    {
                        SetCurrentStatus("读取测量值失败" + "\t" + response.errorText);
                        break;
                    }
                    int value0 = 0;
                    for (int i = 0; i < Flex4011DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
                    {
                        int value = response.data[i].INT32;
                        arrayTextBoxMSV[i].Text = value.ToString();
                        if (i == 0)
                        {
                            value0 = value;
                        }
                    }
                    // With auto-fill on, each periodic measurement copies channel 0's value into
                    // both calibration inputs. A reading of 1234 therefore puts "1234" in the low
                    // and high boxes alike.
                    if (checkBoxAutoFillCalib.Checked)
                    {
                        for (int i = 0; i < arrayTextBoxCalib.Length; i++)
                        {
                            arrayTextBoxCalib[i].Text = value0.ToString();
                        }
                    }
                    SetCurrentStatus("读取测量值成功" + "\t" + response.errorText);
                    break;
                // Per-channel calibration values are read from the low 16 bits as signed numbers,
                // matching the short values SetCalibValue sends.
                case ENUM_COMMAND_Flex4011.GET_CALIBVALUE:
                    if (response.errorCode != 0)
                    {
                        SetCurrentStatus("读取校准值失败" + "\t" + response.errorText);
                        break;
                    }
                    for (int i = 0; i < Flex4011DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
                    {
                        short value = response.data[i].SHORT16_0;
                        arrayTextBoxCalibedValue[i].Text = value.ToString();
                    }
                    SetCurrentStatus("读取校准值成功" + "\t" + response.errorText);
                    break;
                // Set replies always show a message box, then re-read the same parameter whether
                // or not the write succeeded. The boxes then show the device's actual value.
                case ENUM_COMMAND_Flex4011.SET_CALIBVALUE:
                    if (response.errorCode != 0)
                    {
                        string message = "设置校准值失败" + "\t" + response.errorText;
                        MessageBox.Show(message);
                        SetCurrentStatus(message);
                    }
                    else
                    {
                        string message = "设置校准值成功" + "\t" + response.errorText;
                        MessageBox.Show(message);
                        SetCurrentStatus(message);
                    }
                    GetCalibValue();
                    break;
                // Calibrated measurements arrive as one signed 16-bit value per channel. Raw
                // measurements above, by contrast, use 32 bits.
                case ENUM_COMMAND_Flex4011.GET_CALIBEDMEASVALUE:
                    if (response.errorCode != 0)
                    {
                        SetCurrentStatus("读取校准后的测量值失败" + "\t" + response.errorText);
                        break;
                    }
                    for (int i = 0; i < Flex4011DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
                    {
                        short value = response.data[i].SHORT16_0;
                        arrayTextBoxCalibedMSV[i].Text = value.ToString();
                    }
                    SetCurrentStatus("读取校准后的测量值成功" + "\t" + response.errorText);
                    break;
                // The unsigned register value is converted to int before being assigned to
                // SelectedValue, because the bound lists store int Values. A ushort would not
                // match any entry.
                case ENUM_COMMAND_Flex4011.GET_SENSORTYPE:
                    if (response.errorCode != 0)
                    {
                        SetCurrentStatus("读取传感器类型失败" + "\t" + response.errorText);
                        break;
                    }
                    for (int i = 0; i < Flex4011DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
                    {
                        ushort value = response.data[i].USHORT16_0;
                        arrayComboBoxSensorType[i].SelectedValue = (int)value;
                    }
                    SetCurrentStatus("读取传感器类型成功" + "\t" + response.errorText);
                    break;
                // After a sensor-type write, the types are read back whatever the result.
                case ENUM_COMMAND_Flex4011.SET_SENSORTYPE:
                    if (response.errorCode != 0)
                    {
                        string message = "设置传感器类型失败" + "\t" + response.errorText;
                        MessageBox.Show(message);
                        SetCurrentStatus(message);
                    }
                    else
                    {
                        string message = "设置传感器类型成功" + "\t" + response.errorText;
                        MessageBox.Show(message);
                        SetCurrentStatus(message);
                    }
                    GetSensorType();
                    break;
                // Filter order uses the same int conversion as sensor type so that SelectedValue
                // matches the bound entries.
                case ENUM_COMMAND_Flex4011.GET_FILTERORDER:
                    if (response.errorCode != 0)
                    {
                        SetCurrentStatus("读取滤波次数失败" + "\t" + response.errorText);
                        break;
                    }
                    for (int i = 0; i < Flex4011DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
                    {
                        ushort value = response.data[i].USHORT16_0;
                        arrayComboBoxFilterOrder[i].SelectedValue = (int)value;
                    }
                    SetCurrentStatus("读取滤波次数成功" + "\t" + response.errorText);
                    break;
                case ENUM_COMMAND_Flex4011.SET_FILTERORDER:
                    if (response.errorCode != 0)
                    {
                        string message = "设置滤波次数失败" + "\t" + response.errorText;
                        MessageBox.Show(message);
                        SetCurrentStatus(message);
                    }
                    else
                    {
                        string message = "设置滤波次数成功" + "\t" + response.errorText;
                        MessageBox.Show(message);
                        SetCurrentStatus(message);
                    }
                    GetFilterOrder();
                    break;
                // Enable flags are read one per channel, in the same order SetChannelCfg writes
                // them.
                case ENUM_COMMAND_Flex4011.GET_CHANNELCFG:
                    if (response.errorCode != 0)
                    {
                        SetCurrentStatus("读取通道使能失败" + "\t" + response.errorText);
                        break;
                    }
                    for (int i = 0; i < Flex4011DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
                    {
                        ushort value = response.data[i].USHORT16_0;
                        arrayComboBoxChnlEnable[i].SelectedValue = (int)value;
                    }
                    SetCurrentStatus("读取通道使能成功" + "\t" + response.errorText);
                    break;
                // After a channel-enable write, the enable flags are read back whatever the
                // result.
                case ENUM_COMMAND_Flex4011.SET_CHANNELCFG:
                    if (response.errorCode != 0)
                    {
                        string message = "设置通道使能失败" + "\t" + response.errorText;
                        MessageBox.Show(message);
                        SetCurrentStatus(message);
                    }
                    else
                    {
                        string message = "设置通道使能成功" + "\t" + response.errorText;
                        MessageBox.Show(message);
                        SetCurrentStatus(message);
                    }
                    GetChannelCfg();
                    break;
                // Identity reply: word 0 is checked against a model constant and word 1 selects
                // the device name. Words 2 and 3 hold versions with the major number in the high
                // byte and the minor in the low byte.
                case ENUM_COMMAND_Flex4011.GET_DEVICE_NAMEVERSION:
                    if (response.errorCode != 0)
                    {
                        SetCurrentStatus("读取硬件版本信息失败" + "\t" + response.errorText);
                        break;
                    }
                    SetCurrentStatus("读取硬件版本信息成功");
                    // The words are copied in reply order. The copy assumes the reply holds no
                    // more words than the array's length.
                    short[] array = new short[Flex4011DataModel.MBR_DEVICE_NAMEVERSION_NUM];
                    IList<DataUnion> dataList = response.data;
                    for (int i = 0; i < dataList.Count; i++)
                    {
                        DataUnion value = dataList[i];
                        array[i] = value.SHORT16_0;
                    }
                    short softwareModel = array[0];
                    short productSeries = array[1];
                    short fpgaVersion = array[2];
                    short softwareVersion = array[3];

                    String deviceID = "";
                    // Only a matching model word together with series 4011 yields the known device
                    // name. Every other combination shows the unrecognized-device text.
                    if (softwareModel == Flex4011DataModel.MODULEINFO_PRODUCT_SERIES)
                    {
                        switch ((ushort)productSeries)
                        {
                            case 4011:
                                deviceID += Common.Constant.CONST_DEVICE_FLEX4011;
                                break;
                            default:
                                deviceID += "不可识别的设备";
                                break;
                        }
                    }
                    else
                    {
                        deviceID += "不可识别的设备";
                    }
                    deviceID += " ";

                    deviceID += "Ver";
                    // Major is value / 256 and minor is value % 256. For example, 258 gives 1 and
                    // 2, shown as "1.2". The final text is the name, then "Ver" with the first
                    // version, then the second version.
                    string ver = String.Format("{0}.{1}", fpgaVersion / 256, fpgaVersion % 256);
                    deviceID += ver;
                    deviceID += " ";

                    ver = String.Format("{0}.{1}", softwareVersion / 256, softwareVersion % 256);
                    deviceID += ver;
                    textBoxDeviceInfo.Text = deviceID;
                    break;
                // Module info reply: word 0 is the year, word 1 is month*256+day, word 2 is
                // hour*256+minute and word 3 is the serial number. This is the layout
                // buttonSetModInfo writes.
                case ENUM_COMMAND_Flex4011.GET_MODINFO:
                    if (response.errorCode != 0)
                    {
                        SetCurrentStatus("读取系统信息失败" + "\t" + response.errorText);
                        break;
                    }
                    SetCurrentStatus("读取系统信息成功");
                    short[] array1 = new short[Flex4011DataModel.MBR_D_MODINFO_NUM + 1];
                    IList<DataUnion> dataList1 = response.data;
                    for (int i = 0; i < dataList1.Count; i++)
                    {
                        DataUnion value = dataList1[i];
                        array1[i] = value.SHORT16_0;
                    }
                    // Word 1 = 3103 splits into 3103 / 256 = 12 and 3103 % 256 = 31, so the date
                    // shows as "year-12-31".
                    string date = String.Format("{0}-{1}-{2}", array1[0], array1[1] / 256, array1[1] % 256);
                    textBoxDeviceManuDate.Text = date;

                    // Same split for time: 5947 gives 23 and 59, shown as "23:59". The minute is
                    // not zero-padded.
                    date = String.Format("{0}:{1}", array1[2] / 256, array1[2] % 256);
                    textBoxDeviceManuTime.Text = date;
                    short value1 = array1[3];
                    textBoxDeviceSerNo.Text = value1.ToString();
                    break;
                case ENUM_COMMAND_Flex4011.SET_MODINFO:
                    if (response.errorCode != 0)
                    {
                        string message = "设置系统信息失败" + "\t" + response.errorText;
                        MessageBox.Show(message);
                        SetCurrentStatus(message);
                    }
                    else
                    {
                        string message = "设置系统信息成功" + "\t" + response.errorText;
                        MessageBox.Show(message);
                        SetCurrentStatus(message);
                    }
                    GetModInfo();
                    break;
                // Only the first word is used. RefreshMeasureMode maps it onto the two radio
                // buttons.
                case ENUM_COMMAND_Flex4011.GET_SYSTEM_MEASUREMOD:
                    if (response.errorCode != 0)
                    {
                        SetCurrentStatus("读取测量模式失败" + "\t" + response.errorText);
                        break;
                    }
                    ushort value2 = response.data[0].USHORT16_0;
                    RefreshMeasureMode(value2);
                    SetCurrentStatus("读取测量模式成功" + "\t" + response.errorText);
                    break;
                // Unlike the other Set replies, a successful measure-mode write shows no message
                // box; only a failure does. The mode is read back in both cases.
                case ENUM_COMMAND_Flex4011.SET_SYSTEM_MEASUREMOD:
                    if (response.errorCode != 0)
                    {
                        String message = "设置测量模式失败" + "\t" + response.errorText;
                        MessageBox.Show(message);
                        SetCurrentStatus(message);
                    }
                    else
                    {
                        String message = "设置测量模式成功" + "\t" + response.errorText;
                        SetCurrentStatus(message);
                    }
                    GetMeasureMode();
                    break;
                // Serial settings reply, by word index: 0 is the address, 1 baud, 2 protocol, 3
                // parity, 4 data bits, 5 stop bits, 6 response delay and 7 active output interval.
                // buttonSetUsart_Click sends the same order.
                case ENUM_COMMAND_Flex4011.GET_USART:
                    if (response.errorCode != 0)
                    {
                        SetCurrentStatus("读取通信配置失败" + "\t" + response.errorText);
                        break;
                    }
                    SetCurrentStatus("读取通信配置成功");

                    short[] array8 = new short[Flex4011DataModel.MBR_USART_NUM + 1];
                    IList<DataUnion> dataList8 = response.data;
                    for (int i = 0; i < dataList8.Count; i++)
                    {
                        DataUnion value = dataList8[i];
                        array8[i] = value.SHORT16_0;
                    }
                    // Combos receive int-converted values to match their bound lists. The two text
                    // boxes show the raw signed words.
                    textBoxUsartAddress.Text = ((int)array8[0]).ToString();
                    comboBoxUsartBaudrate.SelectedValue = (int)array8[1];
                    comboBoxUsartProtocol.SelectedValue = (int)array8[2];
                    comboBoxUsartParity.SelectedValue = (int)array8[3];
                    comboBoxUsartDataBits.SelectedValue = (int)array8[4];
                    comboBoxUsartStopBits.SelectedValue = (int)array8[5];
                    textBoxUsartResponseDelay.Text = array8[6].ToString();
                    textBoxUsartActiveOutputInterval.Text = array8[7].ToString();
                    break;
                // After a serial-settings write, both the settings and the address switch are
                // re-read.
                case ENUM_COMMAND_Flex4011.SET_USART:
                    if (response.errorCode != 0)
                    {
                        String message = "设置串口通信参数失败" + "\t" + response.errorText;
                        MessageBox.Show(message);
                        SetCurrentStatus(message);
                    }
                    else
                    {
                        String message = "设置串口通信参数成功" + "\t" + response.errorText;
                        MessageBox.Show(message);
                        SetCurrentStatus(message);
                    }
                    GetUsart();
                    GetUsartAddressSwitch();
                    break;
                // The switch address is a single word, shown in a read-only box that has no
                // matching write.
                case ENUM_COMMAND_Flex4011.GET_USARTADDRESSSWITCH:
                    if (response.errorCode != 0)
                    {
                        SetCurrentStatus("读取拨码开关地址失败" + "\t" + response.errorText);
                        break;
                    }
                    SetCurrentStatus("读取拨码开关地址成功");

                    short[] array9 = new short[1];
                    IList<DataUnion> dataList9 = response.data;
                    for (int i = 0; i < dataList9.Count; i++)
                    {
                        DataUnion value = dataList9[i];
                        array9[i] = value.SHORT16_0;
                    }
                    textBoxUsartAddressSwitch.Text = ((int)array9[0]).ToString();
                    break;
                // The cold-junction temperature is sent in tenths of a degree: a word of 253
                // displays as 25.3 and -15 as -1.5. This case never writes to the status line.
                case ENUM_COMMAND_Flex4011.GET_MEASVALUE_CJCTEMPERATURE:
                    if (response.errorCode != 0)
                    {
                        SetCurrentStatus("读取冷端温度失败" + "\t" + response.errorText);
                        break;
                    }
                    short temp = response.data[0].SHORT16_0;
                    float temperature = temp / 10f;
                    textBoxColdTemperature.Text = temperature.ToString();
                    break;
                // Module config reply: word 0 is cold-junction compensation, 1 is acquisition
                // frequency and 2 is open-circuit detection. The same order is used when writing.
                case ENUM_COMMAND_Flex4011.GET_MODULECFG:
                    if (response.errorCode != 0)
                    {
                        SetCurrentStatus("读取参数配置失败" + "\t" + response.errorText);
                        break;
                    }
                    SetCurrentStatus("读取参数配置成功");

                    short[] array10 = new short[Flex4011DataModel.MBR_MODULECFG_NUM + 1];
                    IList<DataUnion> dataList10 = response.data;
                    for (int i = 0; i < dataList10.Count; i++)
                    {
                        DataUnion value = dataList10[i];
                        array10[i] = value.SHORT16_0;
                    }
                    comboBoxModuleCfgCJC.SelectedValue = (int)array10[0];
                    comboBoxModuleCfgAcqFreq.SelectedValue = (int)array10[1];
                    comboBoxModuleCfgOpenCirDetect.SelectedValue = (int)array10[2];

                    break;
                case ENUM_COMMAND_Flex4011.SET_MODULECFG:
                    if (response.errorCode != 0)
                    {
                        string message = "设置参数配置失败" + "\t" + response.errorText;
                        MessageBox.Show(message);
                        SetCurrentStatus(message);
                    }
                    else
                    {
                        string message = "设置参数配置成功" + "\t" + response.errorText;
                        MessageBox.Show(message);
                        SetCurrentStatus(message);
                    }
                    GetModuleCfg();

                    break;
                // Calibration range reply. The reported sensor type is reduced to one of six
                // representative types, so it matches an entry in comboBoxCalibRange. The
                // resulting list index becomes currentGain.
                case ENUM_COMMAND_Flex4011.GET_CALIBRANGE:
                    if (response.errorCode != 0)
                    {
                        SetCurrentStatus("读取校准量程失败" + "\t" + response.errorText);
                        break;
                    }
                    // Loops exactly once. Only the first word of the reply is used.
                    for (int i = 0; i < 1; i++)
                    {
                        ushort value = response.data[i].USHORT16_0;

                        // All listed thermocouple types share the 50 mV range entry.
                        if (value == Flex4011DataModel.SENSORTYPE_TC_J ||
                             value == Flex4011DataModel.SENSORTYPE_TC_K ||
                             value == Flex4011DataModel.SENSORTYPE_TC_T ||
                             value == Flex4011DataModel.SENSORTYPE_TC_E ||
                             value == Flex4011DataModel.SENSORTYPE_TC_R ||
                             value == Flex4011DataModel.SENSORTYPE_TC_S ||
                             value == Flex4011DataModel.SENSORTYPE_TC_B ||
                             value == Flex4011DataModel.SENSORTYPE_TC_N ||
                             value == Flex4011DataModel.SENSORTYPE_TC_C ||
                             value == Flex4011DataModel.SENSORTYPE_TC_D ||
                             value == Flex4011DataModel.SENSORTYPE_TC_G ||
                             value == Flex4011DataModel.SENSORTYPE_TC_L ||
                             value == Flex4011DataModel.SENSORTYPE_TC_U ||
                             value == Flex4011DataModel.SENSORTYPE_MV_50)
                        {
                            value = Flex4011DataModel.SENSORTYPE_MV_50;
                        }
                        // The three current-input types share the 2500 mV range entry.
                        if (value == Flex4011DataModel.SENSORTYPE_MA_20 ||
                            value == Flex4011DataModel.SENSORTYPE_MA_0To20 ||
                            value == Flex4011DataModel.SENSORTYPE_MA_4To20 ||
                            value == Flex4011DataModel.SENSORTYPE_MV_2500)
                        {
                            value = Flex4011DataModel.SENSORTYPE_MV_2500;
                        }
                        // Types 10 mV and 20 mV collapse to the 20 mV entry, and 100 mV and 150 mV
                        // to the 150 mV entry. The 500 and 1000 mV checks keep those values
                        // unchanged. A type matching none of the groups is passed on as it is.
                        if (value == Flex4011DataModel.SENSORTYPE_MV_10 ||
                            value == Flex4011DataModel.SENSORTYPE_MV_20)
                        {
                            value = Flex4011DataModel.SENSORTYPE_MV_20;
                        }
                        if (value == Flex4011DataModel.SENSORTYPE_MV_100 ||
                            value == Flex4011DataModel.SENSORTYPE_MV_150)
                        {
                            value = Flex4011DataModel.SENSORTYPE_MV_150;
                        }
                        if (value == Flex4011DataModel.SENSORTYPE_MV_500)
                        {
                            value = Flex4011DataModel.SENSORTYPE_MV_500;
                        }
                        if (value == Flex4011DataModel.SENSORTYPE_MV_1000)
                        {
                            value = Flex4011DataModel.SENSORTYPE_MV_1000;
                        }
                        // After assignment, SelectedIndex becomes currentGain. Comparing it with
                        // listViewCalib row numbers assumes comboBoxCalibRange lists ranges in the
                        // same order as the gain rows.
                        comboBoxCalibRange.SelectedValue = (int)value;
                        currentGain = comboBoxCalibRange.SelectedIndex;
                    }
                    SetCurrentStatus("读取校准量程成功" + "\t" + response.errorText);
                    break;
                // After a range write, sensor types are re-read as well as the range itself, and
                // the range reply refreshes currentGain.
                case ENUM_COMMAND_Flex4011.SET_CALIBRANGE:
                    if (response.errorCode != 0)
                    {
                        string message = "设置校准量程失败" + "\t" + response.errorText;
                        MessageBox.Show(message);
                        SetCurrentStatus(message);
                    }
                    else
                    {
                        string message = "设置校准量程成功" + "\t" + response.errorText;
                        MessageBox.Show(message);
                        SetCurrentStatus(message);
                    }

                    GetSensorType();
                    GetCalibRange();
                    break;
                // Factory calibration reply: 32-bit low/high pairs. They are written from the
                // bottom row (G=1) upward, and only the row equal to currentGain gets a green
                // label.
                case ENUM_COMMAND_Flex4011.GET_CALIB:
                    if (response.errorCode != 0)
                    {
                        SetCurrentStatus("读取校准值失败" + "\t" + response.errorText);
                        break;
                    }
                    int row = 5;
                    // The index steps by 2 and stops below MBR_D_CHANNELCALIB_NUM / 2. With six
                    // pairs, i runs 0, 2 … 10 while row runs 5 down to 0, so the first pair lands
                    // on the G=1 row and the last on G=64.
                    for (int i = 0; i < Flex4011DataModel.MBR_D_CHANNELCALIB_NUM / 2; i += 2)
                    {
                        int lo = response.data[i].INT32;
                        int hi = response.data[i + 1].INT32;
                        listViewCalib.Items[row].SubItems[1].Text = lo.ToString();
                        listViewCalib.Items[row].SubItems[2].Text = hi.ToString();
                        if (currentGain == row)
                        {
                            listViewCalib.Items[row].SubItems[0].BackColor = Color.LightGreen;
                        }
                        else
                        {
                            listViewCalib.Items[row].SubItems[0].BackColor = Color.White;
                        }
                        row--;
                    }

                    SetCurrentStatus("读取校准值成功" + "\t" + response.errorText);
                    break;
                // Single calibration-point writes trigger no follow-up read. The table updates
                // only when GET_CALIB is requested.
                case ENUM_COMMAND_Flex4011.SET_CALIBLO:
                    if (response.errorCode != 0)
                    {
                        string message = "设置低校准点失败" + "\t" + response.errorText;
                        MessageBox.Show(message);
                        SetCurrentStatus(message);
                    }
                    else
                    {
                        string message = "设置低校准点成功" + "\t" + response.errorText;
                        MessageBox.Show(message);
                        SetCurrentStatus(message);
                    }
                    break;
                case ENUM_COMMAND_Flex4011.SET_CALIBHI:
                    if (response.errorCode != 0)
                    {
                        string message = "设置高校准点失败" + "\t" + response.errorText;
                        MessageBox.Show(message);
                        SetCurrentStatus(message);
                    }
                    else
                    {
                        string message = "设置高校准点成功" + "\t" + response.errorText;
                        MessageBox.Show(message);
                        SetCurrentStatus(message);
                    }
                    break;

            }
        }



        /// <summary>
        /// Builds the one-line connection summary, looking up each setting's display name in the
        /// Constant lists by its numeric value.
        /// </summary>
        private void setCommParams()
        {
            // The Modbus address is shown after a byte cast, so only its low 8 bits appear.
            byte plcid = (byte)deviceCommParams.modbusAddress;
            string pc = deviceCommParams.commPort;
            DataItem item = null;
            int i;
            // Linear search stops at the first entry whose value matches. If nothing matches, item
            // is left as the last entry examined, and that entry's name is displayed.
            for (i = 0; i < Constant.commBaudrate.Count; i++)
            {
                item = (DataItem)Constant.commBaudrate[i];
                if (item.value == deviceCommParams.commBaudrate)
                {
                    break;
                }
            }
            string bd = item.name;

            int j;
            for (j = 0; j < Constant.commProtocol.Count; j++)
            {
                item = (DataItem)Constant.commProtocol[j];
                if (item.value == deviceCommParams.commProtocol)
                {
                    break;
                }
            }
            string mp = item.name;

            int k;
            for (k = 0; k < Constant.commDatabits.Count; k++)
            {
                item = (DataItem)Constant.commDatabits[k];
                if (item.value == deviceCommParams.commDatabits)
                {
                    break;
                }
            }
            string db = item.name;

            int l;
            for (l = 0; l < Constant.commParity.Count; l++)
            {
                item = (DataItem)Constant.commParity[l];
                if (item.value == (int)deviceCommParams.commParity)
                {
                    break;
                }
            }
            string ps = item.name;

            int n;
            for (n = 0; n < Constant.commStopbits.Count; n++)
            {
                item = (DataItem)Constant.commStopbits[n];
                if (item.value == (int)deviceCommParams.commStopbits)
                {
                    break;
                }
            }
            string sp = item.name;

            // The result reads as address, protocol, port, baud rate, data bits, parity and stop
            // bits, in that order.
            string cp = String.Format("设备地址:{0} 协议:{1} {2},{3},{4}数据位,{5},{6}停止位", plcid, mp, pc, bd, db, ps, sp);

            textBoxCommParams.Text = cp;
        }








        /// <summary>
        /// Every button handler follows this pattern: refuse with a message when no service exists,
        /// otherwise queue the request.
        /// </summary>
        private void buttonGetDeviceInfo_Click(object sender, EventArgs e)
        {
            if(!IsRunning())
            {
                System.Windows.Forms.MessageBox.Show("尚未启动通信");
                return;
            }
            GetDeviceInfo();
        }

        //1.4.6.1通过设备标识获取设备信息
        void GetDeviceInfo()
        {
            // The identity reply is handled in Message under GET_DEVICE_NAMEVERSION and fills
            // textBoxDeviceInfo.
            CommRequest request = new CommRequest();
            request.command = (int)ENUM_COMMAND_Flex4011.GET_DEVICE_NAMEVERSION;
            commService.AddUserRequest(request);
        }


        private void buttonGetModInfo_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                System.Windows.Forms.MessageBox.Show("尚未启动通信");
                return;
            }
            GetModInfo();
        }

        //1.4.4.1获取设备模块信息
        void GetModInfo()
        {
            CommRequest request = new CommRequest();
            request.command = (int)ENUM_COMMAND_Flex4011.GET_MODINFO;
            commService.AddUserRequest(request);
        }

        /// <summary>
        /// The serial settings and the hardware switch address are read together, so both boxes
        /// stay in step.
        /// </summary>
        private void buttonGetUsart_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                System.Windows.Forms.MessageBox.Show("尚未启动通信");
                return;
            }
            GetUsart();
            GetUsartAddressSwitch();
        }

        void GetUsart()
        {
            CommRequest request = new CommRequest();
            request.command = (int)ENUM_COMMAND_Flex4011.GET_USART;
            commService.AddUserRequest(request);

        }
        /// <summary>
        /// Unlike GetUsart, this read goes through AddCommonRequest. Measurements, calibrated
        /// measurements, cold-junction temperature and factory calibration reads also use that
        /// queue.
        /// </summary>
        void GetUsartAddressSwitch()
        {
            CommRequest request = new CommRequest();
            request.command = (int)ENUM_COMMAND_Flex4011.GET_USARTADDRESSSWITCH;
            commService.AddCommonRequest(request);
        }

        /// <summary>
        /// Builds an eight-word serial settings write in the order the GET_USART reply uses. Any
        /// parse failure or empty combo aborts before anything is queued.
        /// </summary>
        private void buttonSetUsart_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                System.Windows.Forms.MessageBox.Show("尚未启动通信");
                return;
            }

            CommRequest request = new CommRequest();
            request.command = (int)ENUM_COMMAND_Flex4011.SET_USART;
            IList<DataUnion> dataList = request.data;
            ushort value;
            try
            {
                // The address must parse as a ushort (0–65535) after trimming. Otherwise the write
                // is cancelled.
                value = ushort.Parse(textBoxUsartAddress.Text.Trim());
            }
            catch (Exception)
            {
                MessageBox.Show("输入错误!");
                return;
            }
            DataUnion dataUnion = new DataUnion();
            dataUnion.USHORT16_0 = value;
            dataList.Add(dataUnion);

            // All five combos need a selection. Data bits, parity and stop bits start blank after
            // Load, so a read or a manual pick is needed first.
            if (comboBoxUsartBaudrate.SelectedValue == null || comboBoxUsartProtocol.SelectedValue == null || comboBoxUsartParity.SelectedValue == null || comboBoxUsartDataBits.SelectedValue == null || comboBoxUsartStopBits.SelectedValue == null)
            {
                MessageBox.Show("输入错误!");
                return;
            }
            // SelectedValue holds a boxed int, so it is unboxed as int before narrowing to ushort.
            value = (ushort)(int)comboBoxUsartBaudrate.SelectedValue;
            dataUnion = new DataUnion();
            dataUnion.USHORT16_0 = value;
            dataList.Add(dataUnion);

            value = (ushort)(int)comboBoxUsartProtocol.SelectedValue;
            dataUnion = new DataUnion();
            dataUnion.USHORT16_0 = value;
            dataList.Add(dataUnion);

            value = (ushort)(int)comboBoxUsartParity.SelectedValue;
            dataUnion = new DataUnion();
            dataUnion.USHORT16_0 = value;
            dataList.Add(dataUnion);

            value = (ushort)(int)comboBoxUsartDataBits.SelectedValue;
            dataUnion = new DataUnion();
            dataUnion.USHORT16_0 = value;
            dataList.Add(dataUnion);

            value = (ushort)(int)comboBoxUsartStopBits.SelectedValue;
            dataUnion = new DataUnion();
            dataUnion.USHORT16_0 = value;
            dataList.Add(dataUnion);

            // The response delay and output interval are parsed the same way as the address. Each
            // occupies one word.
            try
            {
                value = ushort.Parse(textBoxUsartResponseDelay.Text.Trim());
            }
            catch (Exception)
            {
                MessageBox.Show("输入错误!");
                return;
            }
            dataUnion = new DataUnion();
            dataUnion.USHORT16_0 = value;
            dataList.Add(dataUnion);
            try
            {
                value = ushort.Parse(textBoxUsartActiveOutputInterval.Text.Trim());
            }
            catch (Exception)
            {
                MessageBox.Show("输入错误!");
                return;
            }
            dataUnion = new DataUnion();
            dataUnion.USHORT16_0 = value;
            dataList.Add(dataUnion);

            // The request is queued only after all eight words have been added.
            commService.AddUserRequest(request);

        }

        /// <summary>
        /// Fills the manufacturing fields with the current local date and time, and advances the
        /// serial number by one.
        /// </summary>
        private void buttonFillModInfo_Click(object sender, EventArgs e)
        {
            DateTime now = System.DateTime.Now;
            textBoxDeviceManuDate.Text = String.Format("{0}-{1}-{2}", now.Year, now.Month, now.Day);
            textBoxDeviceManuTime.Text = String.Format("{0}:{1}", now.Hour, now.Minute);

            // An empty serial box is seeded with "1068" and then incremented, so it shows "1069".
            string serialNumberText = textBoxDeviceSerNo.Text.Trim();
            if (serialNumberText.Equals(""))
            {
                serialNumberText = textBoxDeviceSerNo.Text = "1068";
            }
            // A valid number such as 1500 becomes 1501. Text that is not a ushort, including
            // values above 65535, is reset to "1068" without incrementing.
            int serialNumber;
            try
            {
                serialNumber = ushort.Parse(serialNumberText);
                serialNumber += 1;
                textBoxDeviceSerNo.Text = serialNumber.ToString();
            }
            catch (Exception)
            {
                serialNumberText = textBoxDeviceSerNo.Text = "1068";
            }
        }

        /// <summary>
        /// Packs the date and time into four words with the same layout the GET_MODINFO reply
        /// decodes.
        /// </summary>
        private void buttonSetModInfo_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                System.Windows.Forms.MessageBox.Show("尚未启动通信");
                return;
            }
            CommRequest request = new CommRequest();
            request.command = (int)ENUM_COMMAND_Flex4011.SET_MODINFO;
            IList<DataUnion> dataList = request.data;
            ushort productYear, productMonth, productDay, productHour, productMinute, productNo;
            // Any missing part of the date or time, such as "12-31" without a year, raises inside
            // the try block and is reported as an input error, like bad numbers.
            try
            {
                String strDate = textBoxDeviceManuDate.Text.Trim();
                String[] sArray = strDate.Split(new char[] { '-' });
                productYear = ushort.Parse(sArray[0]);
                productMonth = ushort.Parse(sArray[1]);
                productDay = ushort.Parse(sArray[2]);
                String strTime = textBoxDeviceManuTime.Text.Trim();
                sArray = strTime.Split(new char[] { ':' });
                productHour = ushort.Parse(sArray[0]);
                productMinute = ushort.Parse(sArray[1]);
                productNo = ushort.Parse(textBoxDeviceSerNo.Text.Trim());
            }
            catch (Exception)
            {
                MessageBox.Show("输入错误!");
                return;
            }

            DataUnion dataUnion = new DataUnion();
            dataUnion.USHORT16_0 = (productYear);
            dataList.Add(dataUnion);
            dataUnion = new DataUnion();
            // Month 12 and day 31 pack as 12*256+31 = 3103. Hour 23 and minute 59 below give 5947.
            dataUnion.USHORT16_0 = (ushort)(productMonth * 256 + productDay);
            dataList.Add(dataUnion);
            dataUnion = new DataUnion();
            dataUnion.USHORT16_0 = (ushort)(productHour * 256 + productMinute);
            dataList.Add(dataUnion);
            dataUnion = new DataUnion();
            dataUnion.USHORT16_0 = (productNo);
            dataList.Add(dataUnion);

            commService.AddUserRequest(request);
        }

        /// <summary>
        /// Repeats the full twelve-read refresh from RefreshDeviceParams.
        /// </summary>
        private void buttonGetChnlParams_Click(object sender, EventArgs e)
        {
            if(!IsRunning())
            {
                System.Windows.Forms.MessageBox.Show("尚未启动通信");
                return;
            }
            RefreshDeviceParams();
        }

        #region Common Methods

        /// <summary>
        /// Asks the service to stop, then blocks the UI thread for 500 ms before resetting the
        /// panel. Replies still being delivered in that time can reach Message.
        /// </summary>
        public void Stop()
        {
            if (commService != null)
            {
                commService.RequestStop();
            }
            System.Threading.Thread.Sleep(500);

            buttonStartComm.Enabled = true;
            buttonStopComm.Enabled = false;

            // Clearing the settings makes the next Start open the settings dialog again.
            deviceCommParams = null;

            progressBar.Style = ProgressBarStyle.Blocks;
            // Dropping the service makes IsRunning false, which disables every request path.
            commService = null;
        }

        /// <summary>
        /// True while a service object exists, from Start until Stop. It does not check whether the
        /// worker thread is still alive.
        /// </summary>
        public bool IsRunning()
        {
            if (commService != null)
            {
                return true;
            }
            return false;
        }


        #endregion

        #region Win32 API

        /// <summary>
        /// Win32 GetFocus returns the handle of the focused window in the calling thread's message
        /// queue, or zero when there is none.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        internal static extern IntPtr GetFocus();

        /// <summary>
        /// Maps the focused window handle to its WinForms control. The result is null when nothing
        /// is focused or the handle does not belong to a WinForms control.
        /// </summary>
        private Control GetFocusedControl()
        {
            Control control = null;
            IntPtr focusedHandle = GetFocus();
            if (focusedHandle != IntPtr.Zero)
                control = Control.FromHandle(focusedHandle);
            return control;
        }
        #endregion

        private void buttonGetSensorType_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                System.Windows.Forms.MessageBox.Show("尚未启动通信");
                return;
            }
            GetSensorType();
        }


        void GetSensorType()
        {
            CommRequest request = new CommRequest();
            request.command = (int)ENUM_COMMAND_Flex4011.GET_SENSORTYPE;
            commService.AddUserRequest(request);
        }

        private void buttonSetSensorType_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                System.Windows.Forms.MessageBox.Show("尚未启动通信");
                return;
            }
            SetSensorType();

        }

        /// <summary>
        /// Sends one sensor-type word per channel, in channel order. A channel with no selection
        /// cancels the whole write with a message, and nothing is queued.
        /// </summary>
        void SetSensorType()
        {
            CommRequest request = new CommRequest();
            request.command = (int)ENUM_COMMAND_Flex4011.SET_SENSORTYPE;

            DataUnion dataUnion;
            dataUnion = new DataUnion();
            for (int i = 0; i < arrayComboBoxSensorType.Length; i++)
            {
                dataUnion = new DataUnion();
                if (arrayComboBoxSensorType[i].SelectedValue == null)
                {
                    MessageBox.Show("值错误，请重新输入");
                    return;
                }
                // The bound Value is an int, so it is unboxed as int and then narrowed to the
                // ushort register value.
                dataUnion.USHORT16_0 = (ushort)(int)arrayComboBoxSensorType[i].SelectedValue;
                request.data.Add(dataUnion);
            }

            commService.AddUserRequest(request);

        }

        private void buttonGetFilterOrder_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                System.Windows.Forms.MessageBox.Show("尚未启动通信");
                return;
            }
            GetFilterOrder();
        }

        void GetFilterOrder()
        {
            CommRequest request = new CommRequest();
            request.command = (int)ENUM_COMMAND_Flex4011.GET_FILTERORDER;
            commService.AddUserRequest(request);

        }

        private void buttonSetFilterOrder_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                System.Windows.Forms.MessageBox.Show("尚未启动通信");
                return;
            }
            SetFilterOrder();

        }

        /// <summary>
        /// Same per-channel build as SetSensorType, but using the filter-order combos.
        /// </summary>
        void SetFilterOrder()
        {
            CommRequest request = new CommRequest();
            request.command = (int)ENUM_COMMAND_Flex4011.SET_FILTERORDER;

            DataUnion dataUnion;
            dataUnion = new DataUnion();
            for (int i = 0; i < arrayComboBoxFilterOrder.Length; i++)
            {
                dataUnion = new DataUnion();
                if (arrayComboBoxFilterOrder[i].SelectedValue == null)
                {
                    MessageBox.Show("值错误，请重新输入");
                    return;
                }
                dataUnion.USHORT16_0 = (ushort)(int)arrayComboBoxFilterOrder[i].SelectedValue;
                request.data.Add(dataUnion);
            }
            commService.AddUserRequest(request);
        }

        private void buttonGetMSV_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                System.Windows.Forms.MessageBox.Show("尚未启动通信");
                return;
            }
            GetMSV();
        }

        /// <summary>
        /// Reads the raw measurement of each channel. With auto-fill on, its reply also feeds the
        /// calibration inputs.
        /// </summary>
        void GetMSV()
        {
            CommRequest request = new CommRequest();
            request.command = (int)ENUM_COMMAND_Flex4011.GET_MEASVALUE;
            commService.AddCommonRequest(request);
        }

        /// <summary>
        /// Reads the cold-junction temperature, which Message shows in tenths of a degree.
        /// </summary>
        void GetColdTemperature()
        {
            CommRequest request = new CommRequest();
            request.command = (int)ENUM_COMMAND_Flex4011.GET_MEASVALUE_CJCTEMPERATURE;
            commService.AddCommonRequest(request);
        }

        private void buttonGetCalibedValue_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                System.Windows.Forms.MessageBox.Show("尚未启动通信");
                return;
            }
            GetCalibValue();
        }

        void GetCalibValue()
        {
            CommRequest request = new CommRequest();
            request.command = (int)ENUM_COMMAND_Flex4011.GET_CALIBVALUE;
            commService.AddUserRequest(request);
        }

        private void buttonSetCalibedValue_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                System.Windows.Forms.MessageBox.Show("尚未启动通信");
                return;
            }
            SetCalibValue();
        }

        /// <summary>
        /// Parses all eight calibration boxes before building the request, so one bad entry cancels
        /// the whole write.
        /// </summary>
        void SetCalibValue()
        {
            float[] array = new float[Flex4011DataModel.CHANNEL_TOTALNUM_SNRINPUT];
            int i;
            String value;
            try
            {
                for (i = 0; i < Flex4011DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
                {
                    value = arrayTextBoxCalibedValue[i].Text;
                    array[i] = float.Parse(value);
                }
            }
            catch (Exception)
            {
                MessageBox.Show("值错误，请重新输入");
                return;
            }

            CommRequest request = new CommRequest();
            request.command = (int)ENUM_COMMAND_Flex4011.SET_CALIBVALUE;

            DataUnion dataUnion;
            dataUnion = new DataUnion();
            for (i = 0; i < Flex4011DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
            {
                dataUnion = new DataUnion();
                // Each parsed float is truncated toward zero to a short. For example, "12.7" is
                // sent as 12 and "-3.9" as -3, which the GET_CALIBVALUE read-back then shows.
                dataUnion.SHORT16_0 = (short)array[i];
                request.data.Add(dataUnion);
            }

            commService.AddUserRequest(request);
        }

        private void buttonGetCalibedMSV_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                System.Windows.Forms.MessageBox.Show("尚未启动通信");
                return;
            }
            GetCalibedMSV();
        }

        /// <summary>
        /// Reads the calibrated values; the reply carries one signed 16-bit word per channel.
        /// </summary>
        void GetCalibedMSV()
        {
            CommRequest request = new CommRequest();
            request.command = (int)ENUM_COMMAND_Flex4011.GET_CALIBEDMEASVALUE;
            commService.AddCommonRequest(request);
        }

        /// <summary>
        /// Copies the "all channels" selection index to every channel combo. This works only
        /// because every combo is bound to a clone of the same list, so the same index means the
        /// same entry.
        /// </summary>
        private void comboBoxSensorTypeAll_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox comboBox = (ComboBox)sender;
            if (comboBox == comboBoxSensorTypeAll)
            {
                // Null means Load has not built the channel arrays yet, so there is nothing to
                // copy to.
                if (arrayComboBoxSensorType == null)
                {
                    return;
                }
                for (int i = 0; i < arrayComboBoxSensorType.Length; i++)
                {
                    // Channel combos without items are skipped. This covers the moment in Load
                    // when the "all" combo is bound before the channel combos get their lists.
                    if (arrayComboBoxSensorType[i].Items.Count > 0)
                    {
                        arrayComboBoxSensorType[i].SelectedIndex = comboBoxSensorTypeAll.SelectedIndex;
                    }
                }
            }
        }

        /// <summary>
        /// Same copy as for sensor types, using the filter-order combos.
        /// </summary>
        private void comboBoxFilterOrderAll_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox comboBox = (ComboBox)sender;
            if (comboBox == comboBoxFilterOrderAll)
            {
                if (arrayComboBoxFilterOrder == null)
                {
                    return;
                }
                for (int i = 0; i < arrayComboBoxFilterOrder.Length; i++)
                {
                    if (arrayComboBoxFilterOrder[i].Items.Count > 0)
                    {
                        arrayComboBoxFilterOrder[i].SelectedIndex = comboBoxFilterOrderAll.SelectedIndex;
                    }
                }
            }
        }

        /// <summary>
        /// Clicking a mode sends it to the device at once. The other button is unchecked first so
        /// SetMeasureMode sees only one mode.
        /// </summary>
        private void radioButtonMeasureModeAD_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                System.Windows.Forms.MessageBox.Show("尚未启动通信");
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
                System.Windows.Forms.MessageBox.Show("尚未启动通信");
                return;
            }
            if (radioButtonMeasureModeData.Checked)
            {
                radioButtonMeasureModeAD.Checked = false;
            }
            SetMeasureMode();

        }

        /// <summary>
        /// Sends one word: the temperature mode value when "数据" is checked, the voltage mode value
        /// when "AD值" is checked, and 0 when neither is checked. If both were checked, the AD check
        /// runs last and decides.
        /// </summary>
        void SetMeasureMode()
        {
            ushort setValue = 0;
            if (radioButtonMeasureModeData.Checked)
            {
                setValue = Flex4011DataModel.MEASUREMODE_TEMP;
            }
            if (radioButtonMeasureModeAD.Checked)
            {
                setValue = Flex4011DataModel.MEASUREMODE_VOL;
            }
            CommRequest request = new CommRequest();
            request.command = (int)ENUM_COMMAND_Flex4011.SET_SYSTEM_MEASUREMOD;

            DataUnion dataUnion;
            dataUnion = new DataUnion();
            dataUnion.USHORT16_0 = setValue;
            request.data.Add(dataUnion);

            commService.AddUserRequest(request);
        }

        /// <summary>
        /// Unchecking auto-fill requests the factory calibration table, so the stored points
        /// replace any auto-filled numbers. Checking it only affects later measurement replies.
        /// </summary>
        private void checkBoxAutoFillCalib_CheckedChanged(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                System.Windows.Forms.MessageBox.Show("尚未启动通信");
                return;
            }
            if (!checkBoxAutoFillCalib.Checked)
            {
                GetCalib();
            }
        }

        /// <summary>
        /// Same full refresh as at start-up: twelve queued reads.
        /// </summary>
        private void buttonRefreshAllParams_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                System.Windows.Forms.MessageBox.Show("尚未启动通信");
                return;
            }
            RefreshDeviceParams();
        }

        private void buttonGetChannelCfg_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                System.Windows.Forms.MessageBox.Show("尚未启动通信");
                return;
            }
            GetChannelCfg();
        }

        void GetChannelCfg()
        {
            CommRequest request = new CommRequest();
            request.command = (int)ENUM_COMMAND_Flex4011.GET_CHANNELCFG;
            commService.AddUserRequest(request);
        }

        private void buttonSetChannelCfg_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                System.Windows.Forms.MessageBox.Show("尚未启动通信");
                return;
            }
            SetChannelCfg();

        }

        /// <summary>
        /// Builds one enable word per channel, in channel order. A channel with no selection
        /// cancels the write.
        /// </summary>
        void SetChannelCfg()
        {
            CommRequest request = new CommRequest();
            request.command = (int)ENUM_COMMAND_Flex4011.SET_CHANNELCFG;

            DataUnion dataUnion;
            dataUnion = new DataUnion();
            // The loop runs once per channel; the filter-order and channel-enable arrays are both
            // eight long.
            for (int i = 0; i < arrayComboBoxFilterOrder.Length; i++)
            {
                dataUnion = new DataUnion();
                if (arrayComboBoxChnlEnable[i].SelectedValue == null)
                {
                    MessageBox.Show("值错误，请重新输入");
                    return;
                }
                dataUnion.USHORT16_0 = (ushort)(int)arrayComboBoxChnlEnable[i].SelectedValue;
                request.data.Add(dataUnion);
            }

            commService.AddUserRequest(request);
        }

        /// <summary>
        /// Same copy as for sensor types, using the channel-enable combos.
        /// </summary>
        private void comboBoxChnlEnableAll_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox comboBox = (ComboBox)sender;
            if (comboBox == comboBoxChnlEnableAll)
            {
                if (arrayComboBoxChnlEnable == null)
                {
                    return;
                }
                for (int i = 0; i < arrayComboBoxChnlEnable.Length; i++)
                {
                    if (arrayComboBoxChnlEnable[i].Items.Count > 0)
                    {
                        arrayComboBoxChnlEnable[i].SelectedIndex = comboBoxChnlEnableAll.SelectedIndex;
                    }
                }
            }
        }

        private void buttonGetModuleCfg_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                System.Windows.Forms.MessageBox.Show("尚未启动通信");
                return;
            }
            GetModuleCfg();

        }

        void GetModuleCfg()
        {
            CommRequest request = new CommRequest();
            request.command = (int)ENUM_COMMAND_Flex4011.GET_MODULECFG;
            commService.AddUserRequest(request);
        }

        /// <summary>
        /// Writes the three module-config words in reply order: compensation, acquisition
        /// frequency, open-circuit detection.
        /// </summary>
        private void buttonSetModuleCfg_Click(object sender, EventArgs e)
        {
            if(!IsRunning())
            {
                System.Windows.Forms.MessageBox.Show("尚未启动通信");
                return;
            }

            CommRequest request = new CommRequest();
            request.command = (int)ENUM_COMMAND_Flex4011.SET_MODULECFG;
            IList<DataUnion> dataList = request.data;
            ushort value;
            // The casts require each combo to hold a selection. Load leaves these three on their
            // first bound entry.
            value = (ushort)(int)comboBoxModuleCfgCJC.SelectedValue;
            DataUnion dataUnion = new DataUnion();
            dataUnion.USHORT16_0 = value;
            dataList.Add(dataUnion);
            value = (ushort)(int)comboBoxModuleCfgAcqFreq.SelectedValue;
            dataUnion = new DataUnion();
            dataUnion.USHORT16_0 = value;
            dataList.Add(dataUnion);
            value = (ushort)(int)comboBoxModuleCfgOpenCirDetect.SelectedValue;
            dataUnion = new DataUnion();
            dataUnion.USHORT16_0 = value;
            dataList.Add(dataUnion);

            commService.AddUserRequest(request);

        }

        private void buttonGetMeasureMode_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                System.Windows.Forms.MessageBox.Show("尚未启动通信");
                return;
            }
            GetMeasureMode();
        }

        void GetMeasureMode()
        {
            CommRequest request = new CommRequest();
            request.command = (int)ENUM_COMMAND_Flex4011.GET_SYSTEM_MEASUREMOD;
            commService.AddUserRequest(request);
        }

        /// <summary>
        /// Clears both buttons before checking the one matching the device's mode. An unrecognized
        /// value leaves both unchecked.
        /// </summary>
        void RefreshMeasureMode(ushort measureMode)
        {
            radioButtonMeasureModeAD.Checked = false;
            radioButtonMeasureModeData.Checked = false;

            if (measureMode == Flex4011DataModel.MEASUREMODE_TEMP)
            {
                radioButtonMeasureModeData.Checked = true;
            }
            if (measureMode == Flex4011DataModel.MEASUREMODE_VOL)
            {
                radioButtonMeasureModeAD.Checked = true;
            }
        }

        private void buttonGetCalibRange_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                System.Windows.Forms.MessageBox.Show("尚未启动通信");
                return;
            }
            GetCalibRange();
        }

        /// <summary>
        /// The reply updates comboBoxCalibRange and currentGain.
        /// </summary>
        void GetCalibRange()
        {
            CommRequest request = new CommRequest();
            request.command = (int)ENUM_COMMAND_Flex4011.GET_CALIBRANGE;
            commService.AddUserRequest(request);

        }

        /// <summary>
        /// Closing the drop-down with an entry selected writes the range at once. The range is
        /// applied even if the same entry was picked again.
        /// </summary>
        private void comboBoxCalibRange_DropDownClosed(object sender, EventArgs e)
        {
            if (comboBoxCalibRange.SelectedValue == null)
            {
                return;
            }
            SetCalibRange();
        }

        /// <summary>
        /// Running is checked here rather than in the drop-down handler, because this write is
        /// triggered by closing the drop-down and not by a button.
        /// </summary>
        void SetCalibRange()
        {
            if (!IsRunning())
            {
                System.Windows.Forms.MessageBox.Show("尚未启动通信");
                return;
            }
            CommRequest request = new CommRequest();
            request.command = (int)ENUM_COMMAND_Flex4011.SET_CALIBRANGE;

            DataUnion dataUnion;
            dataUnion = new DataUnion();
            dataUnion.USHORT16_0 = (ushort)(int)comboBoxCalibRange.SelectedValue;
            request.data.Add(dataUnion);

            commService.AddUserRequest(request);
        }

        /// <summary>
        /// Writes the low calibration point for the gain selected by currentGain as one signed
        /// 32-bit value. No table read follows.
        /// </summary>
        private void buttonSetCalibLo_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                System.Windows.Forms.MessageBox.Show("尚未启动通信");
                return;
            }
            int value = 0;
            String stringValue;
            try
            {
                stringValue = textBoxCalibLo.Text;
                value = int.Parse(stringValue);
            }
            catch (Exception)
            {
                MessageBox.Show("值错误，请重新输入");
                return;
            }

            CommRequest request = new CommRequest();
            request.command = (int)ENUM_COMMAND_Flex4011.SET_CALIBLO;
            // Each gain occupies four registers, with the low point in the first two, and
            // addresses fall as the gain index rises. For currentGain 2 the write starts at
            // MBR_D_CHANNELCALIB_G64_LO - 8.
            ushort startReference = (ushort)(Flex4011DataModel.MBR_D_CHANNELCALIB_G64_LO - currentGain * 4);
            request.startReference = startReference;
            DataUnion dataUnion;
            dataUnion = new DataUnion();
            dataUnion.INT32 = value;
            request.data.Add(dataUnion);
            commService.AddUserRequest(request);
        }

        /// <summary>
        /// Writes the high calibration point for the current gain, using the same validation and
        /// register layout as the low point.
        /// </summary>
        private void buttonSetCalibHi_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                System.Windows.Forms.MessageBox.Show("尚未启动通信");
                return;
            }
            int value = 0;
            String stringValue;
            try
            {
                stringValue = textBoxCalibHi.Text;
                value = int.Parse(stringValue);
            }
            catch (Exception)
            {
                MessageBox.Show("值错误，请重新输入");
                return;
            }

            CommRequest request = new CommRequest();
            request.command = (int)ENUM_COMMAND_Flex4011.SET_CALIBHI;
            // The high point sits two registers after the low point. For currentGain 2 it starts
            // at MBR_D_CHANNELCALIB_G64_LO - 6.
            ushort startReference = (ushort)(Flex4011DataModel.MBR_D_CHANNELCALIB_G64_LO - currentGain * 4 + 2);
            request.startReference = startReference;
            DataUnion dataUnion;
            dataUnion = new DataUnion();
            dataUnion.INT32 = value;
            request.data.Add(dataUnion);
            commService.AddUserRequest(request);
            
        }

        private void buttonGetCalib_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                System.Windows.Forms.MessageBox.Show("尚未启动通信");
                return;
            }
            GetCalib();
        }

        /// <summary>
        /// Reads every gain's low/high pair into listViewCalib through the common queue. Unchecking
        /// auto-fill also triggers this read.
        /// </summary>
        void GetCalib()
        {
            CommRequest request = new CommRequest();
            request.command = (int)ENUM_COMMAND_Flex4011.GET_CALIB;
            commService.AddCommonRequest(request);
        }

    }
}
