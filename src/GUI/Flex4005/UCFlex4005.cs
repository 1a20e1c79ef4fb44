/*
 * A WinForms control that reads and edits a device's parameters through a communication service
 * that runs on its own thread. The start button gets connection parameters, asking for them in a
 * dialog if none are set. It then builds the service, subscribes to its message event, starts the
 * service's DoWork on a new thread and calls the whole set of Get methods. Service messages come
 * in on that worker thread and are passed to the UI thread through Invoke. Load must run first,
 * because it builds the per-channel and per-DQ control arrays and binds every combo box to its
 * list.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using Modbus;

namespace Com.DrasaRen.FlexOneSet.GUI.Flex4005
{
    public partial class UCFlex4005 : UserControl,ICommController
    {
        /// <summary>
        /// Setting this property also calls setCommParams, the same step the start button runs
        /// after the dialog, so parameters given from outside take the same path as those typed by
        /// the user.
        /// </summary>
        public Common.DeviceCommParams DeviceCommParams
        {
            get { return deviceCommParams; }
            set { deviceCommParams = value;setCommParams(); }
        }

        public UCFlex4005()
        {
            InitializeComponent();
        }

        private void buttonStartComm_Click(object sender, EventArgs e)
        {
            // With no parameters yet, the user is asked for them; cancelling the dialog returns
            // before any service or thread is created and leaves the buttons unchanged.
            if (deviceCommParams == null)
            {
                 FormDeviceCommParams fdcp = new FormDeviceCommParams();
                 if(DialogResult.OK==fdcp.ShowDialog())
                 {
                     deviceCommParams = fdcp.deviceCommParams;
                     setCommParams();
                 }
                 else
                 {
                     return;
                 }
            }


            // The event is subscribed before the thread starts, so no message raised by DoWork can
            // come before the handler is attached.
            commService = new CommSrviceFlex4005(deviceCommParams);
            commService.MessageSend += new CommSrviceFlex4005.MessageEventHandler(commServiceFlex4005MessageHandler);
            Thread t = new Thread(commService.DoWork);
            t.Name="CommServiceFlex4005";
            t.Start();
            while (!t.IsAlive); //wait subthread to start 
            RefreshDeviceParams();

            // Disabling start while the service runs keeps a second press from building another
            // service and thread; the marquee bar shows that communication is active.
            buttonStartComm.Enabled = false;
            buttonStopComm.Enabled = true;
            progressBar.Style = ProgressBarStyle.Marquee;
        }
        private void RefreshDeviceParams()
        {
            // Calls each Get method in a fixed order, starting with module and device info. A new
            // readable parameter needs its Get call added here to be fetched when communication
            // starts.
            GetModInfo();
            GetDeviceInfo();
            GetUsartAddressSwitch();
            GetUsart();
            GetMSV();
            GetCalibValue();
            GetCalibedMSV();
            GetFilterOrder();
            GetSensorType();
            GetAlarmHigh();
            GetAlarmHighDeadBand();
            GetAlarmLow();
            GetAlarmLowDeadBand();
            GetSetPoint();
            GetSetPointDeadBand();
            GetAlmCfgDQ();
            GetCfgDQ();
            GetStatusDQ();
            GetSafeValueTimeout();
            GetSafetyValueDQ();
        }
        private void buttonStopComm_Click(object sender, EventArgs e)
        {
            // All shutdown work is left to Stop.
            Stop();
        }

        private void UCFlex4005_Load(object sender, EventArgs e)
        {

            // Index i of each two-element array is the control for channel i, and index i of the
            // four-element DQ arrays is the control for output i, so other code can loop by
            // channel or output number.
            arrayTextBoxMSV = new TextBox[] { textBoxMSVChnl0, textBoxMSVChnl1 };
            arrayTextBoxCalibedValue = new TextBox[] { textBoxCalibValueChnl0, textBoxCalibValueChnl1 };
            arrayTextBoxCalibedMSV = new TextBox[] { textBoxCalibedMSVChnl0, textBoxCalibedMSVChnl1 };
            arrayComboBoxSensorType = new ComboBox[] { comboBoxSensorTypeChnl0, comboBoxSensorTypeChnl1 };
            arrayComboBoxFilterOrder = new ComboBox[] { comboBoxFilterOrderChnl0, comboBoxFilterOrderChnl1 };
            arrayTextBoxCalib100MvLow = new TextBox[] { textBoxCalib100MvLowChnl0, textBoxCalib100MvLowChnl1 };
            arrayTextBoxCalib100MvHigh = new TextBox[] { textBoxCalib100MvHighChnl0, textBoxCalib100MvHighChnl1 };
            arrayTextBoxCalib1000MvLow = new TextBox[] { textBoxCalib1000MvLowChnl0, textBoxCalib1000MvLowChnl1 };
            arrayTextBoxCalib1000MvHigh = new TextBox[] { textBoxCalib1000MvHighChnl0, textBoxCalib1000MvHighChnl1 };
            arrayTextBoxAlarmHigh = new TextBox[] { textBoxAlarmHighChnl0, textBoxAlarmHighChnl1 };
            arrayTextBoxAlarmHighDeadBand = new TextBox[] { textBoxAlarmHighDeadBandChnl0, textBoxAlarmHighDeadBandChnl1 };
            arrayTextBoxAlarmLow = new TextBox[] { textBoxAlarmLowChnl0, textBoxAlarmLowChnl1 };
            arrayTextBoxAlarmLowDeadBand = new TextBox[] { textBoxAlarmLowDeadBandChnl0, textBoxAlarmLowDeadBandChnl1 };
            arrayTextBoxSetPoint = new TextBox[] { textBoxSetPointChnl0, textBoxSetPointChnl1 };
            arrayTextBoxSetPointDeadBand = new TextBox[] { textBoxSetPointDeadBandChnl0, textBoxSetPointDeadBandChnl1 };
            arrayComboBoxAlmCfgDQ = new ComboBox[] {comboBoxAlmCfgDQ0,comboBoxAlmCfgDQ1,comboBoxAlmCfgDQ2,comboBoxAlmCfgDQ3};
            arrayComboBoxCtrlMethodDQ = new ComboBox[] { comboBoxCtrlMethodDQ0, comboBoxCtrlMethodDQ1, comboBoxCtrlMethodDQ2, comboBoxCtrlMethodDQ3 };
            arrayCheckBoxStatusDQ = new CheckBox[] { checkBoxStatusDQ0, checkBoxStatusDQ1, checkBoxStatusDQ2, checkBoxStatusDQ3 };
            arrayCheckBoxSafeValueDQ = new CheckBox[] { checkBoxSafeValueDQ0, checkBoxSafeValueDQ1, checkBoxSafeValueDQ2, checkBoxSafeValueDQ3 }; 

            // Cloning hands each combo box its own list object; boxes bound to the same object
            // share one binding position, so picking a value in one would move the others.
            comboBoxSensorTypeAll.DataSource = Flex4005DataModel.sensorType.Clone();
            comboBoxSensorTypeAll.DisplayMember = "Name";
            comboBoxSensorTypeAll.ValueMember = "Value";
            // An index of -1 leaves the box blank until a value is read from the device.
            comboBoxSensorTypeAll.SelectedIndex = -1;

            comboBoxFilterOrderAll.DataSource = Flex4005DataModel.filterOrder.Clone();
            comboBoxFilterOrderAll.DisplayMember = "Name";
            comboBoxFilterOrderAll.ValueMember = "Value";
            comboBoxFilterOrderAll.SelectedIndex = -1;

            for (int i = 0; i < arrayComboBoxSensorType.Length; i++)
            {
                arrayComboBoxSensorType[i].DataSource = Flex4005DataModel.sensorType.Clone();
                arrayComboBoxSensorType[i].DisplayMember = "Name";
                arrayComboBoxSensorType[i].ValueMember = "Value";
                arrayComboBoxSensorType[i].SelectedIndex = -1;
            }
            for (int i = 0; i < arrayComboBoxFilterOrder.Length; i++)
            {
                arrayComboBoxFilterOrder[i].DataSource = Flex4005DataModel.filterOrder.Clone();
                arrayComboBoxFilterOrder[i].DisplayMember = "Name";
                arrayComboBoxFilterOrder[i].ValueMember = "Value";
                arrayComboBoxFilterOrder[i].SelectedIndex = -1;
            }
            
            // Protocol and baud rate are not reset to -1, so after binding they show the first
            // entry of their list, unlike the data bits, parity and stop bits boxes.
            comboBoxUsartProtocol.DataSource = Flex4005DataModel.commProtocol;
            comboBoxUsartProtocol.DisplayMember = "Name";
            comboBoxUsartProtocol.ValueMember = "Value";

            comboBoxUsartBaudrate.DataSource = Flex4005DataModel.commBaudrate;
            comboBoxUsartBaudrate.DisplayMember = "Name";
            comboBoxUsartBaudrate.ValueMember = "Value";
            
            comboBoxUsartDataBits.DataSource = Flex4005DataModel.commDatabits;
            comboBoxUsartDataBits.DisplayMember = "Name";
            comboBoxUsartDataBits.ValueMember = "Value";
            comboBoxUsartDataBits.SelectedIndex = -1;

            comboBoxUsartParity.DataSource = Flex4005DataModel.commParity;
            comboBoxUsartParity.DisplayMember = "Name";
            comboBoxUsartParity.ValueMember = "Value";
            comboBoxUsartParity.SelectedIndex = -1;
           
            comboBoxUsartStopBits.DataSource = Flex4005DataModel.commStopbits;
            comboBoxUsartStopBits.DisplayMember = "Name";
            comboBoxUsartStopBits.ValueMember = "Value";
            comboBoxUsartStopBits.SelectedIndex = -1;

            for (int i = 0; i < arrayComboBoxAlmCfgDQ.Length; i++)
            {
                arrayComboBoxAlmCfgDQ[i].DataSource = Flex4005DataModel.almCfgDQ.Clone();
                arrayComboBoxAlmCfgDQ[i].DisplayMember = "Name";
                arrayComboBoxAlmCfgDQ[i].ValueMember = "Value";
                arrayComboBoxAlmCfgDQ[i].SelectedIndex = -1;
                // After the selection is cleared, the box is made to show OFF as its starting
                // text.
                arrayComboBoxAlmCfgDQ[i].Text = "OFF";
            }

            for (int i = 0; i < arrayComboBoxCtrlMethodDQ.Length; i++)
            {
                arrayComboBoxCtrlMethodDQ[i].DataSource = Flex4005DataModel.ctrlMethodDQ.Clone();
                arrayComboBoxCtrlMethodDQ[i].DisplayMember = "Name";
                arrayComboBoxCtrlMethodDQ[i].ValueMember = "Value";
                arrayComboBoxCtrlMethodDQ[i].SelectedIndex = -1;
                arrayComboBoxCtrlMethodDQ[i].Text = "OFF";
            }

            for (int i = 0; i < arrayCheckBoxStatusDQ.Length; i++)
            {
                // Status and safe-value boxes start unchecked and labelled OFF.
                arrayCheckBoxStatusDQ[i].Checked = false;
                arrayCheckBoxStatusDQ[i].Text = "OFF";
            }

            for (int i = 0; i < arrayCheckBoxSafeValueDQ.Length; i++)
            {
                arrayCheckBoxSafeValueDQ[i].Checked = false;
                arrayCheckBoxSafeValueDQ[i].Text = "OFF";
            }


            // Before a connection only start is enabled, and the progress bar stays in plain block
            // style.
            buttonStartComm.Enabled = true;
            buttonStopComm.Enabled = false;

            progressBar.Style = ProgressBarStyle.Blocks;
            // The factory calibration group is hidden, and the module date, time and serial number
            // fields are read-only with their fill and set buttons hidden, so module info cannot
            // be edited by default.
            groupBoxFactoryCalib.Visible = false;

            textBoxDeviceManuDate.Enabled = false;
            textBoxDeviceManuTime.Enabled = false;
            textBoxDeviceSerNo.Enabled = false;
            buttonFillModInfo.Visible = false;
            buttonSetModInfo.Visible = false;
        }
        private void commServiceFlex4005MessageHandler(object sender, MessageEventArgs e)
        {
            // This runs on the worker thread. Invoke runs the Message handler on the UI thread and
            // blocks the worker until it returns. Any exception is swallowed, for example when the
            // control is disposed or has no handle while the worker is still sending.
            try
            {
                MessageHandler handler = Message;
                this.Invoke(handler, e);
            }catch(Exception){}
        }
        private void SetCurrentStatus(string message)
        {
            // Replaces the previous status rather than adding to it, prefixed with the local time
            // in DateTime's default string format.
            textBoxCurrentStatus.Text = DateTime.Now + ": " + message;
        }
    }
}
