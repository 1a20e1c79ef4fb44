/*
 * Handles the replies that come back from the device link. Message reads the CommResponse inside
 * the event args and dispatches on its command code, cast to ENUM_COMMAND_FLEX3015. Read replies
 * unpack per-channel, per-output or single registers from c.data into the matching text boxes,
 * combo boxes and check boxes. Write replies report the outcome and then issue the matching read,
 * so the form shows what the device holds after the attempt. The status box colour is set for
 * every reply and the status line for every handled command, so whichever reply is handled last
 * decides what the user sees.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Com.DrasaRen.FlexOneSet.Common;


namespace Com.DrasaRen.FlexOneSet.GUI.Flex3015
{
    public partial class UCFlex3015 : UserControl, ICommController
    {

        /// <summary>
        /// 响应消息回调函数
        /// </summary>
        /// <param name="e"></param>
        public void Message(MessageEventArgs e)
        {
            // The response carries the command code, an error code, error text and an indexed data
            // collection of register entries. Casting the code to the Flex3015 command enum lets
            // one switch route every reply.
            CommResponse c = e.commRespose;
            ENUM_COMMAND_FLEX3015 cmd = (ENUM_COMMAND_FLEX3015)c.command;
            // The colour is chosen before the switch and from errorCode alone. A reply whose
            // command has no case below still turns the box red or green, and a zero code gives
            // green even when errorText is not empty.
            if (c.errorCode != 0)
            {
                textBoxCurrentStatus.BackColor = Color.Red;
            }
            else
            {
                textBoxCurrentStatus.BackColor = Color.LightGreen;
            }
            //////////////////////////////////////////////////////////////////////////
            switch (cmd)
            {

                // Raw measurement per input channel. The loop reads c.data[0] through
                // c.data[CHANNEL_TOTALNUM_SNRINPUT - 1], so the reply must hold at least that many
                // entries.
                case ENUM_COMMAND_FLEX3015.GET_MEASVALUE:
                    if (c.errorCode != 0)
                    {
                        // On failure only the status line changes; every channel's text box keeps
                        // the value it showed before.
                        SetCurrentStatus("读取测量值失败" + '\t' + c.errorText);
                    }
                    else
                    {
                        for (int i = 0; i < Flex3015DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
                        {
                            // The register is taken as a signed 16-bit value before display, so a
                            // channel can show a negative reading.
                            short m = (short)c.data[i].SHORT16_0;
                            arrayTextBoxMSV[i].Text = m.ToString();

                            // 自动校准
                            if (checkBoxAutoFillCalib.Checked)
                            {
                                // With auto fill checked, the same reading goes into all four
                                // calibration point boxes of this channel. Each box is then
                                // coloured against its own window in the four tests below.
                                arrayTextBoxCalib100MvLow[i].Text = m.ToString();
                                arrayTextBoxCalib100MvHigh[i].Text = m.ToString();
                                arrayTextBoxCalib1000MvLow[i].Text = m.ToString();
                                arrayTextBoxCalib1000MvHigh[i].Text = m.ToString();

                                // The bounds are strict: a reading equal to AD_MSV_100MV_LOW_LOW
                                // or AD_MSV_100MV_LOW_HIGH counts as outside and turns the box
                                // yellow, and white means strictly between them. The same test
                                // with each point's own pair of constants follows for the other
                                // three boxes and reappears in the GET_MSV cases below.
                                if (m < Flex3015DataModel.AD_MSV_100MV_LOW_HIGH && m > Flex3015DataModel.AD_MSV_100MV_LOW_LOW)
                                {
                                    arrayTextBoxCalib100MvLow[i].BackColor = System.Drawing.Color.White;
                                }
                                else
                                {
                                    arrayTextBoxCalib100MvLow[i].BackColor = System.Drawing.Color.Yellow;
                                }

                                // The high 100 mV point has its own window, so one reading can
                                // leave one box white and another yellow.
                                if (m < Flex3015DataModel.AD_MSV_100MV_HIGH_HIGH && m > Flex3015DataModel.AD_MSV_100MV_HIGH_LOW)
                                {
                                    arrayTextBoxCalib100MvHigh[i].BackColor = System.Drawing.Color.White;
                                }
                                else
                                {
                                    arrayTextBoxCalib100MvHigh[i].BackColor = System.Drawing.Color.Yellow;
                                }

                                // The low 1000 mV point is checked against its own pair of
                                // constants, again with both ends excluded.
                                if (m < Flex3015DataModel.AD_MSV_1000MV_LOW_HIGH && m > Flex3015DataModel.AD_MSV_1000MV_LOW_LOW)
                                {
                                    arrayTextBoxCalib1000MvLow[i].BackColor = System.Drawing.Color.White;
                                }
                                else
                                {
                                    arrayTextBoxCalib1000MvLow[i].BackColor = System.Drawing.Color.Yellow;
                                }

                                // The last of the four windows; after it every box of this channel
                                // has been given a colour.
                                if (m < Flex3015DataModel.AD_MSV_1000MV_HIGH_HIGH && m > Flex3015DataModel.AD_MSV_1000MV_HIGH_LOW)
                                {
                                    arrayTextBoxCalib1000MvHigh[i].BackColor = System.Drawing.Color.White;
                                }
                                else
                                {
                                    arrayTextBoxCalib1000MvHigh[i].BackColor = System.Drawing.Color.Yellow;
                                }
                            }

                        }

                        // The success status is written only after every channel has been filled.
                        SetCurrentStatus("读取测量值成功" + '\t' + c.errorText);
                    }

                    break;
                // Calibrated values read back per channel go only to arrayTextBoxCalibedValue. No
                // range colouring is applied here.
                case ENUM_COMMAND_FLEX3015.GET_CALIBVALUE:

                    if (c.errorCode != 0)
                    {
                        SetCurrentStatus("读取校准值失败" + '\t' + c.errorText);
                    }
                    else
                    {

                        for (int i = 0; i < Flex3015DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
                        {
                            short m = (short)c.data[i].SHORT16_0;
                            arrayTextBoxCalibedValue[i].Text = m.ToString();
                        }

                        SetCurrentStatus("读取校准值成功" + '\t' + c.errorText);

                    }

                    break;

                // Each write reply shows a modal MessageBox, which holds this handler until the
                // user closes it, and then updates the status line. GetCalibValue runs after both
                // outcomes, so the boxes are refilled from the device rather than left as typed.
                case ENUM_COMMAND_FLEX3015.SET_CALIBVALUE:

                    if (c.errorCode != 0)
                    {
                        String m = "设置校准值失败" + '\t' + c.errorText;
                        MessageBox.Show(m);
                        SetCurrentStatus(m);
                    }
                    else
                    {
                        string m = "设置校准值成功" + '\t' + c.errorText;
                        MessageBox.Show(m);
                        SetCurrentStatus(m);
                    }
                    GetCalibValue();
                    break;

                // Calibrated measurement per channel, shown signed in arrayTextBoxCalibedMSV and
                // indexed the same way as the raw measurement above.
                case ENUM_COMMAND_FLEX3015.GET_CALIBEDMEASVALUE:

                    if (c.errorCode != 0)
                    {
                        SetCurrentStatus("读取校准后的测量值失败" + '\t' + c.errorText);
                    }
                    else
                    {

                        for (int i = 0; i < Flex3015DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
                        {
                            short m = (short)c.data[i].SHORT16_0;
                            arrayTextBoxCalibedMSV[i].Text = m.ToString();
                        }

                        SetCurrentStatus("读取校准后的测量值成功" + '\t' + c.errorText);

                    }
                    break;
                // The sensor type is read unsigned and selected in each channel's combo box by
                // value. The combo items' values therefore have to be the device's own type codes.
                case ENUM_COMMAND_FLEX3015.GET_SENSORTYPE:

                    if (c.errorCode != 0)
                    {
                        SetCurrentStatus("读取传感器类型失败" + '\t' + c.errorText);
                    }
                    else
                    {
                        for (int i = 0; i < Flex3015DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
                        {
                            int m = c.data[i].USHORT16_0;
                            arrayComboBoxSensorType[i].SelectedValue = (int)m;
                        }

                        SetCurrentStatus("读取传感器类型成功" + '\t' + c.errorText);
                    }

                    break;
                // Same write pattern as the calibration value: message box, status line, then
                // GetSensorType to refresh every channel's combo box.
                case ENUM_COMMAND_FLEX3015.SET_SENSORTYPE:

                    if (c.errorCode != 0)
                    {
                        String m = "设置传感器类型失败" + '\t' + c.errorText;
                        MessageBox.Show(m);
                        SetCurrentStatus(m);
                    }
                    else
                    {
                        string m = "设置传感器类型成功" + '\t' + c.errorText;
                        MessageBox.Show(m);
                        SetCurrentStatus(m);
                    }
                    GetSensorType();
                    break;

                // The filter order is selected in each channel's combo box by its raw unsigned
                // register value, one entry per channel.
                case ENUM_COMMAND_FLEX3015.GET_FILTERORDER:
                    if (c.errorCode != 0)
                    {
                        SetCurrentStatus("读取滤波次数失败" + '\t' + c.errorText);
                    }
                    else
                    {

                        for (int i = 0; i < Flex3015DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
                        {
                            int m = c.data[i].USHORT16_0;
                            arrayComboBoxFilterOrder[i].SelectedValue = (int)m;
                        }

                        SetCurrentStatus("读取滤波次数成功" + '\t' + c.errorText);
                    }
                    break;
                // The write is confirmed and then read back with GetFilterOrder, whose reply lands
                // in the case above.
                case ENUM_COMMAND_FLEX3015.SET_FILTERORDER:

                    if (c.errorCode != 0)
                    {
                        String m = "设置滤波次数失败" + '\t' + c.errorText;
                        MessageBox.Show(m);
                        SetCurrentStatus(m);
                    }
                    else
                    {
                        string m = "设置滤波次数成功" + '\t' + c.errorText;
                        MessageBox.Show(m);
                        SetCurrentStatus(m);
                    }

                    GetFilterOrder();
                    break;

                // The upper alarm value per channel is shown signed, so negative limits display as
                // such.
                case ENUM_COMMAND_FLEX3015.GetAlarmHigh:
                    if (c.errorCode != 0)
                    {
                        SetCurrentStatus("读取上限报警值失败" + '\t' + c.errorText);
                    }
                    else
                    {
                        for (int i = 0; i < Flex3015DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
                        {
                            short m = (short)c.data[i].SHORT16_0;
                            arrayTextBoxAlarmHigh[i].Text = m.ToString();
                        }

                        SetCurrentStatus("读取上限报警值成功" + '\t' + c.errorText);
                    }
                    break;
                // After the write, GetAlarmHigh re-reads the limits whether or not the device
                // accepted them.
                case ENUM_COMMAND_FLEX3015.SetAlarmHigh:

                    if (c.errorCode != 0)
                    {
                        String m = "设置上限报警值失败" + '\t' + c.errorText;
                        MessageBox.Show(m);
                        SetCurrentStatus(m);
                    }
                    else
                    {
                        string m = "设置上限报警值成功" + '\t' + c.errorText;
                        MessageBox.Show(m);
                        SetCurrentStatus(m);
                    }

                    GetAlarmHigh();
                    break;
                // The upper alarm dead band per channel is read and shown the same way as the
                // limit itself.
                case ENUM_COMMAND_FLEX3015.GetAlarmHighDeadBand:
                    if (c.errorCode != 0)
                    {
                        SetCurrentStatus("读取上限报警回差值失败" + '\t' + c.errorText);
                    }
                    else
                    {
                        for (int i = 0; i < Flex3015DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
                        {
                            short m = (short)c.data[i].SHORT16_0;
                            arrayTextBoxAlarmHighDeadBand[i].Text = m.ToString();
                        }

                        SetCurrentStatus("读取上限报警回差值成功" + '\t' + c.errorText);
                    }
                    break;
                // The read-back through GetAlarmHighDeadBand follows both success and failure.
                case ENUM_COMMAND_FLEX3015.SetAlarmHighDeadBand:

                    if (c.errorCode != 0)
                    {
                        String m = "设置上限报警回差值失败" + '\t' + c.errorText;
                        MessageBox.Show(m);
                        SetCurrentStatus(m);
                    }
                    else
                    {
                        string m = "设置上限报警回差值成功" + '\t' + c.errorText;
                        MessageBox.Show(m);
                        SetCurrentStatus(m);
                    }

                    GetAlarmHighDeadBand();
                    break;
                // The lower alarm value per channel is shown as a signed 16-bit number.
                case ENUM_COMMAND_FLEX3015.GetAlarmLow:

                    if (c.errorCode != 0)
                    {
                        SetCurrentStatus("读取下限报警值失败" + '\t' + c.errorText);
                    }
                    else
                    {
                        for (int i = 0; i < Flex3015DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
                        {
                            short m = (short)c.data[i].SHORT16_0;
                            arrayTextBoxAlarmLow[i].Text = m.ToString();
                        }

                        SetCurrentStatus("读取下限报警值成功" + '\t' + c.errorText);
                    }

                    break;
                // Write result, then GetAlarmLow refreshes the lower limits.
                case ENUM_COMMAND_FLEX3015.SetAlarmLow:

                    if (c.errorCode != 0)
                    {
                        String m = "设置下限报警值失败" + '\t' + c.errorText;
                        MessageBox.Show(m);
                        SetCurrentStatus(m);
                    }
                    else
                    {
                        string m = "设置下限报警值成功" + '\t' + c.errorText;
                        MessageBox.Show(m);
                        SetCurrentStatus(m);
                    }

                    GetAlarmLow();
                    break;
                // The lower alarm dead band per channel goes into arrayTextBoxAlarmLowDeadBand.
                case ENUM_COMMAND_FLEX3015.GetAlarmLowDeadBand:

                    if (c.errorCode != 0)
                    {
                        SetCurrentStatus("读取下限报警回差值失败" + '\t' + c.errorText);
                    }
                    else
                    {
                        for (int i = 0; i < Flex3015DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
                        {
                            short m = (short)c.data[i].SHORT16_0;
                            arrayTextBoxAlarmLowDeadBand[i].Text = m.ToString();
                        }

                        SetCurrentStatus("读取下限报警回差值成功" + '\t' + c.errorText);
                    }

                    break;
                // Write result, then GetAlarmLowDeadBand refreshes the dead bands.
                case ENUM_COMMAND_FLEX3015.SetAlarmLowDeadBand:

                    if (c.errorCode != 0)
                    {
                        String m = "设置下限报警回差值失败" + '\t' + c.errorText;
                        MessageBox.Show(m);
                        SetCurrentStatus(m);
                    }
                    else
                    {
                        string m = "设置下限报警回差值成功" + '\t' + c.errorText;
                        MessageBox.Show(m);
                        SetCurrentStatus(m);
                    }

                    GetAlarmLowDeadBand();
                    break;
                // The set point per channel is shown signed in arrayTextBoxSetPoint.
                case ENUM_COMMAND_FLEX3015.GetSetPoint:

                    if (c.errorCode != 0)
                    {
                        SetCurrentStatus("读取温度设定值失败" + '\t' + c.errorText);
                    }
                    else
                    {
                        for (int i = 0; i < Flex3015DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
                        {
                            short m = (short)c.data[i].SHORT16_0;
                            arrayTextBoxSetPoint[i].Text = m.ToString();
                        }

                        SetCurrentStatus("读取温度设定值成功" + '\t' + c.errorText);
                    }
                    break;
                // Write result, then GetSetPoint refreshes the set points.
                case ENUM_COMMAND_FLEX3015.SetSetPoint:

                    if (c.errorCode != 0)
                    {
                        String m = "设置温度设定值失败" + '\t' + c.errorText;
                        MessageBox.Show(m);
                        SetCurrentStatus(m);
                    }
                    else
                    {
                        string m = "设置温度设定值成功" + '\t' + c.errorText;
                        MessageBox.Show(m);
                        SetCurrentStatus(m);
                    }

                    GetSetPoint();
                    break;
                // The set point dead band per channel goes into arrayTextBoxSetPointDeadBand.
                case ENUM_COMMAND_FLEX3015.GetSetPointDeadBand:
                    if (c.errorCode != 0)
                    {
                        SetCurrentStatus("读取温度设定回差值失败" + '\t' + c.errorText);
                    }
                    else
                    {
                        for (int i = 0; i < Flex3015DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
                        {
                            short m = (short)c.data[i].SHORT16_0;
                            arrayTextBoxSetPointDeadBand[i].Text = m.ToString();
                        }

                        SetCurrentStatus("读取温度设定回差值成功" + '\t' + c.errorText);
                    }
                    break;
                // Write result, then GetSetPointDeadBand refreshes the dead bands.
                case ENUM_COMMAND_FLEX3015.SetSetPointDeadBand:

                    if (c.errorCode != 0)
                    {
                        String m = "设置温度设定回差值失败" + '\t' + c.errorText;
                        MessageBox.Show(m);
                        SetCurrentStatus(m);
                    }
                    else
                    {
                        string m = "设置温度设定回差值成功" + '\t' + c.errorText;
                        MessageBox.Show(m);
                        SetCurrentStatus(m);
                    }

                    GetSetPointDeadBand();
                    break;
                // One register per digital output, DQ_TOTALNUM of them, of which only the low four
                // bits are kept. For example, a register of 0x12 gives 0x12 & 0x0F = 2, and combo
                // value 2 is selected.
                case ENUM_COMMAND_FLEX3015.GetAlmCfgDQ:

                    if (c.errorCode != 0)
                    {
                        SetCurrentStatus("读取数字量输出关联通道失败" + '\t' + c.errorText);
                    }
                    else
                    {
                        for (int i = 0; i < Flex3015DataModel.DQ_TOTALNUM; i++)
                        {
                            ushort m = (ushort)c.data[i].USHORT16_0;
                            m = (ushort)(m & 0x0F);
                            arrayComboBoxAlmCfgDQ[i].SelectedValue = (int)m;
                        }

                        SetCurrentStatus("读取数字量输出关联通道成功" + '\t' + c.errorText);
                    }
                    break;
                // Write result, then GetAlmCfgDQ re-reads every output's linked channel.
                case ENUM_COMMAND_FLEX3015.SetAlmCfgDQ:

                    if (c.errorCode != 0)
                    {
                        String m = "设置数字量输出关联通道失败" + '\t' + c.errorText;
                        MessageBox.Show(m);
                        SetCurrentStatus(m);
                    }
                    else
                    {
                        string m = "设置数字量输出关联通道成功" + '\t' + c.errorText;
                        MessageBox.Show(m);
                        SetCurrentStatus(m);
                    }

                    GetAlmCfgDQ();
                    break;
                // Each output's configuration register packs two fields. Bits 0 to 4 (mask 0x1F)
                // select the control method in the combo box, and bit 6 is the safe value; bit 5
                // and the bits above 6 are not read. For example, 0x43 gives method 3 with bit 6
                // set, so the box is checked and labelled ON.
                case ENUM_COMMAND_FLEX3015.GetCfgDQ:
                    if (c.errorCode != 0)
                    {
                        SetCurrentStatus("读取数字量输出配置失败" + '\t' + c.errorText);
                    }
                    else
                    {
                        for (int i = 0; i < Flex3015DataModel.DQ_TOTALNUM; i++)
                        {
                            ushort m = (ushort)c.data[i].USHORT16_0;
                            ushort method = (ushort)(m & 0x1F);
                            arrayComboBoxCtrlMethodDQ[i].SelectedValue = (int)method;
                            // This case writes the check box label itself, while the
                            // GetSafetyValueDQ case below hands the index to
                            // checkBoxDQSafeValueClick instead.
                            bool v = ((m & (1 << 6)) == 0) ? false : true;
                            arrayCheckBoxSafeValueDQ[i].Checked = v;
                            arrayCheckBoxSafeValueDQ[i].Text = v ? "ON" : "OFF";
                        }

                        SetCurrentStatus("读取数字量输出配置成功" + '\t' + c.errorText);
                    }
                    break;
                // Write result, then GetCfgDQ refreshes both the method and the safe value boxes.
                case ENUM_COMMAND_FLEX3015.SetCfgDQ:

                    if (c.errorCode != 0)
                    {
                        String m = "设置数字量输出配置失败" + '\t' + c.errorText;
                        MessageBox.Show(m);
                        SetCurrentStatus(m);
                    }
                    else
                    {
                        string m = "设置数字量输出配置成功" + '\t' + c.errorText;
                        MessageBox.Show(m);
                        SetCurrentStatus(m);
                    }

                    GetCfgDQ();
                    break;

                // The safe values are re-read with GetSafetyValueDQ, whose reply is handled by the
                // next case.
                case ENUM_COMMAND_FLEX3015.SetSafetyValueDQ:

                    if (c.errorCode != 0)
                    {
                        string m = "设置开关量输出安全值失败" + '\t' + c.errorText;
                        MessageBox.Show(m);
                        SetCurrentStatus(m);
                    }
                    else
                    {
                        string m = "设置开关量输出安全值成功" + '\t' + c.errorText;
                        MessageBox.Show(m);
                        SetCurrentStatus(m);
                    }

                    GetSafetyValueDQ();
                    break;

                case ENUM_COMMAND_FLEX3015.GetSafetyValueDQ:
                    if (c.errorCode != 0)
                    {
                        SetCurrentStatus("读取开关量输出安全值失败" + '\t' + c.errorText);
                    }
                    else
                    {
                        // All outputs share one register here, with bit i holding output i's safe
                        // value. For example, 5 (binary 101) turns outputs 0 and 2 on and output 1
                        // off. Only c.data[0] is read, however many entries arrive.
                        ushort m = (ushort)c.data[0].USHORT16_0;

                        for (int i = 0; i < Flex3015DataModel.DQ_TOTALNUM; i++)
                        {

                            // The >> operator binds tighter than &, so this evaluates as (m >> i)
                            // & 1.
                            bool v = ((m >> i & 1) == 0) ? false : true;
                            arrayCheckBoxSafeValueDQ[i].Checked = v;
                            // Called only after Checked has been set, with the output's index.
                            checkBoxDQSafeValueClick(i);
                        }

                        SetCurrentStatus("读取控制方法成功" + '\t' + c.errorText);
                    }
                    break;

                // Output states come as one entry per output, read from its byte field. Any
                // nonzero byte counts as on.
                case ENUM_COMMAND_FLEX3015.GetStatusDQ:

                    if (c.errorCode != 0)
                    {
                        SetCurrentStatus("读取数字量输出状态失败" + '\t' + c.errorText);
                    }
                    else
                    {
                        for (int i = 0; i < Flex3015DataModel.DQ_TOTALNUM; i++)
                        {
                            bool v = ((c.data[i].UBYTE8_0 == 0) ? false : true);
                            arrayCheckBoxStatusDQ[i].Checked = v;
                            // updateCheckBoxDQStatus runs after Checked is set, for the same
                            // output index.
                            updateCheckBoxDQStatus(i);
                        }

                        SetCurrentStatus("读取数字量输出状态成功" + '\t' + c.errorText);
                    }

                    break;
                // Unlike most writes, a success here shows no message box; only a failure
                // interrupts the user.
                case ENUM_COMMAND_FLEX3015.SetStatusDQ:

                    if (c.errorCode != 0)
                    {
                        string m = "设置数字量输出失败" + '\t' + c.errorText;
                        MessageBox.Show(m);
                        SetCurrentStatus(m);
                    }
                    else
                    {
                        string m = "设置数字量输出成功" + '\t' + c.errorText;
                        SetCurrentStatus(m);
                    }
                    //由于可能有模块默认控制方法、安全值等，数据不会即时变化
                    GetStatusDQ();
                    // The break is reached only after the status read has been requested, on both
                    // outcomes.
                    break;

                // The timeout is a single unsigned register, so the box shows a value from 0 to
                // 65535 and never a negative one.
                case ENUM_COMMAND_FLEX3015.GetSafeValueTimeout:
                    if (c.errorCode != 0)
                    {
                        SetCurrentStatus("读取通信超时值失败" + '\t' + c.errorText);
                    }
                    else
                    {
                        ushort m = (ushort)c.data[0].USHORT16_0;
                        textBoxSafeValueTimeOut.Text = m.ToString();

                        SetCurrentStatus("读取通信超时值成功" + '\t' + c.errorText);
                    }
                    break;
                // Write result, then GetSafeValueTimeout refreshes the timeout box.
                case ENUM_COMMAND_FLEX3015.SetSafeValueTimeout:

                    if (c.errorCode != 0)
                    {
                        string m = "设置通信超时值失败" + '\t' + c.errorText;
                        MessageBox.Show(m);
                        SetCurrentStatus(m);
                    }
                    else
                    {
                        string m = "设置通信超时值成功" + '\t' + c.errorText;
                        MessageBox.Show(m);
                        SetCurrentStatus(m);
                    }

                    GetSafeValueTimeout();
                    break;
                // Name and version reply. Registers are copied into an array of
                // MBR_DEVICE_NAMEVERSION_NUM shorts, and the first four are used.
                case ENUM_COMMAND_FLEX3015.GET_DEVICE_NAMEVERSION:

                    if (c.errorCode != 0)
                    {
                        SetCurrentStatus("读取硬件版本信息失败" + '\t' + c.errorText);
                    }
                    else
                    {
                        // The success status is written before parsing, and this message carries
                        // no errorText.
                        SetCurrentStatus("读取硬件版本信息成功");
                        // The reply must not carry more entries than this array holds. A shorter
                        // reply leaves the unfilled slots at zero.
                        short[] data = new short[(int)Flex3015DataModel.MBR_DEVICE_NAMEVERSION_NUM];
                        for (int i = 0; i < c.data.Count; i++)
                        {
                            data[i] = (Int16)c.data[i].SHORT16_0;
                        }

                        //赋值
                        short iProductSeries = data[0];
                        // The device is recognised only when the series register equals
                        // MODULEINFO_PRODUCT_SERIES and the name register, read as unsigned,
                        // equals 3015. Otherwise the text marks the device as not recognised, but
                        // both versions are still appended.
                        short iDeviceName = data[1];
                        short hwVersion = data[2];
                        short swVersion = data[3];

                        string version = "";
                        if (iProductSeries == Flex3015DataModel.MODULEINFO_PRODUCT_SERIES
                            && (ushort)iDeviceName == 3015)
                        {
                            version = Constant.CONST_DEVICE_FLEX3015;
                        }
                        else
                        {
                            version = "不可识别的设备";
                        }
                        version = version + " ";
                        version += "Ver";
                        // Each version register prints its high byte, a dot, then its low byte.
                        // For example, hwVersion 258 gives 258 / 256 = 1 and 258 % 256 = 2, so
                        // "1.2". With swVersion 769 the box reads the name, a space, then "Ver1.2
                        // 3.1".
                        string bufTmp = string.Format("{0}.{1}", hwVersion / 256, hwVersion % 256);
                        version += bufTmp;
                        version += " ";
                        bufTmp = string.Format("{0}.{1}", swVersion / 256, swVersion % 256);
                        version += bufTmp;

                        textBoxDeviceInfo.Text = version;

                    }



                    break;

                // Module information reply, copied into an array one slot longer than
                // MBR_D_MODINFO_NUM.
                case ENUM_COMMAND_FLEX3015.GET_MODINFO:

                    if (c.errorCode != 0)
                    {
                        SetCurrentStatus("读取系统信息失败" + '\t' + c.errorText);
                    }
                    else
                    {
                        // Layout used below: register 0 alone, then the high and low bytes of
                        // register 1, joined with dashes for the date box. The high and low bytes
                        // of register 2 are joined with a colon for the time box, and register 3
                        // gives the serial number. For example, register 1 = 513 gives 2 and 1,
                        // and register 2 = 2572 gives "10:12".
                        SetCurrentStatus("读取系统信息成功");
                        short[] data = new short[Flex3015DataModel.MBR_D_MODINFO_NUM + 1];
                        for (int i = 0; i < c.data.Count; i++)
                        {
                            data[i] = (Int16)c.data[i].SHORT16_0;
                        }

                        //赋值
                        string version = string.Format("{0}-{1}-{2}", data[0], data[1] / 256, data[1] % 256);
                        textBoxDeviceManuDate.Text = version;
                        version = string.Format("{0}:{1}", data[2] / 256, data[2] % 256);
                        textBoxDeviceManuTime.Text = version;
                        // The serial number is shown as a signed 16-bit value.
                        Int16 SerialNo = (Int16)data[3];
                        textBoxDeviceSerNo.Text = SerialNo.ToString();
                    }
                    break;
                // Write result, then GetModInfo refreshes the date, time and serial boxes.
                case ENUM_COMMAND_FLEX3015.SET_MODINFO:

                    if (c.errorCode != 0)
                    {
                        String m = "设置系统信息失败" + '\t' + c.errorText;
                        MessageBox.Show(m);
                        SetCurrentStatus(m);
                    }
                    else
                    {
                        string m = "设置系统信息成功" + '\t' + c.errorText;
                        MessageBox.Show(m);
                        SetCurrentStatus(m);
                    }
                    GetModInfo();
                    break;


                // Eight registers map in order to address, baud rate, protocol, parity, data bits,
                // stop bits, response delay and active output interval. The combo boxes are
                // selected by raw register value, so their item values must be the device codes.
                case ENUM_COMMAND_FLEX3015.GET_USART:

                    if (c.errorCode != 0)
                    {
                        SetCurrentStatus("读取通信配置失败" + '\t' + c.errorText);
                    }
                    else
                    {
                        SetCurrentStatus("读取通信配置成功");
                        // The array is one slot longer than MBR_USART_NUM, and indices 0 to 7 are
                        // read from it.
                        Int16[] data = new short[Flex3015DataModel.MBR_USART_NUM + 1];
                        for (int i = 0; i < c.data.Count; i++)
                        {
                            data[i] = (Int16)c.data[i].SHORT16_0;
                        }

                        //赋值
                        textBoxUsartAddress.Text = data[0].ToString();
                        comboBoxUsartBaudrate.SelectedValue = (int)(data[1]);
                        comboBoxUsartProtocol.SelectedValue = (int)data[2];
                        comboBoxUsartParity.SelectedValue = (int)data[3];
                        comboBoxUsartDataBits.SelectedValue = (int)data[4];
                        comboBoxUsartStopBits.SelectedValue = (int)data[5];
                        textBoxUsartResponseDelay.Text = data[6].ToString();
                        textBoxUsartActiveOutputInterval.Text = data[7].ToString();
                    }

                    break;

                // A serial write triggers two reads, GetUsart and GetUsartAddressSwitch. Each is
                // answered by its own reply through the cases here.
                case ENUM_COMMAND_FLEX3015.SET_USART:

                    if (c.errorCode != 0)
                    {
                        String m = "设置串口通信参数失败" + '\t' + c.errorText;
                        MessageBox.Show(m);
                        SetCurrentStatus(m);
                    }
                    else
                    {
                        string m = "设置串口通信参数成功" + '\t' + c.errorText;
                        MessageBox.Show(m);
                        SetCurrentStatus(m);
                    }

                    GetUsart();
                    GetUsartAddressSwitch();
                    break;
                // Only one register is expected, because the array holds a single entry. The value
                // is shown signed in the switch address box.
                case ENUM_COMMAND_FLEX3015.GET_USARTADDRESSSWITCH:

                    if (c.errorCode != 0)
                    {
                        SetCurrentStatus("读取拨码开关地址失败" + '\t' + c.errorText);
                    }
                    else
                    {
                        SetCurrentStatus("读取拨码开关地址成功");
                        Int16[] data = new short[1];
                        for (int i = 0; i < c.data.Count; i++)
                        {
                            data[i] = (Int16)c.data[i].SHORT16_0;
                        }

                        //赋值
                        textBoxUsartAddressSwitch.Text = data[0].ToString();
                    }

                    break;







                // The first register is passed whole, as an unsigned value, to RefreshMeasureMode.
                case ENUM_COMMAND_FLEX3015.GET_SYSTEM_MEASUREMOD:
                    if (c.errorCode != 0)
                    {
                        SetCurrentStatus("读取测量模式失败" + '\t' + c.errorText);
                    }
                    else
                    {
                        ushort data = (ushort)c.data[0].USHORT16_0;
                        RefreshMeasureMode(data);
                        SetCurrentStatus("读取测量模式成功" + '\t' + c.errorText);
                    }
                    break;

                // As with the output write, only a failure shows a message box. GetMeasureMode
                // runs after both outcomes.
                case ENUM_COMMAND_FLEX3015.SET_SYSTEM_MEASUREMOD:
                    if (c.errorCode != 0)
                    {
                        string m = "设置测量模式失败" + '\t' + c.errorText;
                        MessageBox.Show(m);
                        SetCurrentStatus(m);
                    }
                    else
                    {
                        string m = "设置测量模式成功" + '\t' + c.errorText;
                        SetCurrentStatus(m);
                    }
                    GetMeasureMode();
                    break;

                // A stored calibration point is read from the 32-bit INT32 field of each entry,
                // not the 16-bit field used by auto fill. It gets the same strict window check, so
                // a stored point outside (LOW, HIGH) turns yellow.
                case ENUM_COMMAND_FLEX3015.GET_MSV_100MV_LOW:
                    if (c.errorCode != 0)
                    {
                        SetCurrentStatus("读取100mV低校准点失败" + '\t' + c.errorText);
                    }
                    else
                    {

                        for (int i = 0; i < Flex3015DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
                        {
                            int m = (int)c.data[i].INT32;
                            arrayTextBoxCalib100MvLow[i].Text = m.ToString();

                            if (m < Flex3015DataModel.AD_MSV_100MV_LOW_HIGH && m > Flex3015DataModel.AD_MSV_100MV_LOW_LOW)
                            {
                                arrayTextBoxCalib100MvLow[i].BackColor = System.Drawing.Color.White;
                            }
                            else
                            {
                                arrayTextBoxCalib100MvLow[i].BackColor = System.Drawing.Color.Yellow;
                            }
                        }

                        SetCurrentStatus("读取100mV低校准点成功" + '\t' + c.errorText);
                    }
                    break;

                // Write result, then GetMsv100MvLow re-reads the point and recolours each box.
                case ENUM_COMMAND_FLEX3015.SET_MSV_100MV_LOW:

                    if (c.errorCode != 0)
                    {
                        String m = "设置100mV低校准点失败" + '\t' + c.errorText;
                        MessageBox.Show(m);
                        SetCurrentStatus(m);
                    }
                    else
                    {
                        string m = "设置100mV低校准点成功" + '\t' + c.errorText;
                        MessageBox.Show(m);
                        SetCurrentStatus(m);
                    }
                    GetMsv100MvLow();
                    break;
                // The stored high 100 mV point per channel is checked against the
                // AD_MSV_100MV_HIGH window.
                case ENUM_COMMAND_FLEX3015.GET_MSV_100MV_HIGH:
                    if (c.errorCode != 0)
                    {
                        SetCurrentStatus("读取100mV高校准点失败" + '\t' + c.errorText);
                    }
                    else
                    {

                        for (int i = 0; i < Flex3015DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
                        {
                            int m = (int)c.data[i].INT32;
                            arrayTextBoxCalib100MvHigh[i].Text = m.ToString();

                            if (m < Flex3015DataModel.AD_MSV_100MV_HIGH_HIGH && m > Flex3015DataModel.AD_MSV_100MV_HIGH_LOW)
                            {
                                arrayTextBoxCalib100MvHigh[i].BackColor = System.Drawing.Color.White;
                            }
                            else
                            {
                                arrayTextBoxCalib100MvHigh[i].BackColor = System.Drawing.Color.Yellow;
                            }

                        }

                        SetCurrentStatus("读取100mV高校准点成功" + '\t' + c.errorText);
                    }
                    break;

                // Write result, then GetMsv100MvHigh refreshes and recolours the high 100 mV
                // boxes.
                case ENUM_COMMAND_FLEX3015.SET_MSV_100MV_HIGH:
                    if (c.errorCode != 0)
                    {
                        String m = "设置100mV高校准点失败" + '\t' + c.errorText;
                        MessageBox.Show(m);
                        SetCurrentStatus(m);
                    }
                    else
                    {
                        string m = "设置100mV高校准点成功" + '\t' + c.errorText;
                        MessageBox.Show(m);
                        SetCurrentStatus(m);
                    }
                    GetMsv100MvHigh();
                    break;

                // The stored low 1000 mV point per channel is checked against the
                // AD_MSV_1000MV_LOW window.
                case ENUM_COMMAND_FLEX3015.GET_MSV_1000MV_LOW:
                    if (c.errorCode != 0)
                    {
                        SetCurrentStatus("读取1000mV低校准点失败" + '\t' + c.errorText);
                    }
                    else
                    {

                        for (int i = 0; i < Flex3015DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
                        {
                            int m = (int)c.data[i].INT32;
                            arrayTextBoxCalib1000MvLow[i].Text = m.ToString();

                            if (m < Flex3015DataModel.AD_MSV_1000MV_LOW_HIGH && m > Flex3015DataModel.AD_MSV_1000MV_LOW_LOW)
                            {
                                arrayTextBoxCalib1000MvLow[i].BackColor = System.Drawing.Color.White;
                            }
                            else
                            {
                                arrayTextBoxCalib1000MvLow[i].BackColor = System.Drawing.Color.Yellow;
                            }
                        }

                        SetCurrentStatus("读取1000mV低校准点成功" + '\t' + c.errorText);
                    }
                    break;

                // Write result, then GetMsv1000MvLow refreshes the low 1000 mV boxes.
                case ENUM_COMMAND_FLEX3015.SET_MSV_1000MV_LOW:
                    if (c.errorCode != 0)
                    {
                        String m = "设置1000mV低校准点失败" + '\t' + c.errorText;
                        MessageBox.Show(m);
                        SetCurrentStatus(m);
                    }
                    else
                    {
                        string m = "设置1000mV低校准点成功" + '\t' + c.errorText;
                        MessageBox.Show(m);
                        SetCurrentStatus(m);
                    }
                    GetMsv1000MvLow();
                    break;
                // The stored high 1000 mV point per channel is checked against the
                // AD_MSV_1000MV_HIGH window.
                case ENUM_COMMAND_FLEX3015.GET_MSV_1000MV_HIGH:
                    if (c.errorCode != 0)
                    {
                        SetCurrentStatus("读取1000mV高校准点失败" + '\t' + c.errorText);
                    }
                    else
                    {

                        for (int i = 0; i < Flex3015DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
                        {
                            int m = (int)c.data[i].INT32;
                            arrayTextBoxCalib1000MvHigh[i].Text = m.ToString();

                            if (m < Flex3015DataModel.AD_MSV_1000MV_HIGH_HIGH && m > Flex3015DataModel.AD_MSV_1000MV_HIGH_LOW)
                            {
                                arrayTextBoxCalib1000MvHigh[i].BackColor = System.Drawing.Color.White;
                            }
                            else
                            {
                                arrayTextBoxCalib1000MvHigh[i].BackColor = System.Drawing.Color.Yellow;
                            }

                        }

                        SetCurrentStatus("读取1000mV高校准点成功" + '\t' + c.errorText);
                    }
                    break;

                // Write result, then GetMsv1000MvHigh refreshes the high 1000 mV boxes. A command
                // without a case here changes nothing but the status colour.
                case ENUM_COMMAND_FLEX3015.SET_MSV_1000MV_HIGH:
                    if (c.errorCode != 0)
                    {
                        String m = "设置1000mV高校准点失败" + '\t' + c.errorText;
                        MessageBox.Show(m);
                        SetCurrentStatus(m);
                    }
                    else
                    {
                        string m = "设置1000mV高校准点成功" + '\t' + c.errorText;
                        MessageBox.Show(m);
                        SetCurrentStatus(m);
                    }
                    GetMsv1000MvHigh();
                    break;

            }


        }
    }
}
