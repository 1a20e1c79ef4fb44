/*
 * Sets up the UI of the Flex3015 control once it loads, and passes messages from a background
 * thread to the UI thread. The load handler gathers the per-channel and per-output controls into
 * arrays of eight, so index i always means channel or output i. It then binds every combo box to a
 * list from Flex3015DataModel and puts the buttons, check boxes and hidden panels into their
 * starting state. _subthread_MessageSend moves each incoming message onto the UI thread and hands
 * it to Message. SetCurrentStatus writes a timestamped line into the status box.
 */
using System;
using System.Windows.Forms;
using System.Timers;

namespace Com.DrasaRen.FlexOneSet.GUI.Flex3015
{
    public partial class UCFlex3015 : UserControl, ICommController
    {
        /// <summary>
        /// Runs when the control first loads. The arrays must be built before the binding loops
        /// further down, because those loops walk each array by its Length and reach controls only
        /// through it.
        /// </summary>
        private void UCFlex3015_Load(object sender, EventArgs e)
        {
            // The order of each initializer decides which control answers to which index. Element
            // i must be the channel i control, since the other arrays use the same index for the
            // same channel.
            this.arrayTextBoxMSV = new TextBox[] 
            { 
                this.textBoxMSVChnl0,
                this.textBoxMSVChnl1,
                this.textBoxMSVChnl2,
                this.textBoxMSVChnl3,
                this.textBoxMSVChnl4,
                this.textBoxMSVChnl5,
                this.textBoxMSVChnl6,
                this.textBoxMSVChnl7 
            };

            this.arrayTextBoxCalibedValue = new TextBox[] 
            { 
                this.textBoxCalibValueChnl0,
                this.textBoxCalibValueChnl1,
                this.textBoxCalibValueChnl2,
                this.textBoxCalibValueChnl3,
                this.textBoxCalibValueChnl4,
                this.textBoxCalibValueChnl5,
                this.textBoxCalibValueChnl6,
                this.textBoxCalibValueChnl7 
            };

             // These combo boxes pick the sensor type for each of the eight channels. The loop
             // below binds them after all the arrays exist.
             this.arrayComboBoxSensorType = new ComboBox[]
            {
                this.comboBoxSensorTypeChnl0,
                this.comboBoxSensorTypeChnl1,
                this.comboBoxSensorTypeChnl2,
                this.comboBoxSensorTypeChnl3,
                this.comboBoxSensorTypeChnl4,
                this.comboBoxSensorTypeChnl5,
                this.comboBoxSensorTypeChnl6,
                this.comboBoxSensorTypeChnl7
            };

            this.arrayComboBoxFilterOrder = new ComboBox[]
            {
                this.comboBoxFilterOrderChnl0,
                this.comboBoxFilterOrderChnl1,
                this.comboBoxFilterOrderChnl2,
                this.comboBoxFilterOrderChnl3,
                this.comboBoxFilterOrderChnl4,
                this.comboBoxFilterOrderChnl5,
                this.comboBoxFilterOrderChnl6,
                this.comboBoxFilterOrderChnl7
            };

            this.arrayTextBoxCalib100MvLow = new TextBox[]
            {
                this.textBoxCalib100MvLowChnl0,
                this.textBoxCalib100MvLowChnl1,
                this.textBoxCalib100MvLowChnl2,
                this.textBoxCalib100MvLowChnl3,
                this.textBoxCalib100MvLowChnl4,
                this.textBoxCalib100MvLowChnl5,
                this.textBoxCalib100MvLowChnl6,
                this.textBoxCalib100MvLowChnl7
            };

             this.arrayTextBoxCalib100MvHigh = new TextBox[]
            {
                this.textBoxCalib100MvHighChnl0,
                this.textBoxCalib100MvHighChnl1,
                this.textBoxCalib100MvHighChnl2,
                this.textBoxCalib100MvHighChnl3,
                this.textBoxCalib100MvHighChnl4,
                this.textBoxCalib100MvHighChnl5,
                this.textBoxCalib100MvHighChnl6,
                this.textBoxCalib100MvHighChnl7
            };

            this.arrayTextBoxCalib1000MvLow = new TextBox[]
            {
                this.textBoxCalib1000MvLowChnl0,
                this.textBoxCalib1000MvLowChnl1,
                this.textBoxCalib1000MvLowChnl2,
                this.textBoxCalib1000MvLowChnl3,
                this.textBoxCalib1000MvLowChnl4,
                this.textBoxCalib1000MvLowChnl5,
                this.textBoxCalib1000MvLowChnl6,
                this.textBoxCalib1000MvLowChnl7     
            };

            this.arrayTextBoxCalib1000MvHigh = new TextBox[]
            {
                this.textBoxCalib1000MvHighChnl0,
                this.textBoxCalib1000MvHighChnl1,
                this.textBoxCalib1000MvHighChnl2,
                this.textBoxCalib1000MvHighChnl3,
                this.textBoxCalib1000MvHighChnl4,
                this.textBoxCalib1000MvHighChnl5,
                this.textBoxCalib1000MvHighChnl6,
                this.textBoxCalib1000MvHighChnl7     
            };

            // The alarm high, alarm low, set point and matching dead band boxes follow the same
            // layout: one TextBox per channel, indices 0 to 7.
            this.arrayTextBoxAlarmHigh = new TextBox[]
            {
                 this.textBoxAlarmHighChnl0,
                 this.textBoxAlarmHighChnl1,
                 this.textBoxAlarmHighChnl2,
                 this.textBoxAlarmHighChnl3,
                 this.textBoxAlarmHighChnl4,
                 this.textBoxAlarmHighChnl5,
                 this.textBoxAlarmHighChnl6,
                 this.textBoxAlarmHighChnl7
            };

            this.arrayTextBoxAlarmHighDeadBand = new TextBox[]
            {
                this.textBoxAlarmHighDeadBandChnl0,
                this.textBoxAlarmHighDeadBandChnl1,
                this.textBoxAlarmHighDeadBandChnl2,
                this.textBoxAlarmHighDeadBandChnl3,
                this.textBoxAlarmHighDeadBandChnl4,
                this.textBoxAlarmHighDeadBandChnl5,
                this.textBoxAlarmHighDeadBandChnl6,
                this.textBoxAlarmHighDeadBandChnl7
            };

            this.arrayTextBoxAlarmLow = new TextBox[]
            {
                this.textBoxAlarmLowChnl0,
                this.textBoxAlarmLowChnl1,
                this.textBoxAlarmLowChnl2,
                this.textBoxAlarmLowChnl3,
                this.textBoxAlarmLowChnl4,
                this.textBoxAlarmLowChnl5,
                this.textBoxAlarmLowChnl6,
                this.textBoxAlarmLowChnl7
            };

            this.arrayTextBoxAlarmLowDeadBand = new TextBox[]
            {
                this.textBoxAlarmLowDeadBandChnl0,
                this.textBoxAlarmLowDeadBandChnl1,
                this.textBoxAlarmLowDeadBandChnl2,
                this.textBoxAlarmLowDeadBandChnl3,
                this.textBoxAlarmLowDeadBandChnl4,
                this.textBoxAlarmLowDeadBandChnl5,
                this.textBoxAlarmLowDeadBandChnl6,
                this.textBoxAlarmLowDeadBandChnl7  
            };

            this.arrayTextBoxSetPoint = new TextBox[]
            {
                this.textBoxSetPointChnl0,
                this.textBoxSetPointChnl1,
                this.textBoxSetPointChnl2,
                this.textBoxSetPointChnl3,
                this.textBoxSetPointChnl4,
                this.textBoxSetPointChnl5,
                this.textBoxSetPointChnl6,
                this.textBoxSetPointChnl7
            };

            this.arrayTextBoxSetPointDeadBand = new TextBox[]
            {
                this.textBoxSetPointDeadBandChnl0,
                this.textBoxSetPointDeadBandChnl1,
                this.textBoxSetPointDeadBandChnl2,
                this.textBoxSetPointDeadBandChnl3,
                this.textBoxSetPointDeadBandChnl4,
                this.textBoxSetPointDeadBandChnl5,
                this.textBoxSetPointDeadBandChnl6,
                this.textBoxSetPointDeadBandChnl7
            };

            // The DQ arrays cover eight outputs, DQ0 to DQ7. Index i of the alarm-config,
            // control-method, status and safe-value arrays all refer to the same output.
            this.arrayComboBoxAlmCfgDQ = new ComboBox[]
            {
                this.comboBoxAlmCfgDQ0,
                this.comboBoxAlmCfgDQ1,
                this.comboBoxAlmCfgDQ2,
                this.comboBoxAlmCfgDQ3,
                this.comboBoxAlmCfgDQ4,
                this.comboBoxAlmCfgDQ5,
                this.comboBoxAlmCfgDQ6,
                this.comboBoxAlmCfgDQ7
            };

            this.arrayComboBoxCtrlMethodDQ = new ComboBox[]
            {
                this.comboBoxCtrlMethodDQ0,
                this.comboBoxCtrlMethodDQ1,
                this.comboBoxCtrlMethodDQ2,
                this.comboBoxCtrlMethodDQ3,
                this.comboBoxCtrlMethodDQ4,
                this.comboBoxCtrlMethodDQ5,
                this.comboBoxCtrlMethodDQ6,
                this.comboBoxCtrlMethodDQ7
            };

            this.arrayCheckBoxStatusDQ = new CheckBox[]
            {
                this.checkBoxStatusDQ0,
                this.checkBoxStatusDQ1,
                this.checkBoxStatusDQ2,
                this.checkBoxStatusDQ3,
                this.checkBoxStatusDQ4,
                this.checkBoxStatusDQ5,
                this.checkBoxStatusDQ6,
                this.checkBoxStatusDQ7
            };

            this.arrayCheckBoxSafeValueDQ = new CheckBox[]
            {
                this.checkBoxSafeValueDQ0,
                this.checkBoxSafeValueDQ1,
                this.checkBoxSafeValueDQ2,
                this.checkBoxSafeValueDQ3,
                this.checkBoxSafeValueDQ4,
                this.checkBoxSafeValueDQ5,
                this.checkBoxSafeValueDQ6,
                this.checkBoxSafeValueDQ7
            };

            //
            // comboBoxSensorTypeAll
            //
            this.comboBoxSensorTypeAll.DataSource = Flex3015DataModel.sensorType.Clone();
            // The list items must expose properties named Name and Value. Name is the text shown,
            // and Value is what SelectedValue returns.
            this.comboBoxSensorTypeAll.DisplayMember = "Name";
            this.comboBoxSensorTypeAll.ValueMember = "Value";
            // Binding a non-empty list selects its first item. Setting -1 clears that, so the box
            // starts empty until a value is loaded or chosen.
            this.comboBoxSensorTypeAll.SelectedIndex = -1;

            //
            // comboBoxFilterOrderAll
            //
            this.comboBoxFilterOrderAll.DataSource = Flex3015DataModel.filterOrder.Clone();
            this.comboBoxFilterOrderAll.DisplayMember = "Name";
            this.comboBoxFilterOrderAll.ValueMember = "Value";
            this.comboBoxFilterOrderAll.SelectedIndex = -1;

            //
            // ComboBoxSensorType
            //
            for (int i = 0; i < this.arrayComboBoxSensorType.Length; i++)
            {
                // Each per-channel box is bound to what Clone() returns rather than to the shared
                // list itself. Combo boxes bound to one list object in the same BindingContext
                // share a current position, so picking a sensor on one channel would move every
                // other channel too.
                this.arrayComboBoxSensorType[i].DataSource = Flex3015DataModel.sensorType.Clone();
                this.arrayComboBoxSensorType[i].DisplayMember = "Name";
                this.arrayComboBoxSensorType[i].ValueMember = "Value";
                this.arrayComboBoxSensorType[i].SelectedIndex = -1;
            }

            //
            // comboBoxFilterOrder
            //
            for (int i = 0; i < this.arrayComboBoxFilterOrder.Length; i++)
            {
                // Cloned for the same reason as the sensor type lists: each channel's filter order
                // box needs its own binding position.
                this.arrayComboBoxFilterOrder[i].DataSource = Flex3015DataModel.filterOrder.Clone();
                this.arrayComboBoxFilterOrder[i].DisplayMember = "Name";
                this.arrayComboBoxFilterOrder[i].ValueMember = "Value";
                this.arrayComboBoxFilterOrder[i].SelectedIndex = -1;
            }

            //
            // comboBoxUsartProtocol
            //
            this.comboBoxUsartProtocol.DataSource = Flex3015DataModel.commProtocol;
            this.comboBoxUsartProtocol.DisplayMember = "Name";
            this.comboBoxUsartProtocol.ValueMember = "Value";
            //
            // comboBoxUsartBaudrate
            //
            this.comboBoxUsartBaudrate.DataSource = Flex3015DataModel.commBaudrate;
            this.comboBoxUsartBaudrate.DisplayMember = "Name";
            this.comboBoxUsartBaudrate.ValueMember = "Value";
            //
            // comboBoxUsartDataBits
            //
            this.comboBoxUsartDataBits.DataSource = Flex3015DataModel.commDatabits;
            this.comboBoxUsartDataBits.DisplayMember = "Name";
            this.comboBoxUsartDataBits.ValueMember = "Value";
            // Data bits, parity and stop bits, unlike protocol and baud rate, start with no
            // selection.
            this.comboBoxUsartDataBits.SelectedIndex = -1;
            //
            // comboBoxUsartParity
            //
            this.comboBoxUsartParity.DataSource = Flex3015DataModel.commParity;
            this.comboBoxUsartParity.DisplayMember = "Name";
            this.comboBoxUsartParity.ValueMember = "Value";
            this.comboBoxUsartParity.SelectedIndex = -1;
            //
            // comboBoxUsartStopBits
            //
            this.comboBoxUsartStopBits.DataSource = Flex3015DataModel.commStopbits;
            this.comboBoxUsartStopBits.DisplayMember = "Name";
            this.comboBoxUsartStopBits.ValueMember = "Value";
            this.comboBoxUsartStopBits.SelectedIndex = -1;

            //
            // ComboBoxAlmCfg
            //
            for (int i = 0; i < this.arrayComboBoxAlmCfgDQ.Length; i++)
            {
                // Every output gets its own copy of the alarm-config list so its selection stays
                // separate from the others.
                this.arrayComboBoxAlmCfgDQ[i].DataSource = Flex3015DataModel.almCfgDQ.Clone();
                this.arrayComboBoxAlmCfgDQ[i].DisplayMember = "Name";
                this.arrayComboBoxAlmCfgDQ[i].ValueMember = "Value";
                this.arrayComboBoxAlmCfgDQ[i].SelectedIndex = -1;
                // Text is set after SelectedIndex because setting the index to -1 clears the text.
                // Done in the other order, the OFF would be wiped straight away.
                this.arrayComboBoxAlmCfgDQ[i].Text = "OFF";
            }

            //
            // ComboBoxCtrlMethod
            //
            for (int i = 0; i < this.arrayComboBoxCtrlMethodDQ.Length; i++)
            {
                // Same pattern as the alarm-config boxes: a separate cloned list per output, the
                // selection cleared, then the text set to OFF.
                this.arrayComboBoxCtrlMethodDQ[i].DataSource = Flex3015DataModel.ctrlMethodDQ.Clone();
                this.arrayComboBoxCtrlMethodDQ[i].DisplayMember = "Name";
                this.arrayComboBoxCtrlMethodDQ[i].ValueMember = "Value";
                this.arrayComboBoxCtrlMethodDQ[i].SelectedIndex = -1;
                this.arrayComboBoxCtrlMethodDQ[i].Text = "OFF";
            }

            //
            // CheckBoxStatus
            //
            for (int i = 0; i < this.arrayCheckBoxStatusDQ.Length; i++)
            {
                // Status check boxes start unchecked with the label OFF, so none of the eight
                // outputs appears active before any data arrives.
                this.arrayCheckBoxStatusDQ[i].Checked = false;
                this.arrayCheckBoxStatusDQ[i].Text = "OFF";
            }

            //
            // CheckBoxSafeValue
            //
            for (int i = 0; i < this.arrayCheckBoxSafeValueDQ.Length; i++)
            {
                // Safe-value check boxes start unchecked and labelled OFF in the same way.
                this.arrayCheckBoxSafeValueDQ[i].Checked = false;
                this.arrayCheckBoxSafeValueDQ[i].Text = "OFF";
            }

            //
            // button
            //
            this.buttonStartComm.Enabled = true;
            // No communication is running at load, so only Start can be pressed. Stop stays
            // disabled until a session begins.
            this.buttonStopComm.Enabled = false;

            // Blocks style draws a filled bar tied to Value, not the moving Marquee animation.
            this.progressBar.Style = ProgressBarStyle.Blocks;

            // The factory calibration group is hidden by default.
            this.groupBoxFactoryCalib.Visible = false;

            // The manufacture date, time and serial number boxes are disabled, so the user cannot
            // edit them.
            this.textBoxDeviceManuDate.Enabled = false;
            this.textBoxDeviceManuTime.Enabled = false;
            this.textBoxDeviceSerNo.Enabled = false;

            // The buttons that fill in and write module information are hidden along with those
            // fields.
            this.buttonFillModInfo.Visible = false;
            this.buttonSetModInfo.Visible = false;  
        }

