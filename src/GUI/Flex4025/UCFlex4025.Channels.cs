/*
 * Channel and calibration page of the UCFlex4025 control. Its handlers read per-channel values
 * from arrays of combo boxes and text boxes, pack them into a CommRequest with a command code and
 * one DataUnion per channel, and queue the request on commService. Sensor type and filter order go
 * out as UInt16, the calibrated value as Int16, and the four millivolt calibration points as
 * Int32. Most handlers first check IsRunning and stop with a message if communication has not
 * started. Calibration points can be kept in in-memory arrays or in a four-row CSV file and loaded
 * back into the text boxes; the set methods always send what the boxes hold. Writing the 100 mV or
 * 1000 mV points from their own buttons is allowed only after a check of sensor type, the
 * auto-fill box and AD mode.
 */
using Com.DrasaRen.FlexOneSet.Common;
using Com.DrasaRen.FlexOneSet.GUI.Flex4019;
using Com.DrasaRen.FlexOneSet.Utils;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Com.DrasaRen.FlexOneSet.GUI.Flex4025
{
    public partial class UCFlex4025 : UserControl, ICommController
    {
        /// <summary>
        /// Handler signature that takes only the MessageEventArgs and, unlike EventHandler, no
        /// sender argument.
        /// </summary>
        public delegate void MessageHandler(MessageEventArgs e);

        #region 传感器类型
        ///<summary>
        ///设置传感器类型
        ///</summary>
        private void SetSensorType()
        {
            // Builds one SET_SENSORTYPE request with one entry per sensor-type combo box, in array
            // order, so entry i holds channel i's type.
            CommRequest commRequest = new CommRequest();
            commRequest.command = (int)ENUM_COMMAND_Flex4025.SET_SENSORTYPE;
            DataUnion data = new DataUnion();
            for (int i = 0; i < arrayComboBoxSensorType.Length; i++)
            {
                // A new DataUnion on each pass keeps every channel's value in its own list entry.
                data = new DataUnion();
                // A channel with no selection abandons the whole request partway through the loop,
                // so nothing is queued and the device never gets a partial channel list.
                if (arrayComboBoxSensorType[i].SelectedValue == null)
                {
                    MessageBox.Show("值错误，请重新输入");
                    return;
                }
                // SelectedValue holds a boxed int, so it must be unboxed to int before it is
                // narrowed to UInt16; a direct (UInt16) cast of the boxed value would throw
                // InvalidCastException.
                data.USHORT16_0 = (UInt16)(int)arrayComboBoxSensorType[i].SelectedValue;
                commRequest.data.Add(data);
            }

            // This line is reached only after every combo box has passed the null check.
            this.commService.AddUserRequest(commRequest);
        }
        #endregion
        #region '获取滤波阶数'
        private void buttonGetFilterOrder_Click(object sender, EventArgs e)
        {
            // Like the other button handlers here, this one queues nothing until IsRunning reports
            // that communication has started.
            if (!IsRunning())
            {
                MessageBox.Show("尚未启动通信");
                return;
            }

            GetFilterOrder();
        }

        private void GetFilterOrder()
        {
            CommRequest commRequest = new CommRequest();
            // A read request sends only the command code; no data entries are added.
            commRequest.command = (int)ENUM_COMMAND_Flex4025.GET_FILTERORDER;

            this.commService.AddUserRequest(commRequest);
        }
        #endregion
        #region '设置滤波阶数'
        private void buttonSetFilterOrder_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show("尚未启动通信");
                return;
            }

            SetFilterOrder();
        }

        private void SetFilterOrder()
        {
            CommRequest commRequest = new CommRequest();
            // Same shape as SetSensorType: one UInt16 entry per filter-order combo box, in channel
            // order.
            commRequest.command = (int)ENUM_COMMAND_Flex4025.SET_FILTERORDER;
            DataUnion data = new DataUnion();
            for (int i = 0; i < arrayComboBoxFilterOrder.Length; i++)
            {
                data = new DataUnion();
                // An empty selection on any channel discards the request before it is queued.
                if (arrayComboBoxFilterOrder[i].SelectedValue == null)
                {
                    MessageBox.Show("值错误，请重新输入");
                    return;
                }
                // Unbox to int first, then narrow to UInt16, for the same reason as in
                // SetSensorType.
                data.USHORT16_0 = (UInt16)(int)arrayComboBoxFilterOrder[i].SelectedValue;
                commRequest.data.Add(data);
            }

            this.commService.AddUserRequest(commRequest);
        }
        #endregion
        #region '获取测量采样值'
        private void buttonGetMSV_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show("尚未启动通信");
                return;
            }

            GetMSV();
        }

        private void GetMSV()
        {
            CommRequest commRequest = new CommRequest();
            commRequest.command = (int)ENUM_COMMAND_Flex4025.GET_MEASVALUE;

            // The measured-value read goes through AddCommonRequest, while the parameter reads and
            // writes in this file use AddUserRequest.
            this.commService.AddCommonRequest(commRequest);
        }
        #endregion
        #region '获取已校准数值'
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
            CommRequest commRequest = new CommRequest();
            // Reads back the calibrated values; this request carries no data.
            commRequest.command = (int)ENUM_COMMAND_Flex4025.GET_CALIBVALUE;

            this.commService.AddUserRequest(commRequest);
        }
        #endregion
        #region '设置已校准数值'
        private void buttonSetCalibedValue_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show("尚未启动通信");
                return;
            }

            SetCalibValue();
        }

        private void SetCalibValue()
        {
            // All channels are parsed before anything is built, so one bad text box cancels the
            // whole write.
            float[] statusOut = new float[Flex4025DataModel.CHANNEL_TOTALNUM_SNRINPUT];
            try
            {
                for (int i = 0; i < Flex4025DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
                {
                    string strValue = arrayTextBoxCalibedValue[i].Text;
                    // float.Parse follows the current culture's decimal separator, and it throws
                    // on empty or non-numeric text.
                    statusOut[i] = float.Parse(strValue);
                }
            }
            catch (Exception ex)
            {
                // Any parse failure lands here and the method returns without queuing a request.
                MessageBox.Show("值错误，请重新输入");
                return;
            }

            CommRequest commRequest = new CommRequest();
            commRequest.command = (int)ENUM_COMMAND_Flex4025.SET_CALIBVALUE;

            DataUnion data = new DataUnion();
            for (int i = 0; i < Flex4025DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
            {
             
                data = new DataUnion();
                // The float is truncated toward zero into an Int16, so 12.7 is sent as 12 and -3.9
                // as -3.
                data.SHORT16_0 = (Int16)(statusOut[i]);
                commRequest.data.Add(data);
            }

            this.commService.AddUserRequest(commRequest);
        }
        #endregion
        #region '获取已校准的测量值'
        private void buttonGetCalibedMSV_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show("尚未启动通信");
                return;
            }

            GetCalibedMSV();
        }

        private void GetCalibedMSV()
        {
            CommRequest commRequest = new CommRequest();
            commRequest.command = (int)ENUM_COMMAND_Flex4025.GET_CALIBEDMEASVALUE;

            // Like GetMSV, this read is queued with AddCommonRequest, not AddUserRequest.
            this.commService.AddCommonRequest(commRequest);
        }
        #endregion

        #region '批量设置SensorType'
        private void comboBoxSensorTypeAll_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The cast assumes the sender is a ComboBox, and the handler acts only when the sender
            // is the "all channels" box.
            ComboBox comboBox = (ComboBox)sender;
            /* 组合选择框SensorType */
            if (comboBox == comboBoxSensorTypeAll)
            {
                // Returns quietly while the per-channel combo box array is still null.
                if (arrayComboBoxSensorType == null)
                {
                    return;
                }

                for (int i = 0; i < arrayComboBoxSensorType.Length; i++)
                {
                    // Boxes with no items are skipped. The rest get the same index as the master
                    // box, so this relies on every box listing its types in the same order.
                    if (arrayComboBoxSensorType[i].Items.Count > 0)
                    {
                        // Example: picking index 2 in the master box selects index 2 in each
                        // filled channel box. An index of -1 clears their selections.
                        arrayComboBoxSensorType[i].SelectedIndex = comboBoxSensorTypeAll.SelectedIndex;
                    }
                }
            }
        }
        #endregion
        #region '批量设置FilterOrder'
        private void comboBoxFilterOrderAll_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox comboBox = (ComboBox)sender;
            /* 组合选择框FilterOrder */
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
                        // Applies the filter-order master index to each populated channel box,
                        // with the same ordering assumption as for sensor type.
                        arrayComboBoxFilterOrder[i].SelectedIndex = comboBoxFilterOrderAll.SelectedIndex;
                    }
                }
            }
        }
        #endregion

        #region '获取采样方式'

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
            CommRequest commRequest = new CommRequest();
            // Asks the device for its measurement mode; no data is attached.
            commRequest.command = (int)ENUM_COMMAND_Flex4025.GET_SYSTEM_MEASUREMOD;

            this.commService.AddUserRequest(commRequest);
        }

        #endregion
        #region '刷新测量方式'
        private void RefreshMeasureMode(UInt16 measureMode)
        {
            // Both radio buttons are cleared first, so a mode value that matches neither constant
            // leaves both unchecked.
            this.radioButtonMeasureModeAD.Checked = false;
            this.radioButtonMeasureModeData.Checked = false;

            // MEASUREMODE_TEMP is shown by the "Data" radio button and MEASUREMODE_VOL by the "AD"
            // one; SetMeasureMode uses the same mapping in reverse.
            if (measureMode == Flex4025DataModel.MEASUREMODE_TEMP)
            {
                this.radioButtonMeasureModeData.Checked = true;
            }

            if (measureMode == Flex4025DataModel.MEASUREMODE_VOL)
            {
                this.radioButtonMeasureModeAD.Checked = true;
            }
        }
        #endregion
        private void radioButtonMeasureModeAD_CheckedChanged(object sender, EventArgs e)
        {
           
        }

        private void radioButtonMeasureModeData_CheckedChanged(object sender, EventArgs e)
        {
            
        }

        private void radioButtonMeasureModeAD_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show("尚未启动通信");
                return;
            }

            // Clears the other button explicitly, so SetMeasureMode sees only the AD button
            // checked.
            if (radioButtonMeasureModeAD.Checked)
            {
                radioButtonMeasureModeData.Checked = false;
            }

            // The request is built from the buttons' Checked states at this moment, not from the
            // sender.
            SetMeasureMode();
        }

        private void radioButtonMeasureModeData_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show("尚未启动通信");
                return;
            }

            // Mirror of the AD click handler: leaves only the Data button checked before sending.
            if (radioButtonMeasureModeData.Checked)
            {
                radioButtonMeasureModeAD.Checked = false;
            }

            SetMeasureMode();
        }

        private void SetMeasureMode()
        {
            // Stays 0 and is sent as 0 if neither button is checked.
            UInt16 measureMode = 0;

            if (radioButtonMeasureModeData.Checked)
            {
                measureMode = Flex4025DataModel.MEASUREMODE_TEMP;
            }

            if (radioButtonMeasureModeAD.Checked)
            {
                // The AD check comes last, so if both buttons were checked the voltage mode would
                // be sent.
                measureMode = Flex4025DataModel.MEASUREMODE_VOL;
            }

            CommRequest commRequest = new CommRequest();
            commRequest.command = (int)ENUM_COMMAND_Flex4025.SET_SYSTEM_MEASUREMOD;
            DataUnion data = new DataUnion();
            // The mode goes out as a single UInt16 entry, not one entry per channel.
            data.USHORT16_0 = measureMode;
            commRequest.data.Add(data);

            this.commService.AddUserRequest(commRequest);
        }

        private void checkBoxAutoFillCalib_CheckedChanged(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show("尚未启动通信");
                return;
            }
            // Turning auto-fill off requests all four stored calibration measurement sets from the
            // device. Turning it on queues nothing.
            if (!checkBoxAutoFillCalib.Checked)
            {
                // Requests are queued in this order: 1000 mV high, 1000 mV low, 100 mV high, 100
                // mV low.
                GetMsv1000MvHigh();
                GetMsv1000MvLow();
                GetMsv100MvHigh();
                GetMsv100MvLow();
            }
        }
        #region '获取100毫伏低点校准测量值'
        private void buttonGetCalib100MvLow_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show("尚未启动通信");
                return;
            }

            GetMsv100MvLow();
        }

        /// <summary>
        /// Reads the device's 100 mV low-point calibration measurements; no data is sent.
        /// </summary>
        private void GetMsv100MvLow()
        {
            CommRequest commRequest = new CommRequest();
            commRequest.command = (int)ENUM_COMMAND_Flex4025.GET_MSV_100MV_LOW;

            this.commService.AddUserRequest(commRequest);
        }
        #endregion
        #region '校准100毫伏低点数据'
        private bool Check100MvCalib()
        {
            /* 检查sensortype */
            for (int i = 0; i < Flex4025DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
            {
                // The null test short-circuits before the unboxing cast, which would throw
                // NullReferenceException on a null SelectedValue. Every channel up to
                // CHANNEL_TOTALNUM_SNRINPUT must be PT100_3851.
                if (arrayComboBoxSensorType[i].SelectedValue == null || (int)arrayComboBoxSensorType[i].SelectedValue != Flex4025DataModel.SENSORTYPE_PT100_3851)
                {
                    // The channel number shown is the zero-based loop index, so the first channel
                    // is reported as 0.
                    MessageBox.Show(string.Format("通道{0}的传感器类型不正确，请设置为：PT100_3851", i));
                    return false;
                }
            }

            /* 确认选择自动填充 */
            if (!checkBoxAutoFillCalib.Checked)
            {
                // The 100 mV write is refused unless the auto-fill box is checked.
                MessageBox.Show(string.Format("请选择自动填充"));
                return false;
            }

            /* 确认用AD的方式测量 */
            if (!radioButtonMeasureModeAD.Checked)
            {
                MessageBox.Show(string.Format("请选择AD测量"));
                return false;
            }
            // Returns true only when the sensor types, auto-fill and AD mode checks all pass. The
            // first failure shows its own message and stops.
            return true;
        }

        private void buttonSetCalib100MvLow_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show("尚未启动通信");
                return;
            }

            /* 检查100毫伏校准条件 */
            if (Check100MvCalib())
            {
                // The write is queued only when Check100MvCalib passes.
                SetMsv100MvLow();
            }
        }

        private void SetMsv100MvLow()
        {
            // One Int32 per input channel, parsed in full before the request exists.
            int[] arrayCalib = new int[Flex4025DataModel.CHANNEL_TOTALNUM_SNRINPUT];
            try
            {
                for (int i = 0; i < Flex4025DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
                {
                    string strValue = arrayTextBoxCalib100MvLow[i].Text;
                    // int.Parse throws FormatException on empty or non-numeric text and
                    // OverflowException outside the Int32 range. Either one cancels the whole
                    // write.
                    arrayCalib[i] = int.Parse(strValue);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("值错误，请重新输入");
                return;
            }

            CommRequest commRequest = new CommRequest();
            commRequest.command = (int)ENUM_COMMAND_Flex4025.SET_MSV_100MV_LOW;

            DataUnion data = new DataUnion();
            for (int i = 0; i < Flex4025DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
            {
                data = new DataUnion();
                // The parsed integer is sent unchanged as INT32, so text "1234" becomes the value
                // 1234 for that channel.
                data.INT32 = arrayCalib[i];
                commRequest.data.Add(data);
            }

            // One request carries every channel's low-point value.
            this.commService.AddUserRequest(commRequest);
        }
        #endregion
        #region '获取100毫伏高点校准测量值'
        private void buttonGetCalib100MvHigh_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show("尚未启动通信");
                return;
            }

            GetMsv100MvHigh();
        }

        /// <summary>
        /// Reads the 100 mV high-point calibration measurements.
        /// </summary>
        private void GetMsv100MvHigh()
        {
            CommRequest commRequest = new CommRequest();
            commRequest.command = (int)ENUM_COMMAND_Flex4025.GET_MSV_100MV_HIGH;

            this.commService.AddUserRequest(commRequest);
        }
        #endregion
        #region '校准100毫伏高点数据'
        private void buttonSetCalib100MvHigh_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show("尚未启动通信");
                return;
            }

            /* 检查100毫伏校准条件 */
            if (Check100MvCalib())
            {
                // The high point is gated by the same 100 mV check as the low point.
                SetMsv100MvHigh();
            }
        }

        private void SetMsv100MvHigh()
        {
            int[] arrayCalib = new int[Flex4025DataModel.CHANNEL_TOTALNUM_SNRINPUT];
            try
            {
                for (int i = 0; i < Flex4025DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
                {
                    string strValue = arrayTextBoxCalib100MvHigh[i].Text;
                    // Same parse-all-first rule as SetMsv100MvLow, but reading the high-point text
                    // boxes.
                    arrayCalib[i] = int.Parse(strValue);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("值错误，请重新输入");
                return;
            }

            CommRequest commRequest = new CommRequest();
            commRequest.command = (int)ENUM_COMMAND_Flex4025.SET_MSV_100MV_HIGH;

            DataUnion data = new DataUnion();
            for (int i = 0; i < Flex4025DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
            {
                data = new DataUnion();
                // Each channel's high-point value goes out as an INT32 entry, in channel order.
                data.INT32 = arrayCalib[i];
                commRequest.data.Add(data);
            }

            this.commService.AddUserRequest(commRequest);
        }
        #endregion


        #region '获取1000毫伏低点校准测量值'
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
            CommRequest commRequest = new CommRequest();
            commRequest.command = (int)ENUM_COMMAND_Flex4025.GET_MSV_1000MV_LOW;

            this.commService.AddUserRequest(commRequest);
        }
        #endregion
        #region '校准1000毫伏低点数据'
        private bool Check1000MvCalib()
        {
            /* 检查sensortype */
            for (int i = 0; i < Flex4025DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
            {
                // Same as Check100MvCalib, except every channel must be PT1000_3851. The two
                // checks therefore cannot both pass for the same settings.
                if (arrayComboBoxSensorType[i].SelectedValue == null || (int)arrayComboBoxSensorType[i].SelectedValue != Flex4025DataModel.SENSORTYPE_PT1000_3851)
                {
                    MessageBox.Show(string.Format("通道{0}的传感器类型不正确，请设置为：PT1000_3851", i));
                    return false;
                }
            }

            /* 确认选择自动填充 */
            if (!checkBoxAutoFillCalib.Checked)
            {
                MessageBox.Show(string.Format("请选择自动填充"));
                return false;
            }

            /* 确认用AD的方式测量 */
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

            /* 检查1000毫伏校准条件 */
            if (Check1000MvCalib())
            {
                // The write is queued only after Check1000MvCalib passes.
                SetMsv1000MvLow();
            }

        }

        private void SetMsv1000MvLow()
        {


            // Parses the 1000 mV low-point boxes. Any invalid entry cancels the request.
            int[] arrayCalib = new int[Flex4025DataModel.CHANNEL_TOTALNUM_SNRINPUT];
            try
            {
                for (int i = 0; i < Flex4025DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
                {
                    string strValue = arrayTextBoxCalib1000MvLow[i].Text;
                    arrayCalib[i] = int.Parse(strValue);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("值错误，请重新输入");
                return;
            }

            CommRequest commRequest = new CommRequest();
            commRequest.command = (int)ENUM_COMMAND_Flex4025.SET_MSV_1000MV_LOW;

            DataUnion data = new DataUnion();
            for (int i = 0; i < Flex4025DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
            {
                data = new DataUnion();
                // One INT32 per channel, in channel order.
                data.INT32 = arrayCalib[i];
                commRequest.data.Add(data);
            }

            this.commService.AddUserRequest(commRequest);
        }
        #endregion
        #region '获取1000毫伏高点校准测量值'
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
            CommRequest commRequest = new CommRequest();
            // Reads the 1000 mV high-point calibration measurements.
            commRequest.command = (int)ENUM_COMMAND_Flex4025.GET_MSV_1000MV_HIGH;

            this.commService.AddUserRequest(commRequest);
        }
        #endregion
        #region '校准1000毫伏高点数据'
        private void buttonSetCalib1000MvHigh_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show("尚未启动通信");
                return;
            }

            /* 检查1000毫伏校准条件 */
            if (Check1000MvCalib())
            {
                // The 1000 mV high point is gated by the same check as its low point.
                SetMsv1000MvHigh();
            }
        }

        private void SetMsv1000MvHigh()
        {
            int[] arrayCalib = new int[Flex4025DataModel.CHANNEL_TOTALNUM_SNRINPUT];
            try
            {
                for (int i = 0; i < Flex4025DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
                {
                    string strValue = arrayTextBoxCalib1000MvHigh[i].Text;
                    // A parse failure on any channel abandons the whole 1000 mV high-point write.
                    arrayCalib[i] = int.Parse(strValue);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("值错误，请重新输入");
                return;
            }

            CommRequest commRequest = new CommRequest();
            commRequest.command = (int)ENUM_COMMAND_Flex4025.SET_MSV_1000MV_HIGH;

            DataUnion data = new DataUnion();
            for (int i = 0; i < Flex4025DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
            {
                data = new DataUnion();
                data.INT32 = arrayCalib[i];
                commRequest.data.Add(data);
            }

            this.commService.AddUserRequest(commRequest);
        }
        #endregion
        #region'刷新'
        private void buttonRefreshAllParams_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show("尚未启动通信");
                return;
            }

            // Requires a running connection, then hands off to RefreshDeviceParams.
            RefreshDeviceParams();
        }
        #endregion
        #region '添加校准页功能'

        /// <summary>
        /// Copies the four sets of calibration text boxes into the in-memory arrays, parsing as
        /// integers. It does not need a running connection.
        /// </summary>
        private void buttonSaveCalibToMemory_Click(object sender, EventArgs e)
        {
            try
            {
                for (int i = 0; i < Flex4025DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
                {
                    // Values are stored channel by channel. A parse error partway through leaves
                    // earlier channels already updated in the arrays and later ones unchanged.
                    arrayCalib100MvLow[i] = int.Parse(arrayTextBoxCalib100MvLow[i].Text);
                    arrayCalib100MvHigh[i] = int.Parse(arrayTextBoxCalib100MvHigh[i].Text);
                    arrayCalib1000MvLow[i] = int.Parse(arrayTextBoxCalib1000MvLow[i].Text);
                    arrayCalib1000MvHigh[i] = int.Parse(arrayTextBoxCalib1000MvHigh[i].Text);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("异常：" + ex.Message);
            }
        }

        /// <summary>
        /// Writes the in-memory calibration arrays back into the text boxes as decimal text. The
        /// device is not contacted.
        /// </summary>
        private void buttonLoadCalibFromMemory_Click(object sender, EventArgs e)
        {
            try
            {
                for (int i = 0; i < Flex4025DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
                {
                    arrayTextBoxCalib100MvLow[i].Text = arrayCalib100MvLow[i].ToString();
                    arrayTextBoxCalib100MvHigh[i].Text = arrayCalib100MvHigh[i].ToString();
                    arrayTextBoxCalib1000MvLow[i].Text = arrayCalib1000MvLow[i].ToString();
                    arrayTextBoxCalib1000MvHigh[i].Text = arrayCalib1000MvHigh[i].ToString();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("异常：" + ex.Message);
            }
        }

        private void buttonSetCalibFromMemory_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show("尚未启动通信");
                return;
            }
            // These calls bypass Check100MvCalib and Check1000MvCalib. They send what the text
            // boxes hold, so stored values reach the device only after a load from memory. Each
            // Set method parses on its own, so a bad box stops only its own group while the other
            // groups are still queued.
            SetMsv100MvLow();
            SetMsv100MvHigh();
            SetMsv1000MvLow();
            SetMsv1000MvHigh();
        }


        #endregion

        #region  '添加标定页csv读写'
        private void buttonSaveCalibToFile_Click(object sender, EventArgs e)
        {
            // Despite the variable name, this is a save dialog that defaults to the .csv filter.
            SaveFileDialog openfile = new SaveFileDialog();
            openfile.InitialDirectory = "C:\\";
            openfile.Filter = "Text file for Excel(*.csv)|*.csv|All files(*.*)|*.*";
            openfile.FilterIndex = 1;
            openfile.RestoreDirectory = true;
            // The default name embeds a yyyyMMddHHmmss timestamp, so saves in different seconds
            // get different suggested names.
            string strNow = DateTime.Now.ToString("yyyyMMddHHmmss");
            openfile.FileName = "CalibData-" + strNow + ".csv";
            string path = "";
            if (openfile.ShowDialog() == DialogResult.OK)
            {
                path = openfile.FileName;

                // The using block disposes the writer when the four rows are written, or on an
                // exception.
                using (CsvFileWriter writer = new CsvFileWriter(path))
                {
                    List<string> row1 = new List<string>();
                    List<string> row2 = new List<string>();
                    List<string> row3 = new List<string>();
                    List<string> row4 = new List<string>();
                    for (int i = 0; i < Flex4025DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
                    {
                        // The raw text of each box is written without parsing, so invalid entries
                        // go into the file as they are.
                        row1.Add(arrayTextBoxCalib100MvLow[i].Text);
                        row2.Add(arrayTextBoxCalib100MvHigh[i].Text);
                        row3.Add(arrayTextBoxCalib1000MvLow[i].Text);
                        row4.Add(arrayTextBoxCalib1000MvHigh[i].Text);
                    }
                    // Row order is the file format: 100 mV low, 100 mV high, 1000 mV low, 1000 mV
                    // high. buttonLoadCalibFromFile reads the rows back in the same order.
                    writer.WriteRow(row1);
                    writer.WriteRow(row2);
                    writer.WriteRow(row3);
                    writer.WriteRow(row4);
                }
            }
        }

        private void buttonLoadCalibFromFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog openfile = new OpenFileDialog();
            openfile.InitialDirectory = "C:\\";
            openfile.Filter = "Text file for Excel(*.csv)|*.csv|All files(*.*)|*.*";
            openfile.FilterIndex = 1;
            openfile.RestoreDirectory = true;
            string path = "";
            if (openfile.ShowDialog() == DialogResult.OK)
            {
                path = openfile.FileName;

                //读取CSV文件
                using (CsvFileReader reader = new CsvFileReader(path, EmptyLineBehavior.NoColumns))
                {
                    List<string> row1 = new List<string>();
                    List<string> row2 = new List<string>();
                    List<string> row3 = new List<string>();
                    List<string> row4 = new List<string>();
                    // Reads the first four rows, in the order the save handler wrote them.
                    reader.ReadRow(row1);
                    reader.ReadRow(row2);
                    reader.ReadRow(row3);
                    reader.ReadRow(row4);
                    int n = Flex4025DataModel.CHANNEL_TOTALNUM_SNRINPUT;
                    // The length check runs before any text box changes, so a short file leaves
                    // all boxes as they were. Extra columns are ignored.
                    if (row1.Count < n || row2.Count < n || row3.Count < n || row4.Count < n)
                    {
                        MessageBox.Show("文件格式错误");
                        return;
                    }
                    for (int i = 0; i < Flex4025DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
                    {
                        // Values are copied as text and parsed only when a Set method sends them.
                        arrayTextBoxCalib100MvLow[i].Text = row1[i];
                        arrayTextBoxCalib100MvHigh[i].Text = row2[i];
                        arrayTextBoxCalib1000MvLow[i].Text = row3[i];
                        arrayTextBoxCalib1000MvHigh[i].Text = row4[i];
                    }
                }
            }

        }
        private void buttonSetCalibFromFile_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show("尚未启动通信");
                return;
            }
            // Same as sending from memory: the text boxes are sent without the sensor-type,
            // auto-fill or AD-mode checks.
            SetMsv100MvLow();
            SetMsv100MvHigh();
            SetMsv1000MvLow();
            SetMsv1000MvHigh();
        }


        #endregion

        private void comboBoxDevicePort_DropDownClosed(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show("尚未启动通信");
                return;
            }
            // The cast assumes the sender is a ComboBox, and only the device-port box triggers
            // GetUsart.
            ComboBox comboBox = (ComboBox)sender;
            /* 通信口选择框 */
            if (comboBox == comboBoxDevicePort)
            {
                /* 重新获取通信口 */
                GetUsart();
            }
        }

	}
}
