/*
 * Handles the Flex4029 channel-settings page. Each button, combo box or radio button turns the
 * current UI state into a CommRequest with an ENUM_COMMAND_Flex4029 code and hands it to
 * commService. Most handlers first check IsRunning and show a message instead of queuing when
 * communication has not been started. Reads carry only the command code. Writes add one DataUnion
 * entry per value, taken from per-channel arrays of combo boxes or text boxes, and stop before
 * queuing if any entry is missing or cannot be parsed, so a partly filled request is not queued.
 * The measured-value, cold-junction, calibrated-value and GET_CALIB reads go through
 * AddCommonRequest; the others use AddUserRequest. The "all" combo boxes copy their selection into
 * every channel's combo box, so a later set sends the same value for each channel.
 */
using System;
using System.Windows.Forms;
using Com.DrasaRen.FlexOneSet.Common;

namespace Com.DrasaRen.FlexOneSet.GUI.Flex4029
{
    public partial class UCFlex4029 : UserControl, ICommController
    {
        #region 界面响应
        //获取传感器类型
        private void buttonGetSensorType_Click(object sender, EventArgs e)
        {
            // IsRunning gates the request: without this check the command would be queued even
            // though communication has not been started. The same check opens most handlers below.
            if (!IsRunning())
            {
                System.Windows.Forms.MessageBox.Show("尚未启动通信");
                return;
            }
            GetSensorType();
        }

        /// <summary>
        /// 从设备读所有传感器类型
        /// </summary>
        private void GetSensorType()
        {
            // A read request carries only the command code; no data entries or start reference are
            // set here.
            CommRequest request = new CommRequest();
            request.command = (int)ENUM_COMMAND_Flex4029.GET_SENSORTYPE;
            commService.AddUserRequest(request);
        }

