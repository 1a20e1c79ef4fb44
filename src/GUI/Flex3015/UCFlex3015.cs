/*
 * Provides a WinForms panel for talking to a Flex3015 device over a background worker. The start
 * button first gets connection parameters, from the public field or from a dialog, then builds a
 * CommSrviceFlex3015, subscribes to its MessageSend event and runs its DoWork loop on a separate
 * thread. Once that thread is alive, RefreshDeviceParams issues a fixed run of Get calls to fill
 * the panel. The button states and the progress bar then mark the session as running. The stop
 * button hands the session off to Stop.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;
using System.Runtime.InteropServices;

using Com.DrasaRen.FlexOneSet.Common;

namespace Com.DrasaRen.FlexOneSet.GUI.Flex3015
{
    public partial class UCFlex3015 : UserControl, ICommController
    {
        /// <summary>
        /// Connection settings for the device, left null until they are assigned. Assigning this
        /// public field directly skips the setCommParams call made by the DeviceCommParams setter.
        /// The start button tests this field for null to decide whether to prompt for settings.
        /// </summary>
        public DeviceCommParams deviceCommParams;
        private int msv;
        /// <summary>
        /// Worker for the current session. buttonStartComm_Click replaces it with a new instance on
        /// every start, built from the deviceCommParams in force at that moment.
        /// </summary>
        private CommSrviceFlex3015 commService;

        /// <summary>
        /// Groups the per-channel MSV text boxes so code can reach them by index instead of by
        /// field name. The fields up to arrayComboBoxFilterOrder follow the same pattern for
        /// calibration points, calibrated values, sensor types and filter orders.
        /// </summary>
        private TextBox[] arrayTextBoxMSV;
        private TextBox[] arrayTextBoxCalib100MvLow;
        private TextBox[] arrayTextBoxCalib100MvHigh;
        private TextBox[] arrayTextBoxCalib1000MvLow;
        private TextBox[] arrayTextBoxCalib1000MvHigh;
        private TextBox[] arrayTextBoxCalibedValue;
        private TextBox[] arrayTextBoxCalibedMSV;
        private ComboBox[] arrayComboBoxSensorType;
        private ComboBox[] arrayComboBoxFilterOrder;

        /// <summary>
        /// Per-channel alarm-limit, set-point and dead-band boxes, grouped the same way as the
        /// measurement arrays above.
        /// </summary>
        private TextBox[] arrayTextBoxAlarmHigh;
        private TextBox[] arrayTextBoxAlarmHighDeadBand;
        private TextBox[] arrayTextBoxAlarmLow;
        private TextBox[] arrayTextBoxAlarmLowDeadBand;
        private TextBox[] arrayTextBoxSetPoint;
        private TextBox[] arrayTextBoxSetPointDeadBand;

        /// <summary>
        /// Per-output groups for the DQ alarm configuration, control method, status and safe-value
        /// controls. The designer fields below declare DQ0 to DQ7 for each of these.
        /// </summary>
        private ComboBox[] arrayComboBoxAlmCfgDQ;
        private ComboBox[] arrayComboBoxCtrlMethodDQ;
        private CheckBox[] arrayCheckBoxStatusDQ;
        private CheckBox[] arrayCheckBoxSafeValueDQ;

        /// <summary>
        /// Container and controls created by the constructor's InitializeComponent call. Each
        /// channel has its own fields for Chnl0 to Chnl7, and each output has its own for DQ0 to
        /// DQ7.
        /// </summary>
        private IContainer components;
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
        /// <summary>
        /// Set to Marquee style when a session starts, so it keeps animating while the worker runs
        /// instead of showing a measured fraction.
        /// </summary>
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
        private TextBox textBoxCalibValueChnl1;
        private TextBox textBoxCalibValueChnl0;
        private Label label18;
        private Button buttonSetCalibedValue;
        private Button buttonGetCalibedValue;
        private Button buttonRefreshAllParams;
        private TextBox textBoxAlarmHighChnl1;
        private TextBox textBoxAlarmHighChnl0;
        private Label label26;
        private Button buttonGetAlarmHigh;
        private Button buttonSetAlarmHigh;
        private Button buttonSetAlarmHighDeadBand;
        private TextBox textBoxAlarmHighDeadBandChnl1;
        private TextBox textBoxAlarmHighDeadBandChnl0;
        private Label label29;
        private Button buttonGetAlarmHighDeadBand;
        private Button buttonSetAlarmLowDeadBand;
        private TextBox textBoxAlarmLowDeadBandChnl1;
        private TextBox textBoxAlarmLowDeadBandChnl0;
        private Label label30;
        private Button buttonGetAlarmLowDeadBand;
        private Button buttonSetAlarmLow;
        private TextBox textBoxAlarmLowChnl1;
        private TextBox textBoxAlarmLowChnl0;
        private Label label31;
        private Button buttonGetAlarmLow;
        private Button buttonSetSetPointDeadBand;
        private TextBox textBoxSetPointDeadBandChnl1;
        private TextBox textBoxSetPointDeadBandChnl0;
        private Label label32;
        private Button buttonGetSetPointDeadBand;
        private Button buttonSetSetPoint;
        private TextBox textBoxSetPointChnl1;
        private TextBox textBoxSetPointChnl0;
        private Label label33;
        private Button buttonGetSetPoint;
        private Label label34;
        private Label label35;
        private Label label36;
        private Label label37;
        private Label label38;
        private Label label39;
        private Label label40;
        private Label label41;
        private ComboBox comboBoxAlmCfgDQ0;
        private ComboBox comboBoxAlmCfgDQ1;
        private ComboBox comboBoxAlmCfgDQ2;
        private ComboBox comboBoxAlmCfgDQ3;
        private ComboBox comboBoxCtrlMethodDQ2;
        private ComboBox comboBoxCtrlMethodDQ3;
        private ComboBox comboBoxCtrlMethodDQ0;
        private ComboBox comboBoxCtrlMethodDQ1;
        private CheckBox checkBoxStatusDQ0;
        private CheckBox checkBoxStatusDQ1;
        private CheckBox checkBoxStatusDQ3;
        private CheckBox checkBoxStatusDQ2;
        private CheckBox checkBoxSafeValueDQ3;
        private CheckBox checkBoxSafeValueDQ2;
        private CheckBox checkBoxSafeValueDQ1;
        private CheckBox checkBoxSafeValueDQ0;
        private Button buttonSetAlmCfgDQ;
        private Button buttonGetAlmCfgDQ;
        private Button buttonSetCtrlMethod;
        private Button buttonGetCtrlMethod;
        private Button buttonGetStatusDQ;
        private Button buttonSetSafeValueDQ;
        private Button buttonGetSafeValueDQ;
        private Button buttonGetSafeValueTimeout;
        private Button buttonSetSafeValueTimeout;
        private Label label42;
        private GroupBox groupBox4;
        private TextBox textBoxSafeValueTimeOut;
        private TextBox textBoxCalibValueChnl7;
        private TextBox textBoxCalibValueChnl6;
        private ComboBox comboBoxSensorTypeChnl6;
        private ComboBox comboBoxSensorTypeChnl7;
        private Label label43;
        private Label label44;
        private TextBox textBoxMSVChnl7;
        private TextBox textBoxMSVChnl6;
        private ComboBox comboBoxFilterOrderChnl7;
        private ComboBox comboBoxFilterOrderChnl6;
        private TextBox textBoxAlarmHighChnl6;
        private TextBox textBoxAlarmHighChnl7;
        private TextBox textBoxAlarmHighDeadBandChnl6;
        private TextBox textBoxSetPointDeadBandChnl7;
        private TextBox textBoxAlarmHighDeadBandChnl7;
        private TextBox textBoxSetPointDeadBandChnl6;
        private TextBox textBoxAlarmLowChnl6;
        private TextBox textBoxSetPointChnl7;
        private TextBox textBoxAlarmLowChnl7;
        private TextBox textBoxSetPointChnl6;
        private TextBox textBoxAlarmLowDeadBandChnl6;
        private TextBox textBoxAlarmLowDeadBandChnl7;
        private TextBox textBoxCalibValueChnl5;
        private TextBox textBoxCalibValueChnl4;
        private ComboBox comboBoxSensorTypeChnl4;
        private ComboBox comboBoxSensorTypeChnl5;
        private Label label45;
        private Label label46;
        private TextBox textBoxMSVChnl5;
        private TextBox textBoxMSVChnl4;
        private ComboBox comboBoxFilterOrderChnl5;
        private ComboBox comboBoxFilterOrderChnl4;
        private TextBox textBoxAlarmHighChnl4;
        private TextBox textBoxAlarmHighChnl5;
        private TextBox textBoxAlarmHighDeadBandChnl4;
        private TextBox textBoxSetPointDeadBandChnl5;
        private TextBox textBoxAlarmHighDeadBandChnl5;
        private TextBox textBoxSetPointDeadBandChnl4;
        private TextBox textBoxAlarmLowChnl4;
        private TextBox textBoxSetPointChnl5;
        private TextBox textBoxAlarmLowChnl5;
        private TextBox textBoxSetPointChnl4;
        private TextBox textBoxAlarmLowDeadBandChnl4;
        private TextBox textBoxAlarmLowDeadBandChnl5;
        private TextBox textBoxCalibValueChnl3;
        private TextBox textBoxCalibValueChnl2;
        private ComboBox comboBoxSensorTypeChnl2;
        private ComboBox comboBoxSensorTypeChnl3;
        private Label label27;
        private Label label28;
        private TextBox textBoxMSVChnl3;
        private TextBox textBoxMSVChnl2;
        private ComboBox comboBoxFilterOrderChnl3;
        private ComboBox comboBoxFilterOrderChnl2;
        private TextBox textBoxAlarmHighChnl2;
        private TextBox textBoxAlarmHighChnl3;
        private TextBox textBoxAlarmHighDeadBandChnl2;
        private TextBox textBoxSetPointDeadBandChnl3;
        private TextBox textBoxAlarmHighDeadBandChnl3;
        private TextBox textBoxSetPointDeadBandChnl2;
        private TextBox textBoxAlarmLowChnl2;
        private TextBox textBoxSetPointChnl3;
        private TextBox textBoxAlarmLowChnl3;
        private TextBox textBoxSetPointChnl2;
        private TextBox textBoxAlarmLowDeadBandChnl2;
        private TextBox textBoxAlarmLowDeadBandChnl3;
        private Label label47;
        private Label label48;
        private Label label49;
        private Label label50;
        private ComboBox comboBoxAlmCfgDQ5;
        private ComboBox comboBoxAlmCfgDQ4;
        private ComboBox comboBoxAlmCfgDQ7;
        private CheckBox checkBoxSafeValueDQ7;
        private ComboBox comboBoxAlmCfgDQ6;
        private CheckBox checkBoxSafeValueDQ6;
        private ComboBox comboBoxCtrlMethodDQ5;
        private CheckBox checkBoxSafeValueDQ5;
        private ComboBox comboBoxCtrlMethodDQ4;
        private CheckBox checkBoxSafeValueDQ4;
        private ComboBox comboBoxCtrlMethodDQ7;
        private CheckBox checkBoxStatusDQ7;
        private ComboBox comboBoxCtrlMethodDQ6;
        private CheckBox checkBoxStatusDQ6;
        private CheckBox checkBoxStatusDQ4;
        private CheckBox checkBoxStatusDQ5;
        /// <summary>
        /// Holds the factory-calibration boxes for the 100 mV and 1000 mV ranges, a low and a high
        /// point per channel. Their Get and Set buttons are declared a few lines below.
        /// </summary>
        private GroupBox groupBoxFactoryCalib;
        private Label label20;
        private Label label21;
        private TextBox textBoxCalib100MvLowChnl6;
        private TextBox textBoxCalib100MvLowChnl7;
        private TextBox textBoxCalib1000MvHighChnl7;
        private TextBox textBoxCalib1000MvHighChnl6;
        private TextBox textBoxCalib100MvHighChnl6;
        private TextBox textBoxCalib100MvHighChnl7;
        private TextBox textBoxCalib1000MvLowChnl7;
        private TextBox textBoxCalib1000MvLowChnl6;
        private Label label22;
        private Label label23;
        private TextBox textBoxCalib100MvLowChnl4;
        private TextBox textBoxCalib100MvLowChnl5;
        private TextBox textBoxCalib1000MvHighChnl5;
        private TextBox textBoxCalib1000MvHighChnl4;
        private TextBox textBoxCalib100MvHighChnl4;
        private TextBox textBoxCalib100MvHighChnl5;
        private TextBox textBoxCalib1000MvLowChnl5;
        private TextBox textBoxCalib1000MvLowChnl4;
        private Label label24;
        private Label label25;
        private TextBox textBoxCalib100MvLowChnl2;
        private TextBox textBoxCalib100MvLowChnl3;
        private TextBox textBoxCalib1000MvHighChnl3;
        private TextBox textBoxCalib1000MvHighChnl2;
        private TextBox textBoxCalib100MvHighChnl2;
        private TextBox textBoxCalib100MvHighChnl3;
        private TextBox textBoxCalib1000MvLowChnl3;
        private TextBox textBoxCalib1000MvLowChnl2;
        private Label label51;
        private Label label52;
        private Button buttonGetMeasureMode;
        private RadioButton radioButtonMeasureModeData;
        private Label label53;
        private RadioButton radioButtonMeasureModeAD;
        private TextBox textBoxCalib100MvLowChnl0;
        private CheckBox checkBoxAutoFillCalib;
        private TextBox textBoxCalib100MvLowChnl1;
        private Button buttonSetCalib1000MvHigh;
        private Button buttonGetCalib100MvLow;
        private Button buttonGetCalib1000MvHigh;
        private Button buttonSetCalib100MvLow;
        private TextBox textBoxCalib1000MvHighChnl1;
        private Label label54;
        private TextBox textBoxCalib1000MvHighChnl0;
        private TextBox textBoxCalib100MvHighChnl0;
        private Label label55;
        private TextBox textBoxCalib100MvHighChnl1;
        private Button buttonSetCalib1000MvLow;
        private Button buttonGetCalib100MvHigh;
        private Button buttonGetCalib1000MvLow;
        private Button buttonSetCalib100MvHigh;
        private TextBox textBoxCalib1000MvLowChnl1;
        private Label label56;
        private TextBox textBoxCalib1000MvLowChnl0;

        /// <summary>
        /// Binds the Win32 GetFocus function, which returns the handle of the window with keyboard
        /// focus in the calling thread's message queue, or IntPtr.Zero if none has it.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "GetFocus", CharSet = CharSet.Auto)]
        internal static extern IntPtr GetFocus();

        /// <summary>
        /// Wraps deviceCommParams so that callers assigning through the property also trigger
        /// setCommParams. Assigning the field directly does not.
        /// </summary>
        public DeviceCommParams DeviceCommParams
        {
            set 
            { 
                // Stores the value first so that setCommParams, called next, reads the new
                // settings rather than the previous ones.
                deviceCommParams = value;
                setCommParams();
            }
            get
            {
                return deviceCommParams;
            }
        }

        /// <summary>
        /// Only builds the designer controls. No connection is opened and no thread started until
        /// the start button is clicked.
        /// </summary>
        public UCFlex3015()
        {
            InitializeComponent();
        }

        private void buttonStartComm_Click(object sender, EventArgs e)
        {
            // If no settings were supplied beforehand, asks for them. A cancelled dialog returns
            // before any service or thread is created, so the buttons and the progress bar stay as
            // they were.
            if(null == deviceCommParams)
            {
                FormDeviceCommParams frm = new FormDeviceCommParams();
                if (DialogResult.OK == frm.ShowDialog())
                {
                    // Takes the settings the dialog collected and runs them through setCommParams,
                    // the same step the DeviceCommParams setter performs. Later starts then skip
                    // the dialog, because the field is no longer null.
                    deviceCommParams = frm.deviceCommParams;
                    setCommParams();
                }
                else
                    return;
            }

            // A fresh service is built on every start, bound to the current deviceCommParams.
            commService = new CommSrviceFlex3015(deviceCommParams);
            // Subscribes before the thread starts, so any message the worker sends right away
            // already reaches _subthread_MessageSend.
            commService.MessageSend += 
                    new CommSrviceFlex3015.MessageEventHandler(_subthread_MessageSend);
            // The thread runs DoWork on the new service. IsBackground keeps its default of false,
            // so this thread keeps the process alive until DoWork returns.
            Thread subthread = new Thread(new ThreadStart(commService.DoWork));
            subthread.Name = "CommServiceFlex3015";
            subthread.Start();
            // Spins on this UI thread until the worker reports IsAlive, so the Get calls that
            // follow are issued only after DoWork has been started. The loop body is empty, so it
            // burns CPU for that short interval.
            do{ /* wait  for sub thread alive */ }while (false == subthread.IsAlive);
    
            /* comm service pre-process, refresh device params */
            RefreshDeviceParams();

            // Disabling Start after a successful launch keeps a second click from creating another
            // service and thread while this one runs. Stop is enabled in its place.
            buttonStartComm.Enabled = false;
            buttonStopComm.Enabled = true;
            progressBar.Style = ProgressBarStyle.Marquee;
        }

        /// <summary>
        /// Reads the device settings back into the panel by calling 19 getters one after another on
        /// the UI thread: module and device info, the serial settings, the channel measurement,
        /// calibration, filter and sensor values, the alarm limits, the set points with their dead
        /// bands, then the DQ output settings and the safe-value timeout. The run adds each read's
        /// cost to the time the panel takes to fill. Reordering or dropping a call changes which
        /// fields are filled, and in what sequence.
        /// </summary>
        private void RefreshDeviceParams()
        {
            // Module and device identity come first, ahead of the serial and channel settings.
            GetModInfo();
            GetDeviceInfo();
            // Reads the address switch before GetUsart reads the rest of the serial settings.
            GetUsartAddressSwitch();
            GetUsart();
            GetMSV();
            GetCalibValue();
            GetFilterOrder();
            GetSensorType();
            GetAlarmHigh();
            GetAlarmHighDeadBand();
            GetAlarmLow();
            GetAlarmLowDeadBand();
            GetSetPoint();
            GetSetPointDeadBand();
            // The DQ output group is read last, after all the analogue channel settings.
            GetAlmCfgDQ();
            GetCfgDQ();
            GetStatusDQ();
            GetSafeValueTimeout();
            GetSafetyValueDQ();
        }

        /// <summary>
        /// Stop handler. It does nothing itself beyond calling Stop.
        /// </summary>
        private void buttonStopComm_Click(object sender, EventArgs e)
        {
            // Hands off to Stop instead of tearing down the thread or the service here.
            Stop();
        }
    }
}
