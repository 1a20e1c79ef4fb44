/*
 * Takes each command response for the Flex4005 panel and writes its result into the matching
 * controls, with one switch case per command code. Every response first recolours the status box
 * by its error code. Read commands then unpack response.data into text boxes, combo boxes and
 * check boxes. Most reads have one entry per sensor channel or per digital output; a few settings
 * come as one packed word or as a short fixed block. Write commands report success or failure and
 * then call the read method of the same name, so each write is followed by a read of that setting.
 * A command code with no case changes only the status colour.
 */
using System;
using Com.DrasaRen.FlexOneSet.Common;
using System.Drawing;
using System.Windows.Forms;

namespace Com.DrasaRen.FlexOneSet.GUI.Flex4005
{
    public partial class UCFlex4005 : UserControl, ICommController
    {
        //接收响应消息
        public void Message(MessageEventArgs e)
        {
            // The response carries the command number it answers, an error code where zero is
            // treated as success, an error text, and a list of data entries. The cases below read
            // each entry through typed views: INT32, SHORT16_0, USHORT16_0 and UBYTE8_0.
            CommResponse response = e.commRespose;
            // The raw command number is cast to the enum with no range check. A number that
            // matches no case reaches default, so only the colour set below takes effect.
            ENUM_COMMAND_FLEX4005 errorCmd = (ENUM_COMMAND_FLEX4005)response.command;
            // The colour is set before the switch, so it reflects the latest response of any
            // command, including ones the switch ignores. Any nonzero error code gives red, and
            // zero gives light green.
            if (response.errorCode != 0)
            {
                textBoxCurrentStatus.BackColor = Color.Red;
            }
            else
            {
                textBoxCurrentStatus.BackColor = Color.LightGreen;
            }

            switch (errorCmd)
            {
                #region 测量/校准/传感器设置

                // Raw measurement read. Each sensor channel has one 32-bit entry at its own index,
                // so response.data must hold at least CHANNEL_TOTALNUM_SNRINPUT entries.
                case ENUM_COMMAND_FLEX4005.GET_MEASVALUE:
                    // On failure none of the channel boxes are touched. The previous readings stay
                    // on screen and only the status line shows the error text.
                    if (response.errorCode != 0)
                    {
                        SetCurrentStatus("读取测量值失败" + "\t" + response.errorText);
                    }
                    else
                    {
                        for (int i = 0; i < Flex4005DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
                        {
                            int measValue = (int)response.data[i].INT32;
                            arrayTextBoxMSV[i].Text = measValue.ToString();
                            //自动填入校准值
                            if (checkBoxAutoFillCalib.Checked)
                            {
                                // With auto-fill checked, the same raw reading overwrites all four
                                // calibration point boxes of the channel, including anything typed
                                // there. Each box is then checked against its own window.
                                arrayTextBoxCalib100MvLow[i].Text = measValue.ToString();
                                arrayTextBoxCalib100MvHigh[i].Text = measValue.ToString();
                                arrayTextBoxCalib1000MvLow[i].Text = measValue.ToString();
                                arrayTextBoxCalib1000MvHigh[i].Text = measValue.ToString();
                                // Each window is open at both ends. A reading equal to a LOW or
                                // HIGH limit counts as outside and turns the box yellow. A reading
                                // strictly between the two limits sets the box back to white. The
                                // four checks are independent, so one reading can leave some boxes
                                // white and others yellow.
                                if (measValue < Flex4005DataModel.AD_MSV_100MV_LOW_HIGH &&
                                    measValue > Flex4005DataModel.AD_MSV_100MV_LOW_LOW)
                                {
                                    arrayTextBoxCalib100MvLow[i].BackColor = Color.White;
                                }
                                else
                                {
                                    arrayTextBoxCalib100MvLow[i].BackColor = Color.Yellow;
                                }

                                if (measValue < Flex4005DataModel.AD_MSV_100MV_HIGH_HIGH &&
                                    measValue > Flex4005DataModel.AD_MSV_100MV_HIGH_LOW)
                                {
                                    arrayTextBoxCalib100MvHigh[i].BackColor = Color.White;
                                }
                                else
                                {
                                    arrayTextBoxCalib100MvHigh[i].BackColor = Color.Yellow;
                                }

                                if (measValue < Flex4005DataModel.AD_MSV_1000MV_LOW_HIGH &&
                                    measValue > Flex4005DataModel.AD_MSV_1000MV_LOW_LOW)
                                {
                                    arrayTextBoxCalib1000MvLow[i].BackColor = Color.White;
                                }
                                else
                                {
                                    arrayTextBoxCalib1000MvLow[i].BackColor = Color.Yellow;
                                }

                                if (measValue < Flex4005DataModel.AD_MSV_1000MV_HIGH_HIGH &&
                                    measValue > Flex4005DataModel.AD_MSV_1000MV_HIGH_LOW)
                                {
                                    arrayTextBoxCalib1000MvHigh[i].BackColor = Color.White;
                                }
                                else
                                {
                                    arrayTextBoxCalib1000MvHigh[i].BackColor = Color.Yellow;
                                }
                            }
                        }
                        // The success status is written only after every channel box has been
                        // filled. It still appends the error text, as the failure branch does.
                        SetCurrentStatus("读取测量值成功" + "\t" + response.errorText);
                    }
                    break;
                // Calibrated value read. Only the low signed 16-bit view of each channel entry is
                // used, so the displayed range is -32768 to 32767 whatever the other half of the
                // entry holds.
                case ENUM_COMMAND_FLEX4005.GET_CALIBVALUE:
                    if (response.errorCode != 0)
                    {
                        SetCurrentStatus("读取校准值失败" + "\t" + response.errorText);
                    }
                    else
                    {
                        for (int i = 0; i < Flex4005DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
                        {
                            short calibedValue = (short)response.data[i].SHORT16_0;
                            arrayTextBoxCalibedValue[i].Text = calibedValue.ToString();
                        }
                        SetCurrentStatus("读取校准值成功" + "\t" + response.errorText);
                    }
                    break;
                // Both outcomes show a modal message box as well as the status line. Then
                // GetCalibValue is called whether the write succeeded or failed.
                case ENUM_COMMAND_FLEX4005.SET_CALIBVALUE:
                    if (response.errorCode != 0)
                    {
                        string msg = "设置校准值失败" + "\t" + response.errorText;
                        MessageBox.Show(msg);
                        SetCurrentStatus(msg);
                    }
                    else
                    {
                        string msg = "设置校准值成功" + "\t" + response.errorText;
                        MessageBox.Show(msg);
                        SetCurrentStatus(msg);
                    }
                    // This call runs only after the user closes the message box, because
                    // MessageBox.Show does not return until the dialog is dismissed. Until then
                    // this handler stays blocked.
                    GetCalibValue();
                    break;
                // Calibrated measurement read. Like the calibration value read, it takes the
                // signed 16-bit view per channel, but it fills the calibrated measurement boxes.
                case ENUM_COMMAND_FLEX4005.GET_CALIBEDMEASVALUE:
                    if (response.errorCode != 0)
                    {
                        SetCurrentStatus("读取校准后的测量值失败" + "\t" + response.errorText);
                    }
                    else
                    {
                        for (int i = 0; i < Flex4005DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
                        {
                            short calibedMSV = (short)response.data[i].SHORT16_0;
                            arrayTextBoxCalibedMSV[i].Text = calibedMSV.ToString();
                        }
                        SetCurrentStatus("读取校准后的测量值成功" + "\t" + response.errorText);
                    }
                    break;
                // Sensor type read. Each channel's unsigned 16-bit code is converted to int and
                // assigned as SelectedValue. The combo box therefore selects the item whose value
                // equals that int.
                case ENUM_COMMAND_FLEX4005.GET_SENSORTYPE:
                    if (response.errorCode != 0)
                    {
                        SetCurrentStatus("读取传感器类型失败" + "\t" + response.errorText);
                    }
                    else
                    {
                        for (int i = 0; i < Flex4005DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
                        {
                            ushort sensorType = (ushort)response.data[i].USHORT16_0;
                            arrayComboBoxSensorType[i].SelectedValue = (int)sensorType;
                        }
                        SetCurrentStatus("读取传感器类型成功" + "\t" + response.errorText);
                    }
                    break;
                // Shows the outcome in a modal dialog and on the status line. Then GetSensorType
                // is called after either outcome.
                case ENUM_COMMAND_FLEX4005.SET_SENSORTYPE:
                    if (response.errorCode != 0)
                    {
                        string msg = "设置传感器类型失败" + "\t" + response.errorText;
                        MessageBox.Show(msg);
                        SetCurrentStatus(msg);
                    }
                    else
                    {
                        string msg = "设置传感器类型成功" + "\t" + response.errorText;
                        MessageBox.Show(msg);
                        SetCurrentStatus(msg);
                    }
                    GetSensorType();
                    break;

                // Filter order read. It follows the sensor type pattern: one unsigned 16-bit code
                // per channel, converted to int and used to select a combo item.
                case ENUM_COMMAND_FLEX4005.GET_FILTERORDER:
                    if (response.errorCode != 0)
                    {
                        SetCurrentStatus("读取滤波次数失败" + "\t" + response.errorText);
                    }
                    else
                    {
                        for (int i = 0; i < Flex4005DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
                        {
                            ushort filterOrder = (ushort)response.data[i].USHORT16_0;
                            arrayComboBoxFilterOrder[i].SelectedValue = (int)filterOrder;
                        }
                        SetCurrentStatus("读取滤波次数成功" + "\t" + response.errorText);
                    }
                    break;
                // Same write pattern. The modal dialog is followed by GetFilterOrder, whether the
                // device accepted the value or not.
                case ENUM_COMMAND_FLEX4005.SET_FILTERORDER:
                    if (response.errorCode != 0)
                    {
                        string msg = "设置滤波次数失败" + "\t" + response.errorText;
                        MessageBox.Show(msg);
                        SetCurrentStatus(msg);
                    }
                    else
                    {
                        string msg = "设置滤波次数成功" + "\t" + response.errorText;
                        MessageBox.Show(msg);
                        SetCurrentStatus(msg);
                    }
                    GetFilterOrder();
                    break;

                // Alarm and set-point reads all use the signed 16-bit view per channel. Values are
                // printed as plain integers with no scaling, so negative numbers appear with a
                // minus sign.
                case ENUM_COMMAND_FLEX4005.GetAlarmHigh:
                    if (response.errorCode != 0)
                    {
                        SetCurrentStatus("读取上限报警值失败" + "\t" + response.errorText);
                    }
                    else
                    {
                        for (int i = 0; i < Flex4005DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
                        {
                            short alarmHigh = (short)response.data[i].SHORT16_0;
                            arrayTextBoxAlarmHigh[i].Text = alarmHigh.ToString();
                        }
                        SetCurrentStatus("读取上限报警值成功" + "\t" + response.errorText);
                    }
                    break;
                // After the dialog closes, GetAlarmHigh is called on both branches, not only on
                // success.
                case ENUM_COMMAND_FLEX4005.SetAlarmHigh:
                    if (response.errorCode != 0)
                    {
                        string msg = "设置上限报警值失败" + "\t" + response.errorText;
                        MessageBox.Show(msg);
                        SetCurrentStatus(msg);
                    }
                    else
                    {
                        string msg = "设置上限报警值成功" + "\t" + response.errorText;
                        MessageBox.Show(msg);
                        SetCurrentStatus(msg);
                    }

                    GetAlarmHigh();
                    break;
                // Upper alarm dead band read. It uses the same per-channel signed 16-bit layout as
                // the upper alarm value.
                case ENUM_COMMAND_FLEX4005.GetAlarmHighDeadBand:
                    if (response.errorCode != 0)
                    {
                        SetCurrentStatus("读取上限报警回差值失败" + "\t" + response.errorText);
                    }
                    else
                    {
                        for (int i = 0; i < Flex4005DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
                        {
                            short alarmHighDeadBand = (short)response.data[i].SHORT16_0;
                            arrayTextBoxAlarmHighDeadBand[i].Text = alarmHighDeadBand.ToString();
                        }
                        SetCurrentStatus("读取上限报警回差值成功" + "\t" + response.errorText);
                    }
                    break;
                // The write outcome goes to a modal dialog and the status line. Then
                // GetAlarmHighDeadBand is called.
                case ENUM_COMMAND_FLEX4005.SetAlarmHighDeadBand:
                    if (response.errorCode != 0)
                    {
                        string msg = "设置上限报警回差值失败" + "\t" + response.errorText;
                        MessageBox.Show(msg);
                        SetCurrentStatus(msg);
                    }
                    else
                    {
                        string msg = "设置上限报警回差值成功" + "\t" + response.errorText;
                        MessageBox.Show(msg);
                        SetCurrentStatus(msg);
                    }
                    GetAlarmHighDeadBand();
                    break;
                // Lower alarm read. It has one signed 16-bit value per channel and fills the lower
                // alarm boxes.
                case ENUM_COMMAND_FLEX4005.GetAlarmLow:
                    if (response.errorCode != 0)
                    {
                        SetCurrentStatus("读取下限报警值失败" + "\t" + response.errorText);
                    }
                    else
                    {
                        for (int i = 0; i < Flex4005DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
                        {
                            short alarmLow = (short)response.data[i].SHORT16_0;
                            arrayTextBoxAlarmLow[i].Text = alarmLow.ToString();
                        }
                        SetCurrentStatus("读取下限报警值成功" + "\t" + response.errorText);
                    }
                    break;
                // Reports the write and then calls GetAlarmLow on either outcome.
                case ENUM_COMMAND_FLEX4005.SetAlarmLow:
                    if (response.errorCode != 0)
                    {
                        string msg = "设置下限报警值失败" + "\t" + response.errorText;
                        MessageBox.Show(msg);
                        SetCurrentStatus(msg);
                    }
                    else
                    {
                        string msg = "设置下限报警值成功" + "\t" + response.errorText;
                        MessageBox.Show(msg);
                        SetCurrentStatus(msg);
                    }

                    GetAlarmLow();
                    break;
                // Lower alarm dead band read. It uses the same per-channel layout as the other
                // alarm values.
                case ENUM_COMMAND_FLEX4005.GetAlarmLowDeadBand:
                    if (response.errorCode != 0)
                    {
                        SetCurrentStatus("读取下限报警回差值失败" + "\t" + response.errorText);
                    }
                    else
                    {
                        for (int i = 0; i < Flex4005DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
                        {
                            short alarmLowDeadBand = (short)response.data[i].SHORT16_0;
                            arrayTextBoxAlarmLowDeadBand[i].Text = alarmLowDeadBand.ToString();
                        }
                        SetCurrentStatus("读取下限报警回差值成功" + "\t" + response.errorText);
                    }
                    break;
                // Reports the write and then calls GetAlarmLowDeadBand on either outcome.
                case ENUM_COMMAND_FLEX4005.SetAlarmLowDeadBand:
                    if (response.errorCode != 0)
                    {
                        string msg = "设置下限报警回差值失败" + "\t" + response.errorText;
                        MessageBox.Show(msg);
                        SetCurrentStatus(msg);
                    }
                    else
                    {
                        string msg = "设置下限报警回差值成功" + "\t" + response.errorText;
                        MessageBox.Show(msg);
                        SetCurrentStatus(msg);
                    }
                    GetAlarmLowDeadBand();
                    break;
                // Set point read. It has one signed 16-bit value per channel, shown as is.
                case ENUM_COMMAND_FLEX4005.GetSetPoint:
                    if (response.errorCode != 0)
                    {
                        SetCurrentStatus("读取温度设定值失败" + "\t" + response.errorText);
                    }
                    else
                    {
                        for (int i = 0; i < Flex4005DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
                        {
                            short setPoint = (short)response.data[i].SHORT16_0;
                            arrayTextBoxSetPoint[i].Text = setPoint.ToString();
                        }
                        SetCurrentStatus("读取温度设定值成功" + "\t" + response.errorText);
                    }
                    break;
                // Reports the write and then calls GetSetPoint on either outcome.
                case ENUM_COMMAND_FLEX4005.SetSetPoint:
                    if (response.errorCode != 0)
                    {
                        string msg = "设置温度设定值失败" + "\t" + response.errorText;
                        MessageBox.Show(msg);
                        SetCurrentStatus(msg);
                    }
                    else
                    {
                        string msg = "设置温度设定值成功" + "\t" + response.errorText;
                        MessageBox.Show(msg);
                        SetCurrentStatus(msg);
                    }
                    GetSetPoint();
                    break;
                // Set point dead band read. It uses the same layout as the set point.
                case ENUM_COMMAND_FLEX4005.GetSetPointDeadBand:
                    if (response.errorCode != 0)
                    {
                        SetCurrentStatus("读取温度设定回差值失败" + "\t" + response.errorText);
                    }
                    else
                    {
                        for (int i = 0; i < Flex4005DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
                        {
                            short setPointDeadBand = (short)response.data[i].SHORT16_0;
                            arrayTextBoxSetPointDeadBand[i].Text = setPointDeadBand.ToString();
                        }
                        SetCurrentStatus("读取温度设定回差值成功" + "\t" + response.errorText);
                    }
                    break;
                // Reports the write and then calls GetSetPointDeadBand on either outcome.
                case ENUM_COMMAND_FLEX4005.SetSetPointDeadBand:
                    if (response.errorCode != 0)
                    {
                        string msg = "设置温度设定回差值失败" + "\t" + response.errorText;
                        MessageBox.Show(msg);
                        SetCurrentStatus(msg);
                    }
                    else
                    {
                        string msg = "设置温度设定回差值成功" + "\t" + response.errorText;
                        MessageBox.Show(msg);
                        SetCurrentStatus(msg);
                    }
                    GetSetPointDeadBand();
                    break;

                // The digital output reads below loop over DQ_TOTALNUM outputs instead of the
                // sensor channel count. Each output has its own entry, except the safety value
                // read, which packs all outputs into one word.
                case ENUM_COMMAND_FLEX4005.GetAlmCfgDQ:
                    if (response.errorCode != 0)
                    {
                        SetCurrentStatus("读取数字量输出关联通道失败" + "\t" + response.errorText);
                    }
                    else
                    {
                        for (int i = 0; i < Flex4005DataModel.DQ_TOTALNUM; i++)
                        {
                            ushort tempValue = (ushort)response.data[i].USHORT16_0;
                            // Only the low four bits are kept, so the selected value is always 0
                            // to 15. For example, 0x0123 masks to 3, and the upper twelve bits are
                            // ignored.
                            tempValue &= 0x000F;
                            arrayComboBoxAlmCfgDQ[i].SelectedValue = (int)tempValue;
                        }
                        SetCurrentStatus("读取数字量输出关联通道成功" + "\t" + response.errorText);
                    }
                    break;
                case ENUM_COMMAND_FLEX4005.SetAlmCfgDQ:
                    if (response.errorCode != 0)
                    {
                        string msg = "设置数字量输出关联通道失败" + "\t" + response.errorText;
                        MessageBox.Show(msg);
                        SetCurrentStatus(msg);
                    }
                    else
                    {
                        string msg = "设置数字量输出关联通道成功" + "\t" + response.errorText;
                        MessageBox.Show(msg);
                        SetCurrentStatus(msg);
                    }
                    GetAlmCfgDQ();
                    break;
                // Digital output configuration read, one entry per output.
                case ENUM_COMMAND_FLEX4005.GetCfgDQ:
                    if (response.errorCode != 0)
                    {
                        SetCurrentStatus("读取数字量输出配置失败" + "\t" + response.errorText);
                    }
                    else
                    {
                        for (int i = 0; i < Flex4005DataModel.DQ_TOTALNUM; i++)
                        {
                            ushort tempValue = (ushort)response.data[i].USHORT16_0;
                            // Only the low five bits select the control method, giving 0 to 31.
                            // For example, 0x0045 (binary 100 0101) masks to 5, and the higher
                            // bits play no part in the selection.
                            ushort ctrlMethod = (ushort)(tempValue & 0x001F);
                            arrayComboBoxCtrlMethodDQ[i].SelectedValue = (int)ctrlMethod;
                        }
                        SetCurrentStatus("读取数字量输出配置成功" + "\t" + response.errorText);
                    }
                    break;
                // Reports the write and then calls GetCfgDQ on either outcome.
                case ENUM_COMMAND_FLEX4005.SetCfgDQ:
                    if (response.errorCode != 0)
                    {
                        string msg = "设置数字量输出配置失败" + "\t" + response.errorText;
                        MessageBox.Show(msg);
                        SetCurrentStatus(msg);
                    }
                    else
                    {
                        string msg = "设置数字量输出配置成功" + "\t" + response.errorText;
                        MessageBox.Show(msg);
                        SetCurrentStatus(msg);
                    }
                    GetCfgDQ();
                    break;

                // Safety value read. All outputs share the first data entry as one bit mask, with
                // bit i belonging to output i.
                case ENUM_COMMAND_FLEX4005.GetSafetyValueDQ:
                    if (response.errorCode != 0)
                    {
                        SetCurrentStatus("读取开关量输出安全值失败" + "\t" + response.errorText);
                    }
                    else
                    {
                        ushort tempValue = (ushort)response.data[0].USHORT16_0;
                        for (int i = 0; i < Flex4005DataModel.DQ_TOTALNUM; i++)
                        {
                            // Example: a mask of 5 (binary 101) checks outputs 0 and 2 and
                            // unchecks output 1. Because the value is only 16 bits wide, any
                            // output index of 16 or more always reads as unchecked.
                            bool status = (((tempValue >> i) & 0x0001) != 0 ? true : false);
                            arrayCheckBoxSafeValueDQ[i].Checked = status;
                            // checkBoxDQSafeValueClick is called with the index after that box's
                            // Checked state has been set. It therefore runs once per output, in
                            // index order.
                            checkBoxDQSafeValueClick(i);
                        }
                        SetCurrentStatus("读取开关量输出安全值成功" + "\t" + response.errorText);
                    }
                    break;
                case ENUM_COMMAND_FLEX4005.SetSafetyValueDQ:
                    if (response.errorCode != 0)
                    {
                        string msg = "设置开关量输出安全值失败" + "\t" + response.errorText;
                        MessageBox.Show(msg);
                        SetCurrentStatus(msg);
                    }
                    else
                    {
                        string msg = "设置开关量输出安全值成功" + "\t" + response.errorText;
                        MessageBox.Show(msg);
                        SetCurrentStatus(msg);
                    }
                    GetSafetyValueDQ();
                    break;

                // Output status read. Each output has its own entry, and any nonzero byte in
                // UBYTE8_0 counts as on. For example, 0 unchecks the box, while 1 or 255 checks
                // it.
                case ENUM_COMMAND_FLEX4005.GetStatusDQ:
                    if (response.errorCode != 0)
                    {
                        SetCurrentStatus("读取数字量输出状态失败" + "\t" + response.errorText);
                    }
                    else
                    {
                        for (int i = 0; i < Flex4005DataModel.DQ_TOTALNUM; i++)
                        {
                            bool status = (((response.data[i].UBYTE8_0 & 0x00FF) == 0) ? false : true);
                            arrayCheckBoxStatusDQ[i].Checked = status;
                            // updateCheckBoxDQStatus runs after the new Checked state is assigned
                            // for that output index.
                            updateCheckBoxDQStatus(i);
                        }
                        SetCurrentStatus("读取数字量输出状态成功" + "\t" + response.errorText);
                    }
                    break;
                // Unlike most writes, success here shows no dialog, only the status line. Failure
                // still pops a modal message box.
                case ENUM_COMMAND_FLEX4005.SetStatusDQ:
                    if (response.errorCode != 0)
                    {
                        string msg = "设置数字量输出失败" + "\t" + response.errorText;
                        MessageBox.Show(msg);
                        SetCurrentStatus(msg);
                    }
                    else
                    {
                        string msg = "设置数字量输出成功" + "\t" + response.errorText;
                        SetCurrentStatus(msg);
                    }
                    // The status read is issued on both branches.
                    GetStatusDQ();
                    break;

                // Communication timeout read. It is a single unsigned 16-bit value taken from the
                // first entry, so it ranges 0 to 65535.
                case ENUM_COMMAND_FLEX4005.GetSafeValueTimeout:
                    if (response.errorCode != 0)
                    {
                        SetCurrentStatus("读取通信超时值失败" + "\t" + response.errorText);
                    }
                    else
                    {
                        ushort value = response.data[0].USHORT16_0;
                        textBoxSafeValueTimeOut.Text = value.ToString();
                        SetCurrentStatus("读取通信超时值成功" + "\t" + response.errorText);
                    }
                    break;
                // Reports the write and then calls GetSafeValueTimeout on either outcome.
                case ENUM_COMMAND_FLEX4005.SetSafeValueTimeout:
                    if (response.errorCode != 0)
                    {
                        string msg = "设置通信超时值失败" + "\t" + response.errorText;
                        MessageBox.Show(msg);
                        SetCurrentStatus(msg);
                    }
                    else
                    {
                        string msg = "设置通信超时值成功" + "\t" + response.errorText;
                        MessageBox.Show(msg);
                        SetCurrentStatus(msg);
                    }
                    GetSafeValueTimeout();
                    break;

                #endregion

                #region 新1%基表的增加

                // Device name and version read. The first four entries are the series ID, product
                // ID, version word and sub-version word.
                case ENUM_COMMAND_FLEX4005.GET_DEVICE_NAMEVERSION:
                    if (response.errorCode != 0)
                    {
                        SetCurrentStatus("读取硬件版本信息失败" + "\t" + response.errorText);
                    }
                    else
                    {
                        // This success message is set before the data is parsed and, unlike most
                        // reads, carries no error text.
                        SetCurrentStatus("读取硬件版本信息成功");
                         
                        // The array has MBR_DEVICE_NAMEVERSION_NUM slots, and the loop copies
                        // response.data.Count entries into it. The response must not hold more
                        // entries than that. Fewer entries leave the remaining slots at zero.
                        // Indexes 0 to 3 are read next, so the array needs at least four slots.
                        Int16[] data = new Int16[Flex4005DataModel.MBR_DEVICE_NAMEVERSION_NUM];
                        for (int i = 0; i < response.data.Count; i++)
                        {
                            data[i] = response.data[i].SHORT16_0;
                        }

                        Int16 deviceSeriesID = data[0];
                        Int16 deviceProductID = data[1];
                        Int16 deviceVersion = data[2];
                        Int16 deviceSubVersion = data[3];

                        string tempstr;
                        // A device is named only when the series ID equals
                        // MODULEINFO_PRODUCT_SERIES and the product ID is 4005. Any other
                        // combination produces the unrecognised-device text.
                        if (deviceSeriesID == Flex4005DataModel.MODULEINFO_PRODUCT_SERIES)
                        {
                            // The product ID is compared as UInt16, so a raw Int16 with its top
                            // bit set is matched as 32768 to 65535 rather than as a negative
                            // number.
                            switch ((UInt16)deviceProductID)
                            {
                                case 4005:
                                    tempstr = Constant.CONST_DEVICE_FLEX4005;
                                    break;
                                default:
                                    tempstr = "不可识别的设备";
                                    break;
                            } 
                        }
                        else
                        {
                            tempstr = "不可识别的设备";
                        }

                        tempstr += " ";
                        tempstr += "Ver";

                        // Each version word is split into high byte and low byte. For example, a
                        // version of 258 (0x0102) prints "1.2". With a sub-version of 5 the box
                        // reads "<name> Ver1.2 0.5". Parts are not zero-padded.
                        tempstr += string.Format("{0}.{1}", deviceVersion / 256, deviceVersion % 256);
                        tempstr += " ";
                        tempstr += string.Format("{0}.{1}", deviceSubVersion / 256, deviceSubVersion % 256);
                        textBoxDeviceInfo.Text = tempstr;
                    }
                    break;

                // Module information read. The first four entries feed the manufacture date,
                // manufacture time and serial number boxes.
                case ENUM_COMMAND_FLEX4005.GET_MODINFO:
                    if (response.errorCode != 0)
                    {
                        SetCurrentStatus("读取系统信息失败" + "\t" + response.errorText);
                    }
                    else
                    {
                        SetCurrentStatus("读取系统信息成功");

                        // The array holds MBR_D_MODINFO_NUM+1 slots. As with the version read, the
                        // response must not carry more entries than that, and missing entries read
                        // as zero.
                        Int16[] data = new Int16[Flex4005DataModel.MBR_D_MODINFO_NUM+1];
                        for (int i = 0; i < response.data.Count; i++)
                        {
                            data[i] = response.data[i].SHORT16_0;
                        }
                        string tempstr;
                        // data[0] is printed as is, and data[1] is split into high and low byte.
                        // For example, data[0]=7 and data[1]=773 (0x0305) give "7-3-5", with no
                        // zero padding.
                        tempstr = string.Format("{0}-{1}-{2}", data[0], data[1] / 256, data[1] % 256);
                     
                        textBoxDeviceManuDate.Text = tempstr;

                        // The time word uses the same split. For example, 2565 (0x0A05) prints
                        // "10:5", not "10:05".
                        tempstr = string.Format("{0}:{1}", data[2] / 256, data[2] % 256);
                                              
                        textBoxDeviceManuTime.Text = tempstr;

                        // The serial number is shown as a signed 16-bit number.
                        Int16 tempInt16 = data[3];
                        textBoxDeviceSerNo.Text = tempInt16.ToString();
                    }
                    break;
                // Reports the write and then calls GetModInfo on either outcome.
                case ENUM_COMMAND_FLEX4005.SET_MODINFO:
                    if (response.errorCode != 0)
                    {
                        string msg = "设置系统信息失败" + "\t" + response.errorText;
                        MessageBox.Show(msg);
                        SetCurrentStatus(msg);
                    }
                    else
                    {
                        string msg = "设置系统信息成功" + "\t" + response.errorText;
                        MessageBox.Show(msg);
                        SetCurrentStatus(msg);
                    }
                    GetModInfo();
                    break;
                // Serial port configuration read. The array has MBR_USART_NUM+1 slots, and indexes
                // 0 to 7 are used in a fixed order.
                case ENUM_COMMAND_FLEX4005.GET_USART:
                    if (response.errorCode != 0)
                    {
                        SetCurrentStatus("读取通信配置失败" + "\t" + response.errorText);
                    }
                    else
                    {
                        SetCurrentStatus("读取通信配置成功");

                        Int16[] data = new Int16[Flex4005DataModel.MBR_USART_NUM+1];
                        for (int i = 0; i < response.data.Count; i++)
                        {
                            data[i] = response.data[i].SHORT16_0;
                        }
                        // Entry 0 goes to the address box. Entries 1 to 5 are codes converted to
                        // int and used to select items in the baud rate, protocol, parity, data
                        // bits and stop bits combo boxes. Entries 6 and 7 fill the response delay
                        // and output interval boxes.
                        textBoxUsartAddress.Text = data[0].ToString();
                        comboBoxUsartBaudrate.SelectedValue = (int)data[1];

                        comboBoxUsartProtocol.SelectedValue = (int)data[2];

                        comboBoxUsartParity.SelectedValue = (int)data[3];

                        comboBoxUsartDataBits.SelectedValue = (int)data[4];

                        comboBoxUsartStopBits.SelectedValue =(int)data[5];

                        textBoxUsartResponseDelay.Text = data[6].ToString();

                        textBoxUsartActiveOutputInterval.Text = data[7].ToString();
                        
                    }
                    break;
                // After the outcome is reported, two reads follow in order on both branches:
                // GetUsart first, then GetUsartAddressSwitch.
                case ENUM_COMMAND_FLEX4005.SET_USART:
                    if (response.errorCode != 0)
                    {
                        string msg = "设置串口通信参数失败" + "\t" + response.errorText;
                        MessageBox.Show(msg);
                        SetCurrentStatus(msg);
                    }
                    else
                    {
                        string msg = "设置串口通信参数成功" + "\t" + response.errorText;
                        MessageBox.Show(msg);
                        SetCurrentStatus(msg);
                    }
                    GetUsart();
                    GetUsartAddressSwitch();
                    break;
                // Address switch read. Its target array has exactly one slot, so the response is
                // expected to carry a single entry, and only data[0] is shown.
                case ENUM_COMMAND_FLEX4005.GET_USARTADDRESSSWITCH:
                    
                    if (response.errorCode != 0)
                    {
                        SetCurrentStatus("读取拨码开关地址失败" + "\t" + response.errorText);
                    }
                    else
                    {
                        SetCurrentStatus("读取拨码开关地址成功");

                        Int16[] data = new Int16[1];
                        for (int i = 0; i < response.data.Count; i++)
                        {
                            data[i] = response.data[i].SHORT16_0;
                        }
                        textBoxUsartAddressSwitch.Text = data[0].ToString();
                    }


                    break;
                   
                // Measure mode read. The first entry's unsigned 16-bit value is handed to
                // RefreshMeasureMode, which does the display work for this setting.
                case ENUM_COMMAND_FLEX4005.GET_SYSTEM_MEASUREMOD:
                    if (response.errorCode != 0)
                    {
                        SetCurrentStatus("读取测量模式失败" + "\t" + response.errorText);
                    }
                    else
                    {
                        UInt16 measureMode = response.data[0].USHORT16_0;
                        RefreshMeasureMode(measureMode);
                        SetCurrentStatus("读取测量模式成功" + "\t" + response.errorText);
                    }
                    break;
                // Like the output status write, success only updates the status line, while
                // failure shows a modal dialog. GetMeasureMode follows on both branches.
                case ENUM_COMMAND_FLEX4005.SET_SYSTEM_MEASUREMOD:
                    if (response.errorCode != 0)
                    {
                        string msg = "设置测量模式失败" + "\t" + response.errorText;
                        MessageBox.Show(msg);
                        SetCurrentStatus(msg);
                    }
                    else
                    {
                        string msg = "设置测量模式成功" + "\t" + response.errorText;
                        SetCurrentStatus(msg);
                    }
                    GetMeasureMode();
                    break;

                // 100 mV low calibration point read. It uses the same open-interval window as the
                // auto-fill check, but only this point's boxes are filled and coloured. The check
                // runs whether or not auto-fill is checked.
                case ENUM_COMMAND_FLEX4005.GET_MSV_100MV_LOW:
                    if (response.errorCode != 0)
                    {
                        SetCurrentStatus("读取100mV低校准点失败" + "\t" + response.errorText);
                    }
                    else
                    {
                        for (int i = 0; i < Flex4005DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
                        {
                            int value = (int)response.data[i].INT32;
                            arrayTextBoxCalib100MvLow[i].Text = value.ToString();
                            if (value < Flex4005DataModel.AD_MSV_100MV_LOW_HIGH && value > Flex4005DataModel.AD_MSV_100MV_LOW_LOW)
                            {
                                arrayTextBoxCalib100MvLow[i].BackColor = Color.White;
                            }
                            else
                            {
                                arrayTextBoxCalib100MvLow[i].BackColor = Color.Yellow;
                            }
                        }
                        SetCurrentStatus("读取100mV低校准点成功" + "\t" + response.errorText);
                    }
                    break;

                // Reports the write and then calls GetMsv100MvLow on either outcome.
                case ENUM_COMMAND_FLEX4005.SET_MSV_100MV_LOW:
                    if (response.errorCode != 0)
                    {
                        string msg = "设置100mV低校准点失败" + "\t" + response.errorText;
                        MessageBox.Show(msg);
                        SetCurrentStatus(msg);
                    }
                    else
                    {
                        string msg = "设置100mV低校准点成功" + "\t" + response.errorText;
                        MessageBox.Show(msg);
                        SetCurrentStatus(msg);
                    }
                    GetMsv100MvLow();
                    break;

                // 100 mV high point read. It takes a 32-bit value per channel, and a value on or
                // beyond either HIGH window limit turns the box yellow.
                case ENUM_COMMAND_FLEX4005.GET_MSV_100MV_HIGH:
                    if (response.errorCode != 0)
                    {
                        SetCurrentStatus("读取100mV高校准点失败" + "\t" + response.errorText);
                    }
                    else
                    {
                        for (int i = 0; i < Flex4005DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
                        {
                            int value = (int)response.data[i].INT32;
                            arrayTextBoxCalib100MvHigh[i].Text = value.ToString();
                            if (value < Flex4005DataModel.AD_MSV_100MV_HIGH_HIGH && value > Flex4005DataModel.AD_MSV_100MV_HIGH_LOW)
                            {
                                arrayTextBoxCalib100MvHigh[i].BackColor = Color.White;
                            }
                            else
                            {
                                arrayTextBoxCalib100MvHigh[i].BackColor = Color.Yellow;
                            }
                        }
                        SetCurrentStatus("读取100mV高校准点成功" + "\t" + response.errorText);
                    }
                    break;
                // Reports the write and then calls GetMsv100MvHigh on either outcome.
                case ENUM_COMMAND_FLEX4005.SET_MSV_100MV_HIGH:
                    if (response.errorCode != 0)
                    {
                        string msg = "设置100mV高校准点失败" + "\t" + response.errorText;
                        MessageBox.Show(msg);
                        SetCurrentStatus(msg);
                    }
                    else
                    {
                        string msg = "设置100mV高校准点成功" + "\t" + response.errorText;
                        MessageBox.Show(msg);
                        SetCurrentStatus(msg);
                    }
                    GetMsv100MvHigh();

                    break;
                // 1000 mV low point read. It applies the same per-channel 32-bit read and
                // exclusive window check against the 1000 mV low limits.
                case ENUM_COMMAND_FLEX4005.GET_MSV_1000MV_LOW:
                    if (response.errorCode != 0)
                    {
                        SetCurrentStatus("读取1000mV低校准点失败" + "\t" + response.errorText);
                    }
                    else
                    {
                        for (int i = 0; i < Flex4005DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
                        {
                            int value = (int)response.data[i].INT32;
                            arrayTextBoxCalib1000MvLow[i].Text = value.ToString();
                            if (value < Flex4005DataModel.AD_MSV_1000MV_LOW_HIGH && value > Flex4005DataModel.AD_MSV_1000MV_LOW_LOW)
                            {
                                arrayTextBoxCalib1000MvLow[i].BackColor = Color.White;
                            }
                            else
                            {
                                arrayTextBoxCalib1000MvLow[i].BackColor = Color.Yellow;
                            }
                        }
                        SetCurrentStatus("读取1000mV低校准点成功" + "\t" + response.errorText);
                    }
                    break;
                // Reports the write and then calls GetMsv1000MvLow on either outcome.
                case ENUM_COMMAND_FLEX4005.SET_MSV_1000MV_LOW:
                    if (response.errorCode != 0)
                    {
                        string msg = "设置1000mV低校准点失败" + "\t" + response.errorText;
                        MessageBox.Show(msg);
                        SetCurrentStatus(msg);
                    }
                    else
                    {
                        string msg = "设置1000mV低校准点成功" + "\t" + response.errorText;
                        MessageBox.Show(msg);
                        SetCurrentStatus(msg);
                    }
                    GetMsv1000MvLow();

                    break;
                // 1000 mV high point read. Its boxes turn white only for values strictly inside
                // the 1000 mV high window.
                case ENUM_COMMAND_FLEX4005.GET_MSV_1000MV_HIGH:
                    if (response.errorCode != 0)
                    {
                        SetCurrentStatus("读取1000mV高校准点失败" + "\t" + response.errorText);
                    }
                    else
                    {
                        for (int i = 0; i < Flex4005DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
                        {
                            int value = (int)response.data[i].INT32;
                            arrayTextBoxCalib1000MvHigh[i].Text = value.ToString();
                            if (value < Flex4005DataModel.AD_MSV_1000MV_HIGH_HIGH && value > Flex4005DataModel.AD_MSV_1000MV_HIGH_LOW)
                            {
                                arrayTextBoxCalib1000MvHigh[i].BackColor = Color.White;
                            }
                            else
                            {
                                arrayTextBoxCalib1000MvHigh[i].BackColor = Color.Yellow;
                            }
                        }
                        SetCurrentStatus("读取1000mV高校准点成功" + "\t" + response.errorText);
                    }
                    break;
                // Reports the write and then calls GetMsv1000MvHigh on either outcome.
                case ENUM_COMMAND_FLEX4005.SET_MSV_1000MV_HIGH:
                    if (response.errorCode != 0)
                    {
                        string msg = "设置1000mV高校准点失败" + "\t" + response.errorText;
                        MessageBox.Show(msg);
                        SetCurrentStatus(msg);
                    }
                    else
                    {
                        string msg = "设置1000mV高校准点成功" + "\t" + response.errorText;
                        MessageBox.Show(msg);
                        SetCurrentStatus(msg);
                    }
                    GetMsv1000MvHigh();

                    break;
                #endregion
                // Commands without a case are ignored here. The status colour set before the
                // switch is their only visible effect.
                default:
                    break;
            }
        }   
    }
}
