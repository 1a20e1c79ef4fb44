/*
 * Turns the Flex3015 panel's buttons, combo boxes and text boxes into CommRequest objects and
 * queues them on commService. Each request carries a command code and, for writes, an ordered list
 * of DataUnion words. Most requests go through AddUserRequest, while the measured-value reads and
 * the address/switch read go through AddCommonRequest. Almost every handler first calls IsRunning,
 * which is true exactly while commService is non-null, so Stop must not be followed by queuing
 * until a new service is assigned. setCommParams separately renders deviceCommParams into a
 * one-line summary using the display names kept in the Constant lists.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;
using Modbus.IO;
using Modbus.Device;
using System.IO.Ports;
using Com.DrasaRen.FlexOneSet.Common;

namespace Com.DrasaRen.FlexOneSet.GUI.Flex3015
{
    public partial class UCFlex3015 : UserControl, ICommController
    {
        /// <summary>
        /// Builds the read-only summary of deviceCommParams by mapping each stored code back to its
        /// display name. Each loop scans a Constant list for the DataItem whose value equals the
        /// stored code. If nothing matches, sItem is left on the list's last entry, so that entry's
        /// name is shown. If the baud-rate list is empty, sItem stays null and reading its name
        /// throws. Requires deviceCommParams to be non-null, so it cannot run after Stop until the
        /// parameters are assigned again.
        /// </summary>
        private void setCommParams()
        {
            byte slaveAddress = (byte)deviceCommParams.modbusAddress;
            string portName = deviceCommParams.commPort;
            DataItem sItem = null;
            for (int i = 0; i < Constant.commBaudrate.Count; i++)
            {
                sItem = (DataItem)Constant.commBaudrate[i];
                if (sItem.value == deviceCommParams.commBaudrate)
                    break;
            }
            string baudrate = sItem.name; 
            // sItem is reused across lists, so an empty list here would leave the previous
            // parameter's item and show its name.
            for (int i = 0; i < Constant.commProtocol.Count; i++)
            {
                sItem = (DataItem)Constant.commProtocol[i];
                if (sItem.value == deviceCommParams.commProtocol)
                    break;
            }
            string protocol = sItem.name;
            for (int i = 0; i < Constant.commDatabits.Count; i++)
            {
                sItem = (DataItem)Constant.commDatabits[i];
                if (sItem.value == deviceCommParams.commDatabits)
                    break;
            }
            string dataBits = sItem.name;
            for (int i = 0; i < Constant.commParity.Count; i++)
            {
                sItem = (DataItem)Constant.commParity[i];
                // Parity and stop bits are cast to int to be compared with the integer
                // DataItem.value; the other three are compared directly.
                if (sItem.value == (int)deviceCommParams.commParity)
                    break;
            }
            string parity = sItem.name;
            for (int i = 0; i < Constant.commStopbits.Count; i++)
            {
                sItem = (DataItem)Constant.commStopbits[i];
                if (sItem.value == (int)deviceCommParams.commStopbits)
                    break;
            }
            string stopBits = sItem.name;

            // The order of the arguments fixes the layout: address, protocol, then port, baud
            // rate, data bits, parity and stop bits, joined by commas.
            string commParams = String.Format("设备地址:{0} 协议:{1} {2},{3},{4}数据位,{5},{6}停止位", slaveAddress, protocol, portName, baudrate, dataBits, parity, stopBits);
            textBoxCommParams.Text = commParams;
        }


        /// <summary>
        /// Same pattern as every button below: if no comm service exists, it shows the "not
        /// started" message and queues nothing.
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
        /// A read request carries only the command code and an empty data list.
        /// </summary>
        private void GetDeviceInfo()
        {
            CommRequest request = new CommRequest();
            request.command = (int)ENUM_COMMAND_FLEX3015.GET_DEVICE_NAMEVERSION;//获取设备信息
            commService.AddUserRequest(request);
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

        private void GetModInfo()
        {
            CommRequest request = new CommRequest();
            request.command = (int)ENUM_COMMAND_FLEX3015.GET_MODINFO;//获取模块信息
            commService.AddUserRequest(request);
        }

        /// <summary>
        /// Queues two separate reads. The serial parameters go to the user queue and the common
        /// address/switch setting goes to the common queue, so they can be answered independently.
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
            CommRequest request = new CommRequest();
            request.command = (int)ENUM_COMMAND_FLEX3015.GET_USART;//获取通讯参数
            commService.AddUserRequest(request);
        }

        private void GetUsartAddressSwitch()
        {
            CommRequest request = new CommRequest();
            request.command = (int)ENUM_COMMAND_FLEX3015.GET_USARTADDRESSSWITCH;//获取通用地址和设定开关
            commService.AddCommonRequest(request);
        }

        /// <summary>
        /// Builds the SET_USART payload as eight 16-bit words in a fixed order: address, baud rate,
        /// protocol, parity, data bits, stop bits, response delay and active-output interval. The
        /// device reads them by position, so the add order must not change. Any parse failure or
        /// empty combo shows "输入错误!" and returns. The partly filled request is then dropped without
        /// being queued.
        /// </summary>
        private void buttonSetUsart_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show("尚未启动通信");
                return;
            }
            CommRequest request = new CommRequest();
            request.command = (int)ENUM_COMMAND_FLEX3015.SET_USART;//设置通讯参数
            // data is the request's own list, so each Add below writes straight into the request.
            IList<DataUnion> data = request.data;
            UInt16 value;
            try
            {
                // UInt16.Parse throws on text that is empty, negative or above 65535. Every such
                // case is caught and treated as bad input.
                value = UInt16.Parse(textBoxUsartAddress.Text.Trim());
            }
            catch (Exception)
            {
                MessageBox.Show("输入错误!");
                return;
            }
            DataUnion d;
            d = new DataUnion();
            d.USHORT16_0 = value;
            data.Add(d);
            // The combo check comes after the address word is added. An early return here simply
            // abandons that request.
            if (comboBoxUsartBaudrate.SelectedValue == null || comboBoxUsartProtocol.SelectedValue == null || comboBoxUsartParity.SelectedValue == null || comboBoxUsartDataBits.SelectedValue == null || comboBoxUsartStopBits.SelectedValue == null)
            {
                MessageBox.Show("输入错误!");
                return;
            }
            // SelectedValue is unboxed as int and then narrowed to 16 bits by an unchecked cast,
            // so only the low 16 bits of the code are sent.
            value = (UInt16)(int)comboBoxUsartBaudrate.SelectedValue;
            d = new DataUnion();
            d.USHORT16_0 = value;
            data.Add(d);
            value = (UInt16)(int)comboBoxUsartProtocol.SelectedValue;
            d = new DataUnion();
            d.USHORT16_0 = value;
            data.Add(d);
            value = (UInt16)(int)comboBoxUsartParity.SelectedValue;
            d = new DataUnion();
            d.USHORT16_0 = value;
            data.Add(d);
            value = (UInt16)(int)comboBoxUsartDataBits.SelectedValue;
            d = new DataUnion();
            d.USHORT16_0 = value;
            data.Add(d);
            value = (UInt16)(int)comboBoxUsartStopBits.SelectedValue;
            d = new DataUnion();
            d.USHORT16_0 = value;
            data.Add(d);
            try
            {
                // The two trailing numeric fields are parsed only after all combos are accepted,
                // with the same 0..65535 rule as the address.
                value = UInt16.Parse(textBoxUsartResponseDelay.Text.Trim());
            }
            catch (Exception)
            {
                MessageBox.Show("输入错误!");
                return;
            }
            d = new DataUnion();
            d.USHORT16_0 = value;
            data.Add(d);
            try
            {
                value = UInt16.Parse(textBoxUsartActiveOutputInterval.Text.Trim());
            }
            catch (Exception)
            {
                MessageBox.Show("输入错误!");
                return;
            }
            d = new DataUnion();
            d.USHORT16_0 = value;
            data.Add(d);
            commService.AddUserRequest(request);
        }

        /// <summary>
        /// Prefills the module-info fields with the current local date as year-month-day and the
        /// time as hour:minute, without zero padding. These are the '-' and ':' separated forms
        /// that buttonSetModInfo_Click splits. It then advances the serial number by one for the
        /// next unit.
        /// </summary>
        private void buttonFillModInfo_Click(object sender, EventArgs e)
        {
            DateTime dt = DateTime.Now;

            textBoxDeviceManuDate.Text = String.Format("{0}-{1}-{2}", dt.Year, dt.Month, dt.Day);
            textBoxDeviceManuTime.Text = String.Format("{0}:{1}", dt.Hour, dt.Minute);
                
            String serno = textBoxDeviceSerNo.Text.Trim();
            // An empty serial becomes "1068" and is then parsed and incremented below, so the box
            // ends up showing 1069.
            if (serno.Equals(""))
            {
                serno = textBoxDeviceSerNo.Text = "1068";
            }
            int value;
            try
            {
                // value is an int, so a serial of 65535 increments to 65536 and is shown.
                // buttonSetModInfo_Click would then reject it, because that is outside UInt16.
                value = UInt16.Parse(serno);
                value++;
                textBoxDeviceSerNo.Text = value.ToString();
            }
            catch (Exception)
            {
                // Non-numeric or out-of-range text resets the box to 1068 without incrementing.
                serno = textBoxDeviceSerNo.Text = "1068";
            }
        }

        /// <summary>
        /// Parses the date, time and serial fields and packs them into four 16-bit words: year,
        /// month/day, hour/minute and serial number. Any parse error, including too few '-' or ':'
        /// parts (an index error), is caught by the single catch. In that case nothing is queued.
        /// </summary>
        private void buttonSetModInfo_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show("尚未启动通信");
                return;
            }
            CommRequest request = new CommRequest();
            request.command = (int)ENUM_COMMAND_FLEX3015.SET_MODINFO;//设置模块信息
            IList<DataUnion> data = request.data;
            UInt16 year,month,day,hour,minute,serNO;
            string dateStr = textBoxDeviceManuDate.Text.Trim();
            try
            {
                // Extra parts after the third date part, or after the second time part, are
                // ignored.
                String[] date = dateStr.Split(new char[1] { '-' });
                year = UInt16.Parse(date[0]);
                month = UInt16.Parse(date[1]);
                day = UInt16.Parse(date[2]);

                String timeStr = textBoxDeviceManuTime.Text.Trim();
                String[] time = timeStr.Split(new char[1] { ':' });
                hour = UInt16.Parse(time[0]);
                minute = UInt16.Parse(time[1]);
                serNO = UInt16.Parse(textBoxDeviceSerNo.Text.Trim());
            }
            catch (Exception)
            {
                MessageBox.Show("输入错误!");
                return;
            }


            DataUnion d;
            d = new DataUnion();
            d.USHORT16_0 = year;
            data.Add(d);
            d = new DataUnion();
            // Month goes in the high byte and day in the low byte. For example, month 3 and day 5
            // give 3*0x100+5 = 0x0305 = 773. No range check is made, so a day above 255 would
            // spill into the month byte.
            d.USHORT16_0 = (UInt16)(month * 0x100 + day);
            data.Add(d);
            d = new DataUnion();
            // Same packing for the time. Hour 14 and minute 30 give 0x0E1E = 3614.
            d.USHORT16_0 = (UInt16)(hour * 0x100 + minute);
            data.Add(d);
            d = new DataUnion();
            d.USHORT16_0 = serNO;
            data.Add(d);

            commService.AddUserRequest(request);
        }

        private void buttonGetChnlParams_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show("尚未启动通信");
                return;
            }
            // Does the same as buttonRefreshAllParams_Click: both buttons call
            // RefreshDeviceParams.
            RefreshDeviceParams();
        }

        /// <summary>
        /// Shuts communication down and resets the panel. The service is asked to stop, then the UI
        /// thread is blocked for a fixed 500 ms before the buttons are flipped. Clearing
        /// commService is what makes IsRunning return false afterwards. deviceCommParams is cleared
        /// as well, so setCommParams needs new parameters before it can run again.
        /// </summary>
        public void Stop()
        {
            if (commService != null)
                commService.RequestStop();
            Thread.Sleep(500);
            buttonStartComm.Enabled = true;
            buttonStopComm.Enabled = false;
            deviceCommParams = null;
            progressBar.Style = ProgressBarStyle.Blocks;
            commService = null;
        }

        /// <summary>
        /// Reports only whether a service object exists, not whether it is still talking to the
        /// device. Other code, including the main window tests, reads this through ICommController.
        /// </summary>
        public bool IsRunning()
        {
            if (commService != null)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Returns null both when nothing has focus, meaning the handle is zero, and when the
        /// focused window is not a WinForms control.
        /// </summary>
        private Control GetFocusedControl()
        {
            Control focusedControl = null;
            // To get hold of the focused control:
            IntPtr focusedHandle = GetFocus();
            if (focusedHandle != IntPtr.Zero)
                // Note that if the focused Control is not a .Net control, then this will return null.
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
            CommRequest request = new CommRequest();
            request.command = (int)ENUM_COMMAND_FLEX3015.GET_SENSORTYPE;//获取传感器类型
            commService.AddUserRequest(request);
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
        /// Sends one 16-bit sensor-type code per channel, in the order of arrayComboBoxSensorType.
        /// If any channel has no selection, the whole request is abandoned after the message, so a
        /// partial list is never sent.
        /// </summary>
        private void SetSensorType()
        {
            CommRequest request = new CommRequest();
            request.command = (int)ENUM_COMMAND_FLEX3015.SET_SENSORTYPE;//设置传感器类型
            DataUnion d;
            d = new DataUnion();
            for (int i = 0; i < arrayComboBoxSensorType.Length; i++)
            {
                d = new DataUnion();
                if (arrayComboBoxSensorType[i].SelectedValue == null)
                {
                    MessageBox.Show("值错误，请重新输入");
                    return;
                }
                // The selected code is unboxed as int and then truncated to 16 bits.
                d.USHORT16_0 = (UInt16)(int)arrayComboBoxSensorType[i].SelectedValue;
                request.data.Add(d);
            }
            commService.AddUserRequest(request);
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
            CommRequest request = new CommRequest();
            request.command = (int)ENUM_COMMAND_FLEX3015.GET_FILTERORDER;//获取滤波次数
            commService.AddUserRequest(request);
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
        /// Same structure as SetSensorType: one filter-order word per channel combo, with all
        /// channels required.
        /// </summary>
        private void SetFilterOrder()
        {
            CommRequest request = new CommRequest();
            request.command = (int)ENUM_COMMAND_FLEX3015.SET_FILTERORDER;//设置滤波次数
            DataUnion d;
            d = new DataUnion();
            for (int i = 0; i < arrayComboBoxFilterOrder.Length; i++)
            {
                d = new DataUnion();
                if (arrayComboBoxFilterOrder[i].SelectedValue == null)
                {
                    MessageBox.Show("值错误，请重新输入");
                    return;
                }
                d.USHORT16_0 = (UInt16)(int)arrayComboBoxFilterOrder[i].SelectedValue;
                request.data.Add(d);
            }
            commService.AddUserRequest(request);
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
        /// Measured values are read through the common queue rather than the user queue used by
        /// most reads in this file.
        /// </summary>
        private void GetMSV()
        {
            CommRequest request = new CommRequest();
            request.command = (int)ENUM_COMMAND_FLEX3015.GET_MEASVALUE;
            commService.AddCommonRequest(request);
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
            CommRequest request = new CommRequest();
            request.command = (int)ENUM_COMMAND_FLEX3015.GET_CALIBVALUE;//读取校正后的数据
            commService.AddUserRequest(request);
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
        /// Writes the calibrated value for every sensor channel. All CHANNEL_TOTALNUM_SNRINPUT text
        /// boxes are parsed first, so one bad entry cancels the whole write. Single.Parse uses the
        /// current culture, so the decimal separator follows the system settings.
        /// </summary>
        private void SetCalibValue()
        {
            Single[] calibedValue = new Single[Flex3015DataModel.CHANNEL_TOTALNUM_SNRINPUT];
            try
            {
                for (int i = 0; i < Flex3015DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
                {
                    String txtValue = arrayTextBoxCalibedValue[i].Text;
                    calibedValue[i] = Single.Parse(txtValue);
                }
            }
            catch (Exception)
            {
                MessageBox.Show("值错误，请重新输入");
                return;
            }
            CommRequest request = new CommRequest();
            request.command = (int)ENUM_COMMAND_FLEX3015.SET_CALIBVALUE;//设置校正后的数据
            DataUnion d;
            d = new DataUnion();
            for (int i = 0; i < Flex3015DataModel.CHANNEL_TOTALNUM_SNRINPUT;i++)
            {
                d = new DataUnion();
                // Each value is sent as a signed 16-bit word, and the cast drops the fraction
                // toward zero. For example, 25.8 is sent as 25 and -1.5 as -1.
                d.SHORT16_0 = (short)calibedValue[i];
                request.data.Add(d);
            }
            commService.AddUserRequest(request);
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
        /// Like GetMSV, this read is queued as a common request.
        /// </summary>
        private void GetCalibedMSV()
        {
            CommRequest request = new CommRequest();
            request.command = (int)ENUM_COMMAND_FLEX3015.GET_CALIBEDMEASVALUE;
            commService.AddCommonRequest(request);
        }

        /// <summary>
        /// The "all channels" combo copies its selected index into every per-channel combo that has
        /// items. An index of -1 therefore clears each of them. It returns early while
        /// arrayComboBoxSensorType is still null, which covers the event firing before the array is
        /// assigned.
        /// </summary>
        private void comboBoxSensorTypeAll_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox comboBox = (ComboBox)sender;
            if (comboBox == comboBoxSensorTypeAll)
            {
                if (arrayComboBoxSensorType == null)
                    return;
                for (int i = 0; i < arrayComboBoxSensorType.Length; i++)
                {
                    if (arrayComboBoxSensorType[i].Items.Count > 0)
                        arrayComboBoxSensorType[i].SelectedIndex = comboBoxSensorTypeAll.SelectedIndex;
                }
            }
        }

        /// <summary>
        /// Same mirroring for the filter-order combos. Per-channel combos with no items are skipped
        /// rather than given an index they cannot hold.
        /// </summary>
        private void comboBoxFilterOrderAll_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox comboBox = (ComboBox)sender;
            if (comboBox == comboBoxFilterOrderAll)
            {
                if (arrayComboBoxFilterOrder == null)
                    return;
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

        private void GetMeasureMode()
        {
            CommRequest request = new CommRequest();
            request.command = (int)ENUM_COMMAND_FLEX3015.GET_SYSTEM_MEASUREMOD;//读取温度测量模式
            commService.AddUserRequest(request);
        }

        /// <summary>
        /// Shows the device's measure mode. Both radios are cleared first, so a code equal to
        /// neither MEASUREMODE_TEMP nor MEASUREMODE_VOL leaves both unchecked.
        /// </summary>
        private void RefreshMeasureMode(ushort measureMode)
        {
            radioButtonMeasureModeAD.Checked = false;
            radioButtonMeasureModeData.Checked = false;
            if (measureMode == Flex3015DataModel.MEASUREMODE_TEMP)
                radioButtonMeasureModeData.Checked = true;
            if (measureMode == Flex3015DataModel.MEASUREMODE_VOL)
                radioButtonMeasureModeAD.Checked = true;
        }
        
        /// <summary>
        /// Unchecks the other radio explicitly before sending, so SetMeasureMode sees exactly one
        /// checked radio.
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
        /// Picks the mode from the radios. With neither checked it sends 0, and if both were
        /// checked VOL would win because it is tested last.
        /// </summary>
        private void SetMeasureMode()
        {
            UInt16 measureMode = 0;
            if (radioButtonMeasureModeData.Checked)
            {
                measureMode = Flex3015DataModel.MEASUREMODE_TEMP;
            }
            if (radioButtonMeasureModeAD.Checked)
            {
                measureMode = Flex3015DataModel.MEASUREMODE_VOL;
            }
            CommRequest request = new CommRequest();
            request.command = (int)ENUM_COMMAND_FLEX3015.SET_SYSTEM_MEASUREMOD;//设置温度测量模式
            DataUnion d;
            d = new DataUnion();
            d.USHORT16_0 = measureMode;
            request.data.Add(d);
            commService.AddUserRequest(request);
        }
        
        /// <summary>
        /// Unchecking auto-fill reads back all four calibration point sets (1000 mV high/low and
        /// 100 mV high/low) from the device. Checking it queues nothing. The running guard also
        /// runs when the box changes state without communication, and shows the message then.
        /// </summary>
        private void checkBoxAutoFillCalib_CheckedChanged(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show("尚未启动通信");
                return;
            }
            if(!checkBoxAutoFillCalib.Checked)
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
            CommRequest request = new CommRequest();
            request.command = (int)ENUM_COMMAND_FLEX3015.GET_MSV_100MV_LOW;//读取100Mv低点测量值
            commService.AddUserRequest(request);
        }

        /// <summary>
        /// Gate for writing 100 mV calibration points. Every sensor channel must be set to
        /// SENSORTYPE_NTC_10K_3600, auto-fill must be checked, and AD measurement must be selected.
        /// It stops at the first failure. The channel number in the message is the zero-based loop
        /// index, so the first channel is reported as 0.
        /// </summary>
        private bool Check100MvCalib()
        {
            for (int i = 0; i < Flex3015DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
            {
                if (arrayComboBoxSensorType[i].SelectedValue == null || (Int32)arrayComboBoxSensorType[i].SelectedValue != Flex3015DataModel.SENSORTYPE_NTC_10K_3600)
                {
                    MessageBox.Show(String.Format("通道{0}的传感器类型不正确，请设置为：NTC_10K_3600", i));
                    return false;
                }
            }
            if (!checkBoxAutoFillCalib.Checked)
            {
                MessageBox.Show(String.Format("请选择自动填充"));
                return false;
            }
            if (!radioButtonMeasureModeAD.Checked)
            {
                MessageBox.Show(String.Format("请选择AD测量"));
                return false;
            }
            return true;
        }

        /// <summary>
        /// The write is queued only when Check100MvCalib passes. Otherwise its message has already
        /// been shown.
        /// </summary>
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
        /// Parses one Int32 per channel from the 100 mV low-point boxes and sends each in the INT32
        /// field of its own DataUnion. Other writes in this file use 16-bit fields instead. A
        /// single unparsable box cancels the whole write.
        /// </summary>
        private void SetMsv100MvLow()
        {
            Int32[] value = new Int32[Flex3015DataModel.CHANNEL_TOTALNUM_SNRINPUT];
            try
            {
                for (int i = 0; i < Flex3015DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
                {
                    String txtValue = arrayTextBoxCalib100MvLow[i].Text;
                    value[i] = Int32.Parse(txtValue);
                }
            }
            catch (Exception)
            {
                MessageBox.Show("值错误，请重新输入");
                return;
            }
            CommRequest request = new CommRequest();
            request.command = (int)ENUM_COMMAND_FLEX3015.SET_MSV_100MV_LOW;//设置100Mv低点测量值
            DataUnion d;
            d = new DataUnion();
            for (int i = 0; i < Flex3015DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
            {
                d = new DataUnion();
                d.INT32 = value[i];
                request.data.Add(d);
            }
            commService.AddUserRequest(request);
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
            CommRequest request = new CommRequest();
            request.command = (int)ENUM_COMMAND_FLEX3015.GET_MSV_100MV_HIGH;//读取100Mv高点测量值
            commService.AddUserRequest(request);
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

        /// <summary>
        /// Same as SetMsv100MvLow but reads the 100 mV high-point boxes and uses
        /// SET_MSV_100MV_HIGH.
        /// </summary>
        private void SetMsv100MvHigh()
        {
            Int32[] value = new Int32[Flex3015DataModel.CHANNEL_TOTALNUM_SNRINPUT];
            try
            {
                for (int i = 0; i < Flex3015DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
                {
                    String txtValue = arrayTextBoxCalib100MvHigh[i].Text;
                    value[i] = Int32.Parse(txtValue);
                }
            }
            catch (Exception)
            {
                MessageBox.Show("值错误，请重新输入");
                return;
            }
            CommRequest request = new CommRequest();
            request.command = (int)ENUM_COMMAND_FLEX3015.SET_MSV_100MV_HIGH;//设置100Mv高点测量值
            DataUnion d;
            d = new DataUnion();
            for (int i = 0; i < Flex3015DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
            {
                d = new DataUnion();
                d.INT32 = value[i];
                request.data.Add(d);
            }
            commService.AddUserRequest(request);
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
            CommRequest request = new CommRequest();
            request.command = (int)ENUM_COMMAND_FLEX3015.GET_MSV_1000MV_LOW;//读取1000Mv低点测量值
            commService.AddUserRequest(request);
        }

        /// <summary>
        /// Checks the same three conditions as Check100MvCalib, in the same order, before any 1000
        /// mV point is written.
        /// </summary>
        private bool Check1000MvCalib()
        {
            for (int i = 0; i < Flex3015DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
            {
                if (arrayComboBoxSensorType[i].SelectedValue == null || (Int32)arrayComboBoxSensorType[i].SelectedValue != Flex3015DataModel.SENSORTYPE_NTC_10K_3600)
                {
                    MessageBox.Show(String.Format("通道{0}的传感器类型不正确，请设置为：NTC_10K_3600", i));
                    return false;
                }
            }
            if (!checkBoxAutoFillCalib.Checked)
            {
                MessageBox.Show(String.Format("请选择自动填充"));
                return false;
            }
            if (!radioButtonMeasureModeAD.Checked)
            {
                MessageBox.Show(String.Format("请选择AD测量"));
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

        /// <summary>
        /// Same per-channel Int32 write as the 100 mV points, taken from the 1000 mV low-point
        /// boxes.
        /// </summary>
        private void SetMsv1000MvLow()
        {
            Int32[] value = new Int32[Flex3015DataModel.CHANNEL_TOTALNUM_SNRINPUT];
            try
            {
                for (int i = 0; i < Flex3015DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
                {
                    String txtValue = arrayTextBoxCalib1000MvLow[i].Text;
                    value[i] = Int32.Parse(txtValue);
                }
            }
            catch (Exception)
            {
                MessageBox.Show("值错误，请重新输入");
                return;
            }
            CommRequest request = new CommRequest();
            request.command = (int)ENUM_COMMAND_FLEX3015.SET_MSV_1000MV_LOW;//设置1000Mv低点测量值
            DataUnion d;
            d = new DataUnion();
            for (int i = 0; i < Flex3015DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
            {
                d = new DataUnion();
                d.INT32 = value[i];
                request.data.Add(d);
            }
            commService.AddUserRequest(request);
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
            CommRequest request = new CommRequest();
            request.command = (int)ENUM_COMMAND_FLEX3015.GET_MSV_1000MV_HIGH;//读取1000Mv高点测量值
            commService.AddUserRequest(request);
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

        /// <summary>
        /// Same per-channel Int32 write, taken from the 1000 mV high-point boxes with
        /// SET_MSV_1000MV_HIGH.
        /// </summary>
        private void SetMsv1000MvHigh()
        {
            Int32[] value = new Int32[Flex3015DataModel.CHANNEL_TOTALNUM_SNRINPUT];
            try
            {
                for (int i = 0; i < Flex3015DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
                {
                    String txtValue = arrayTextBoxCalib1000MvHigh[i].Text;
                    value[i] = Int32.Parse(txtValue);
                }
            }
            catch (Exception)
            {
                MessageBox.Show("值错误，请重新输入");
                return;
            }
            CommRequest request = new CommRequest();
            request.command = (int)ENUM_COMMAND_FLEX3015.SET_MSV_1000MV_HIGH;//设置1000Mv高点测量值
            DataUnion d;
            d = new DataUnion();
            for (int i = 0; i < Flex3015DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
            {
                d = new DataUnion();
                d.INT32 = value[i];
                request.data.Add(d);
            }
            commService.AddUserRequest(request);
        }

        private void buttonRefreshAllParams_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show("尚未启动通信");
                return;
            }
            RefreshDeviceParams();
        }

        private void buttonGetAlarmHigh_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show("尚未启动通信");
                return;
            }
            GetAlarmHigh();
        }

        /// <summary>
        /// The command is the enum member named GetAlarmHigh, queued as a user request like the
        /// other reads.
        /// </summary>
        private void GetAlarmHigh()
        {
            CommRequest request = new CommRequest();
            request.command = (int)ENUM_COMMAND_FLEX3015.GetAlarmHigh;//读取高报警值
            commService.AddUserRequest(request);
        }

        private void buttonSetAlarmHigh_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show("尚未启动通信");
                return;
            }
            SetAlarmHigh();
        }
    }
}