        /// <summary>
        /// handle message
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _subthread_MessageSend(object sender, MessageEventArgs e)
        {
            // Called from the worker thread. Controls may only be touched on the thread that
            // created them, so the message is passed on through Invoke rather than handled here.
            // Invoke is synchronous: the sending thread waits until Message returns. Any
            // exception, whether Invoke throws it (for example once the control is disposed) or
            // Message throws it, is caught and dropped, so the sending thread keeps going and no
            // error reaches it.
            try
            {
                // Message is wrapped in the MessageHandler delegate. The event args are passed as
                // the only element of the argument array, which matches a method that takes one
                // MessageEventArgs.
                MessageHandler toInvoke = new MessageHandler(Message);
                this.Invoke(toInvoke, new object[] { e });
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// set current comm status
        /// </summary>
        /// <param name="message"></param>
        private void SetCurrentStatus(String message)
        {
            // Replaces the whole status text instead of adding to it, so only the latest message
            // shows. DateTime.Now is turned into text in the current culture's default date and
            // time format, then ": " and the message follow; for the message "Connected" the box
            // reads "<local date and time>: Connected". The method touches a control directly, so
            // it must run on the UI thread, for example from Message, which _subthread_MessageSend
            // calls through Invoke.
            this.textBoxCurrentStatus.Text = DateTime.Now + ": " + message;
        }
    }
}
