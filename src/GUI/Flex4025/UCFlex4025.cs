/*
 * Provides a Windows Forms panel for a Flex4025 device, backed by a communication service that
 * runs on its own thread. On load, the panel gathers its per-channel text boxes and combo boxes
 * into arrays indexed by channel, and fills the combo choices from Flex4025DataModel lists. The
 * start button takes connection parameters from a dialog if none are set yet. It then creates
 * CommSrviceFlex4025, subscribes to its MessageSend event, runs DoWork on a separate thread and
 * calls the Get methods to read the device. Messages raised on that worker thread pass to the UI
 * thread through Invoke before they touch any control.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using Modbus.Device;
using System.IO.Ports;
using Modbus.Utility;
using Com.DrasaRen.FlexOneSet.Common;

namespace Com.DrasaRen.FlexOneSet.GUI.Flex4025
{
    #region control flex4025
    public partial class UCFlex4025: UserControl, ICommController
    {
        /// <summary>
        /// Setting the property stores the value and immediately calls setCommParams, the same call
        /// the start dialog makes after it picks parameters. Reading returns the stored object,
        /// which stays null until one of these two paths sets it.
        /// </summary>
        public DeviceCommParams DeviceCommParams 
        {
            get { return deviceCommParams; }
            set 
            {
                deviceCommParams = value;
                setCommParams();
            }
        }
        public UCFlex4025()
        {
            InitializeComponent();
        }
        private void buttonStartComm_Click(object sender, EventArgs e)
        {
            // A null parameter set means none has been chosen, so the dialog is shown. On any
            // result other than OK the handler returns before any service or thread exists, and
            // the buttons stay unchanged. Once parameters are set, later starts reuse them without
            // asking again.
            if (deviceCommParams == null)
            {
                FormDeviceCommParams f = new FormDeviceCommParams();
                if (DialogResult.OK == f.ShowDialog())
                {
                    this.deviceCommParams = f.deviceCommParams;
                    setCommParams();
                }
                else
                    return;
            }
            // A new service is built on every start. The handler is attached before the thread
            // starts, so messages raised from the very beginning of DoWork are delivered.
            commService = new CommSrviceFlex4025(deviceCommParams);
            commService.MessageSend += new CommSrviceFlex4025.MessageEventHandler(_subthread_MessageSend);
            Thread thread = new Thread(commService.DoWork);
            thread.Name = "CommServiceFlex4025";
            thread.Start();
            while (!thread.IsAlive) ;
            // The empty loop above spins until the new thread is running, so these reads are
            // issued only after the worker thread has started.
            RefreshDeviceParams();
            // The buttons swap so that start cannot be pressed again while this service runs; the
            // marquee shows activity of unknown length.
            buttonStartComm.Enabled = false;
            buttonStopComm.Enabled = true;
            progressBar.Style = ProgressBarStyle.Marquee;
        }
        /// <summary>
        /// Calls the reads one after another in this fixed order: module and device info, address
        /// switch and serial settings, then MSV, calibration values, calibrated MSV, filter order
        /// and sensor type.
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
            this.Stop();
        }
        private void UCFlex4025_Load(object sender, EventArgs e)
        {
            // The four calibration value arrays are sized by CHANNEL_TOTALNUM_SNRINPUT, while each
            // control array below lists sixteen controls. Index i in every array refers to channel
            // i, and the loops use each array's own Length.
            arrayCalib100MvLow = new int[(int)Flex4025DataModel.CHANNEL_TOTALNUM_SNRINPUT];
            arrayCalib100MvHigh = new int[(int)Flex4025DataModel.CHANNEL_TOTALNUM_SNRINPUT];
            arrayCalib1000MvLow = new int[(int)Flex4025DataModel.CHANNEL_TOTALNUM_SNRINPUT];
            arrayCalib1000MvHigh = new int[(int)Flex4025DataModel.CHANNEL_TOTALNUM_SNRINPUT];
            arrayTextBoxMSV = new TextBox[] {  textBoxMSVChnl0, textBoxMSVChnl1,
                textBoxMSVChnl2, textBoxMSVChnl3, textBoxMSVChnl4, textBoxMSVChnl5,textBoxMSVChnl6,textBoxMSVChnl7,
                textBoxMSVChnl8,textBoxMSVChnl9,textBoxMSVChnl10,textBoxMSVChnl11,textBoxMSVChnl12,textBoxMSVChnl13,
                textBoxMSVChnl14,textBoxMSVChnl15
            };
            arrayTextBoxCalibedValue = new TextBox[] { textBoxCalibValueChnl0, textBoxCalibValueChnl1,
                textBoxCalibValueChnl2, textBoxCalibValueChnl3, textBoxCalibValueChnl4, textBoxCalibValueChnl5,textBoxCalibValueChnl6,textBoxCalibValueChnl7,
                textBoxCalibValueChnl8,textBoxCalibValueChnl9,textBoxCalibValueChnl10,textBoxCalibValueChnl11,textBoxCalibValueChnl12,textBoxCalibValueChnl13,
                textBoxCalibValueChnl14,textBoxCalibValueChnl15
            };

            arrayTextBoxCalibedMSV = new TextBox[] { textBoxCalibedMSVChnl0, textBoxCalibedMSVChnl1,
                textBoxCalibedMSVChnl2, textBoxCalibedMSVChnl3, textBoxCalibedMSVChnl4, textBoxCalibedMSVChnl5,textBoxCalibedMSVChnl6,textBoxCalibedMSVChnl7,
                textBoxCalibedMSVChnl8,textBoxCalibedMSVChnl9,textBoxCalibedMSVChnl10,textBoxCalibedMSVChnl11,textBoxCalibedMSVChnl12,textBoxCalibedMSVChnl13,
                textBoxCalibedMSVChnl14,textBoxCalibedMSVChnl15
            };

            arrayComboBoxSensorType = new ComboBox[] { comboBoxSensorTypeChnl0, comboBoxSensorTypeChnl1,
                comboBoxSensorTypeChnl2, comboBoxSensorTypeChnl3, comboBoxSensorTypeChnl4, comboBoxSensorTypeChnl5,comboBoxSensorTypeChnl6,comboBoxSensorTypeChnl7,
                comboBoxSensorTypeChnl8,comboBoxSensorTypeChnl9,comboBoxSensorTypeChnl10,comboBoxSensorTypeChnl11,comboBoxSensorTypeChnl12,comboBoxSensorTypeChnl13,
                comboBoxSensorTypeChnl14,comboBoxSensorTypeChnl15
            };

            arrayComboBoxFilterOrder = new ComboBox[] { comboBoxFilterOrderChnl0, comboBoxFilterOrderChnl1,
                comboBoxFilterOrderChnl2, comboBoxFilterOrderChnl3, comboBoxFilterOrderChnl4, comboBoxFilterOrderChnl5,comboBoxFilterOrderChnl6,comboBoxFilterOrderChnl7,
                comboBoxFilterOrderChnl8,comboBoxFilterOrderChnl9,comboBoxFilterOrderChnl10,comboBoxFilterOrderChnl11,comboBoxFilterOrderChnl12,comboBoxFilterOrderChnl13,
                comboBoxFilterOrderChnl14,comboBoxFilterOrderChnl15
            };

            arrayTextBoxCalib100MvLow = new TextBox[] { textBoxCalib100MvLowChnl0, textBoxCalib100MvLowChnl1,
                textBoxCalib100MvLowChnl2, textBoxCalib100MvLowChnl3, textBoxCalib100MvLowChnl4, textBoxCalib100MvLowChnl5,textBoxCalib100MvLowChnl6,textBoxCalib100MvLowChnl7,
                textBoxCalib100MvLowChnl8,textBoxCalib100MvLowChnl9,textBoxCalib100MvLowChnl10,textBoxCalib100MvLowChnl11,textBoxCalib100MvLowChnl12,textBoxCalib100MvLowChnl13,
                textBoxCalib100MvLowChnl14,textBoxCalib100MvLowChnl15
            };

            arrayTextBoxCalib100MvHigh = new TextBox[] { textBoxCalib100MvHighChnl0, textBoxCalib100MvHighChnl1,
                textBoxCalib100MvHighChnl2, textBoxCalib100MvHighChnl3, textBoxCalib100MvHighChnl4, textBoxCalib100MvHighChnl5,textBoxCalib100MvHighChnl6,textBoxCalib100MvHighChnl7,
                textBoxCalib100MvHighChnl8,textBoxCalib100MvHighChnl9,textBoxCalib100MvHighChnl10,textBoxCalib100MvHighChnl11,textBoxCalib100MvHighChnl12,textBoxCalib100MvHighChnl13,
                textBoxCalib100MvHighChnl14,textBoxCalib100MvHighChnl15
            };

            arrayTextBoxCalib1000MvLow = new TextBox[] { textBoxCalib1000MvLowChnl0, textBoxCalib1000MvLowChnl1,
                textBoxCalib1000MvLowChnl2, textBoxCalib1000MvLowChnl3, textBoxCalib1000MvLowChnl4, textBoxCalib1000MvLowChnl5,textBoxCalib1000MvLowChnl6,textBoxCalib1000MvLowChnl7,
                textBoxCalib1000MvLowChnl8,textBoxCalib1000MvLowChnl9,textBoxCalib1000MvLowChnl10,textBoxCalib1000MvLowChnl11,textBoxCalib1000MvLowChnl12,textBoxCalib1000MvLowChnl13,
                textBoxCalib1000MvLowChnl14,textBoxCalib1000MvLowChnl15
            };

            arrayTextBoxCalib1000MvHigh = new TextBox[] { textBoxCalib1000MvHighChnl0, textBoxCalib1000MvHighChnl1,
                textBoxCalib1000MvHighChnl2, textBoxCalib1000MvHighChnl3, textBoxCalib1000MvHighChnl4, textBoxCalib1000MvHighChnl5,textBoxCalib1000MvHighChnl6,textBoxCalib1000MvHighChnl7,
                textBoxCalib1000MvHighChnl8,textBoxCalib1000MvHighChnl9,textBoxCalib1000MvHighChnl10,textBoxCalib1000MvHighChnl11,textBoxCalib1000MvHighChnl12,textBoxCalib1000MvHighChnl13,
                textBoxCalib1000MvHighChnl14,textBoxCalib1000MvHighChnl15
            };
            // Each combo binds to its own Clone() result rather than to the shared list. Within
            // one BindingContext, WinForms gives controls bound to the same list object a common
            // current item, so selecting in one box would otherwise change every other box.
            comboBoxSensorTypeAll.DataSource = Flex4025DataModel.sensorType.Clone();
            comboBoxSensorTypeAll.DisplayMember = "Name";
            comboBoxSensorTypeAll.ValueMember = "Value";
            // SelectedIndex -1 leaves the box empty, so no sensor type or filter order is shown
            // until one is chosen or filled in.
            comboBoxSensorTypeAll.SelectedIndex = -1;

            comboBoxFilterOrderAll.DataSource = Flex4025DataModel.filterOrder.Clone();
            comboBoxFilterOrderAll.DisplayMember = "Name";
            comboBoxFilterOrderAll.ValueMember = "Value";
            comboBoxFilterOrderAll.SelectedIndex = -1;
            for (int i = 0; i < arrayComboBoxSensorType.Length; i++)
            {
                arrayComboBoxSensorType[i].DataSource = Flex4025DataModel.sensorType.Clone();
                arrayComboBoxSensorType[i].DisplayMember = "Name";
                arrayComboBoxSensorType[i].ValueMember = "Value";
                arrayComboBoxSensorType[i].SelectedIndex = -1;
            }

            for (int i = 0; i < arrayComboBoxFilterOrder.Length; i++)
            {
                arrayComboBoxFilterOrder[i].DataSource = Flex4025DataModel.filterOrder.Clone();
                arrayComboBoxFilterOrder[i].DisplayMember = "Name";
                arrayComboBoxFilterOrder[i].ValueMember = "Value";
                arrayComboBoxFilterOrder[i].SelectedIndex = -1;
            }

            // Each serial-setting box and the port box binds to a different list, so they share no
            // binding position even without Clone. Protocol and baud rate keep the binding's
            // default first item, data bits, parity and stop bits start empty, and the port starts
            // on its first entry.
            comboBoxUsartProtocol.DataSource = Flex4025DataModel.commProtocol;
            comboBoxUsartProtocol.DisplayMember = "Name";
            comboBoxUsartProtocol.ValueMember = "Value";

            comboBoxUsartBaudrate.DataSource = Flex4025DataModel.commBaudrate;
            comboBoxUsartBaudrate.DisplayMember = "Name";
            comboBoxUsartBaudrate.ValueMember = "Value";

            comboBoxUsartDataBits.DataSource = Flex4025DataModel.commDatabits;
            comboBoxUsartDataBits.DisplayMember = "Name";
            comboBoxUsartDataBits.ValueMember = "Value";
            comboBoxUsartDataBits.SelectedIndex = -1;

            comboBoxUsartParity.DataSource = Flex4025DataModel.commParity;
            comboBoxUsartParity.DisplayMember = "Name";
            comboBoxUsartParity.ValueMember = "Value";
            comboBoxUsartParity.SelectedIndex = -1;

            comboBoxUsartStopBits.DataSource = Flex4025DataModel.commStopbits;
            comboBoxUsartStopBits.DisplayMember = "Name";
            comboBoxUsartStopBits.ValueMember = "Value";
            comboBoxUsartStopBits.SelectedIndex = -1;

            comboBoxDevicePort.DataSource = Flex4025DataModel.devicePort;
            comboBoxDevicePort.DisplayMember = "Name";
            comboBoxDevicePort.ValueMember = "Value";
            comboBoxDevicePort.SelectedIndex = 0;

            // The initial state matches a stopped service: only start is enabled and the progress
            // bar is static. The factory calibration group and the module-info buttons are hidden,
            // and the manufacture date, time and serial number boxes are disabled, so those values
            // cannot be edited here.
            buttonStartComm.Enabled = true;
            buttonStopComm.Enabled = false;
            progressBar.Style = ProgressBarStyle.Blocks;
            groupBoxFactoryCalib.Visible = false;
            
            textBoxDeviceManuDate.Enabled = false;
            textBoxDeviceManuTime.Enabled = false;
            textBoxDeviceSerNo.Enabled = false;
            this.buttonFillModInfo.Visible = false;
            this.buttonSetModInfo.Visible = false;
        }

        /// <summary>
        /// Runs on the worker thread that raised MessageSend. Invoke passes the event args to
        /// Message on the UI thread and blocks the worker until Message returns. Any exception, for
        /// example Invoke failing once the control's handle is gone, is caught and dropped, so the
        /// worker keeps running and that message is lost.
        /// </summary>
        private void _subthread_MessageSend(object sender, MessageEventArgs e)
        {
            MessageHandler x = null;
            try
            {
                x = new MessageHandler(Message);
                this.Invoke((x), new object[] { e }); ;
            }
            catch (Exception exc)
            {

            }
        }

        /// <summary>
        /// Writes the status box directly, so it must be called on the UI thread. The timestamp is
        /// DateTime.Now in the current culture's default format, followed by ": " and the message.
        /// </summary>
        private void SetCurrentStatus(string message)
        {
            textBoxCurrentStatus.Text = DateTime.Now + ": " + message;
        }
    }
    #endregion
}