        //设置传感器类型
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
        /// 设置传感器类型
        /// </summary>
        private void SetSensorType()
        {
            CommRequest request = new CommRequest();
            request.command = (int)ENUM_COMMAND_Flex4029.SET_SENSORTYPE;

            DataUnion tempData = new DataUnion();
            // One entry is added per channel combo box in array order, so entry i holds channel
            // i's sensor type code.
            for (int i = 0; i < arrayComboBoxSensorType.Length; i++)
            {
                tempData = new DataUnion();
                // A null SelectedValue means the combo box has no selection or no bound value.
                // Returning here drops the whole request, because it is only queued after the
                // loop.
                if (arrayComboBoxSensorType[i].SelectedValue == null)
                {
                    MessageBox.Show("值错误，请重新输入");
                    return;
                }
                // SelectedValue is an object, so it is unboxed to int first and then narrowed to
                // ushort; a boxed value of any other type would throw InvalidCastException.
                // Example: a bound value of 3 is sent as USHORT16_0 = 3.
                tempData.USHORT16_0 = (ushort)(int)arrayComboBoxSensorType[i].SelectedValue;
                request.data.Add(tempData);
            }
            commService.AddUserRequest(request);
        }
        //获取滤波器阶次
        private void buttonGetFilterOrder_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                System.Windows.Forms.MessageBox.Show("尚未启动通信");
                return;
            }
            GetFilterOrder();
        }

        /// <summary>
        /// 从设备读所有传感器滤波器阶次
        /// </summary>
        private void GetFilterOrder()
        {
            CommRequest request = new CommRequest();
            request.command = (int)ENUM_COMMAND_Flex4029.GET_FILTERORDER;
            commService.AddUserRequest(request);
        }

        //设置传感器滤波器阶次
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
        /// 设置传感器滤波器阶次
        /// </summary>
        private void SetFilterOrder()
        {
            CommRequest request = new CommRequest();
            request.command = (int)ENUM_COMMAND_Flex4029.SET_FILTERORDER;

            DataUnion tempData = new DataUnion();
            // Same shape as SetSensorType: one ushort per filter-order combo box, stopping without
            // sending at the first empty selection.
            for (int i = 0; i < arrayComboBoxFilterOrder.Length; i++)
            {
                tempData = new DataUnion();
                if (arrayComboBoxFilterOrder[i].SelectedValue == null)
                {
                    MessageBox.Show("值错误，请重新输入");
                    return;
                }
                tempData.USHORT16_0 = (ushort)(int)arrayComboBoxFilterOrder[i].SelectedValue;
                request.data.Add(tempData);
            }
            commService.AddUserRequest(request);
        }

        /// <summary>
        /// 从设备读所有传感器阻值
        /// </summary>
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
        /// Has no running check of its own and relies on its caller for that.
        /// </summary>
        private void GetMSV()
        {
            CommRequest request = new CommRequest();
            request.command = (int)ENUM_COMMAND_Flex4029.GET_MEASVALUE;

            commService.AddCommonRequest(request);

        }
        /// <summary>
        /// Queues the cold-junction temperature read with no running check, so any caller that
        /// needs one must call IsRunning first.
        /// </summary>
        private void GetColdTemperature()
        {
            CommRequest request = new CommRequest();
            request.command = (int)ENUM_COMMAND_Flex4029.GET_MEASVALUE_CJCTEMPERATURE;

            commService.AddCommonRequest(request);

        }
        //获取校准值
        private void buttonGetCalibedValue_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                System.Windows.Forms.MessageBox.Show("尚未启动通信");
                return;
            }
            GetCalibValue();
        }

        private void GetCalibValue()
        {
            CommRequest request = new CommRequest();
            request.command = (int)ENUM_COMMAND_Flex4029.GET_CALIBVALUE;

            commService.AddUserRequest(request);
        }
        //设置校准值
        private void buttonSetCalibedValue_Click(object sender, EventArgs e)
        {

            if (!IsRunning())
            {
                System.Windows.Forms.MessageBox.Show("尚未启动通信");
                return;
            }

            SetCalibValue();
        }

        private void SetCalibValue()
        {
            float[] value = new float[Flex4029DataModel.CHANNEL_TOTALNUM_SNRINPUT];
            int i;
            string s;

            // All text boxes are parsed before any request is built. Any exception, such as empty
            // or malformed text, lands in the catch, so one bad box cancels the whole write.
            try
            {
                for (i = 0; i < Flex4029DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
                {
                    s = arrayTextBoxCalibedValue[i].Text;
                    // float.Parse uses the current culture, so the accepted decimal separator
                    // depends on the system settings.
                    value[i] = float.Parse(s);
                }
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show("值错误，请重新输入");
                return;
            }

            CommRequest request = new CommRequest();
            request.command = (int)ENUM_COMMAND_Flex4029.SET_CALIBVALUE;

            DataUnion tempData = new DataUnion();
            for (int j = 0; j < Flex4029DataModel.CHANNEL_TOTALNUM_SNRINPUT; j++)
            {
                tempData = new DataUnion();
                // The cast to short drops the fractional part toward zero: 12.7 is sent as 12 and
                // -3.9 as -3.
                tempData.SHORT16_0 = (short)value[j];
                request.data.Add(tempData);
            }

            commService.AddUserRequest(request);
        }


        //获取校准后传感器数值
        private void buttonGetCalibedMSV_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                System.Windows.Forms.MessageBox.Show("尚未启动通信");
                return;
            }
            GetCalibedMSV();
        }
        private void GetCalibedMSV()
        {
            CommRequest request = new CommRequest();
            request.command = (int)ENUM_COMMAND_Flex4029.GET_CALIBEDMEASVALUE;
            commService.AddCommonRequest(request);
        }

        //传感器类型批量设置
        /// <summary>
        /// comboBoxSensorTypeAll 选择项改变
        /// 所有comboBoxSensorType的选择项改变
        /// </summary>
        private void comboBoxSensorTypeAll_SelectedIndexChanged(object sender, EventArgs e)
        {


            // The cast assumes this handler is only attached to ComboBox controls; the sender
            // check makes it act only for the "all" box.
            ComboBox comboBox = (ComboBox)sender;
            if (comboBox == comboBoxSensorTypeAll)
            {
                // If the per-channel array has not been assigned, there is nothing to copy into.
                if (arrayComboBoxSensorType == null)
                {
                    return;
                }
                for (int i = 0; i < arrayComboBoxSensorType.Length; i++)
                {
                    // Setting SelectedIndex to anything other than -1 on an empty ComboBox throws
                    // ArgumentOutOfRangeException, so channels without items are skipped. An index
                    // of -1 from the "all" box clears each channel's selection.
                    if (arrayComboBoxSensorType[i].Items.Count > 0)
                    {//combobox不能选择未初始化的 
                        arrayComboBoxSensorType[i].SelectedIndex = comboBoxSensorTypeAll.SelectedIndex;
                    }
                }
            }
        }
        //滤波器阶次批量设置
        private void comboBoxFilterOrderAll_SelectedIndexChanged(object sender, EventArgs e)
        {


            // Mirrors the sensor-type batch handler, but copies the filter-order selection.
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
                    {//combobox不能选择未初始化的 
                        arrayComboBoxFilterOrder[i].SelectedIndex = comboBoxFilterOrderAll.SelectedIndex;
                    }
                }
            }
        }

        //获取测量模式
        private void buttonGetMeasureMode_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                System.Windows.Forms.MessageBox.Show("尚未启动通信");
                return;
            }

            GetMeasureMode();
        }

        private void GetMeasureMode()
        {
            CommRequest request = new CommRequest();
            request.command = (int)ENUM_COMMAND_Flex4029.GET_SYSTEM_MEASUREMOD;
            commService.AddUserRequest(request);
        }

        private void RefreshMeasureMode(ushort measureMode)
        {
            // Both buttons are cleared first, so a code that matches neither constant shows the
            // mode as unset instead of keeping the previous choice.
            radioButtonMeasureModeAD.Checked = false;
            radioButtonMeasureModeData.Checked = false;
            if (measureMode == Flex4029DataModel.MEASUREMODE_TEMP)
            {
                radioButtonMeasureModeData.Checked = true;
            }
            if (measureMode == Flex4029DataModel.MEASUREMODE_VOL)
            {
                radioButtonMeasureModeAD.Checked = true;
            }
        }


        //设置测量模式
        private void radioButtonMeasureModeAD_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void radioButtonMeasureModeData_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Listens on Click rather than CheckedChanged, so the write happens on a user click and
        /// not when RefreshMeasureMode sets Checked from device data.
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
                // The other button is cleared explicitly before SetMeasureMode reads both states.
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
        /// 设置传感器测量模式
        /// </summary>
        private void SetMeasureMode()
        {
            // Defaults to 0 when neither button is checked. If both were checked, the voltage
            // constant wins because it is tested last.
            ushort measureMode = 0;
            if (radioButtonMeasureModeData.Checked)
            {
                measureMode = Flex4029DataModel.MEASUREMODE_TEMP;
            }
            if (radioButtonMeasureModeAD.Checked)
            {
                measureMode = Flex4029DataModel.MEASUREMODE_VOL;
            }
            CommRequest request = new CommRequest();
            request.command = (int)ENUM_COMMAND_Flex4029.SET_SYSTEM_MEASUREMOD;

            DataUnion tempData = new DataUnion();
            tempData.USHORT16_0 = measureMode;
            request.data.Add(tempData);
            commService.AddUserRequest(request);
        }

        //自动填充标定值
        private void checkBoxAutoFillCalib_CheckedChanged(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                System.Windows.Forms.MessageBox.Show("尚未启动通信");
                return;
            }
            // Only unchecking triggers a read, queuing GET_CALIB; checking the box sends nothing.
            // When communication is not running, every toggle shows the message.
            if (!checkBoxAutoFillCalib.Checked)
            {
                GetCalib();
            }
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

        private void GetCalib()
        {
            CommRequest request = new CommRequest();
            request.command = (int)ENUM_COMMAND_Flex4029.GET_CALIB;
            commService.AddCommonRequest(request);
        }



        private void buttonRefreshAllParams_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                System.Windows.Forms.MessageBox.Show("尚未启动通信");
                return;
            }
            RefreshDeviceParams();
        }
        //所有通道使能
        private void buttonGetChannelCfg_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                System.Windows.Forms.MessageBox.Show("尚未启动通信");
                return;
            }
            GetChannelCfg();
        }
        private void GetChannelCfg()
        {
            CommRequest request = new CommRequest();
            request.command = (int)ENUM_COMMAND_Flex4029.GET_CHANNELCFG;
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

        private void SetChannelCfg()
        {
            CommRequest request = new CommRequest();
            request.command = (int)ENUM_COMMAND_Flex4029.SET_CHANNELCFG;

            DataUnion tempData = new DataUnion();
            for (int i = 0; i < arrayComboBoxFilterOrder.Length; i++)
            {
                tempData = new DataUnion();
                // Each channel's enable selection is sent as one ushort; an empty selection
                // cancels the whole request.
                if (arrayComboBoxChnlEnable[i].SelectedValue == null)
                {
                    MessageBox.Show("值错误，请重新输入");
                    return;
                }
                tempData.USHORT16_0 = (ushort)(int)arrayComboBoxChnlEnable[i].SelectedValue;
                request.data.Add(tempData);
            }
            commService.AddUserRequest(request);
        }

        //使能批量设置
        private void comboBoxChnlEnableAll_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Batch copy for the channel-enable combo boxes, following the same rules as the
            // sensor-type version.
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
                    {//combobox不能选择未初始化的 
                        arrayComboBoxChnlEnable[i].SelectedIndex = comboBoxChnlEnableAll.SelectedIndex;
                    }
                }
            }
        }
        //模块配置信息
        private void buttonGetModuleCfg_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                System.Windows.Forms.MessageBox.Show("尚未启动通信");
                return;
            }
            GetModuleCfg();
        }
        private void GetModuleCfg()
        {
            CommRequest request = new CommRequest();
            request.command = (int)ENUM_COMMAND_Flex4029.GET_MODULECFG;
            commService.AddUserRequest(request);
        }
        private void buttonSetModuleCfg_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                System.Windows.Forms.MessageBox.Show("尚未启动通信");
                return;
            }

            // The module configuration is written as three entries in a fixed order: CJC setting,
            // acquisition frequency, then open-circuit detection.
            CommRequest request = new CommRequest();
            request.command = (int)ENUM_COMMAND_Flex4029.SET_MODULECFG;

            DataUnion tempData = new DataUnion();
            ushort value = (ushort)(int)comboBoxModuleCfgCJC.SelectedValue;
            tempData.USHORT16_0 = value;
            request.data.Add(tempData);

            value = (ushort)(int)comboBoxModuleCfgAcqFreq.SelectedValue;
            tempData = new DataUnion();
            tempData.USHORT16_0 = value;
            request.data.Add(tempData);

            value = (ushort)(int)comboBoxModuleCfgOpenCirDetect.SelectedValue;
            tempData = new DataUnion();
            tempData.USHORT16_0 = value;
            request.data.Add(tempData);
            commService.AddUserRequest(request);
        }

        //获取校准量程
        private void buttonGetCalibRange_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                System.Windows.Forms.MessageBox.Show("尚未启动通信");
                return;
            }
            GetCalibRange();
        }

        private void GetCalibRange()
        {
            CommRequest request = new CommRequest();
            request.command = (int)ENUM_COMMAND_Flex4029.GET_CALIBRANGE;
            commService.AddUserRequest(request);

        }
        //设置校准量程
        private void comboBoxCalibRange_DropDownClosed(object sender, EventArgs e)
        {
            // DropDownClosed fires whenever the list closes, even if the selection did not change,
            // so every close with a selection writes the range again. The running check happens
            // inside SetCalibRange.
            if (comboBoxCalibRange.SelectedValue == null)
            {
                return;
            }
            SetCalibRange();
        }

        private void SetCalibRange()
        {
            if (!IsRunning())
            {
                System.Windows.Forms.MessageBox.Show("尚未启动通信");
                return;
            }

            CommRequest request = new CommRequest();
            request.command = (int)ENUM_COMMAND_Flex4029.SET_CALIBRANGE;

            DataUnion tempData = new DataUnion();
            tempData.USHORT16_0 = (ushort)(int)comboBoxCalibRange.SelectedValue;
            request.data.Add(tempData);
            commService.AddUserRequest(request);
        }
        //设置通道外部参考值
        private void buttonSetCalibLo_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                System.Windows.Forms.MessageBox.Show("尚未启动通信");
                return;
            }
            int value = 0;
            string s;

            try
            {
                s = textBoxCalibLo.Text;
                // int.Parse accepts only whole numbers in the current culture; a fraction or a
                // value outside the int range fails and cancels the write.
                value = int.Parse(s);
            }
            catch (Exception e2)
            {
                System.Windows.Forms.MessageBox.Show("值错误，请重新输入");
                return;
            }

            CommRequest request = new CommRequest();
            request.command = (int)ENUM_COMMAND_Flex4029.SET_CALIBLO;

            // The start reference counts down from MBR_D_CHANNELCALIB_G64_LO by 4 per gain step of
            // currentGain: with currentGain 2 it is that constant minus 8. The ushort cast wraps
            // if the result would be negative.
            ushort startValue = (ushort)(Flex4029DataModel.MBR_D_CHANNELCALIB_G64_LO - (ushort)currentGain*4);
            request.startReference = startValue;

            DataUnion tempData = new DataUnion();
            // The whole value goes into the INT32 member of a single entry rather than into a
            // 16-bit member.
            tempData.INT32 = value;
            request.data.Add(tempData);

            commService.AddUserRequest(request);
        }

        //设置通道外部参考值
        private void buttonSetCalibHi_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                System.Windows.Forms.MessageBox.Show("尚未启动通信");
                return;
            }
            int value = 0;
            string s;

            try
            {
                s = textBoxCalibHi.Text;
                value = int.Parse(s);
            }
            catch (Exception e2)
            {
                System.Windows.Forms.MessageBox.Show("值错误，请重新输入");
                return;
            }

            CommRequest request = new CommRequest();
            request.command = (int)ENUM_COMMAND_Flex4029.SET_CALIBHI;

            // This is 2 above the Lo reference for the same gain: with currentGain 2 it is the
            // constant minus 6. Lo and Hi for one gain therefore sit side by side inside that
            // gain's 4-unit block.
            ushort startValue = (ushort)(Flex4029DataModel.MBR_D_CHANNELCALIB_G64_LO - (ushort)currentGain * 4 + 2);
            request.startReference = startValue;

            DataUnion tempData = new DataUnion();
            tempData.INT32 = value;
            request.data.Add(tempData);

            commService.AddUserRequest(request);
        }
        #endregion

        /// <summary>
        /// Delegate type for methods that take a MessageEventArgs and return nothing.
        /// </summary>
        public delegate void MessageHandler(MessageEventArgs e);

        private void comboBoxDevicePort_DropDownClosed(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                System.Windows.Forms.MessageBox.Show("尚未启动通信");
                return;
            }
            ComboBox comboBox = (ComboBox)sender;
            // Only a close of the device-port box calls GetUsart. Closing the list triggers it
            // even when the choice is unchanged.
            if (comboBox == comboBoxDevicePort)
            {
                GetUsart();
            }
        }
    }
}
