/*
 * Handles the device's replies for a Flex4029 panel and builds the requests that produce them.
 * Button handlers check IsRunning, then queue a CommRequest on commService with a command code
 * and, for writes, an ordered list of DataUnion values. Message later receives each CommResponse,
 * colours the status box and writes the returned values into the matching controls. Most write
 * replies end by queueing the matching read, so the screen shows what the device now holds.
 * Several fields are packed as two bytes in one 16-bit word, and the packing in the request
 * builders mirrors the unpacking in Message. Stop clears commService, which is the only state
 * IsRunning looks at.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using Com.DrasaRen.FlexOneSet.Common;

namespace Com.DrasaRen.FlexOneSet.GUI.Flex4029
{
    public partial class UCFlex4029 : UserControl, ICommController
    {

        /// <summary>
        /// Dispatches one reply by its command code. Each read case fills controls only when
        /// errorCode equals NO_ERROR, and otherwise writes just a failure status. Per-channel reads
        /// index commResponse.data from 0 to CHANNEL_TOTALNUM_SNRINPUT - 1, so those replies must
        /// carry at least that many items.
        /// </summary>
        public void Message(MessageEventArgs e)
        {
            CommResponse commResponse = e.commRespose;
            // The reply carries the command as a plain int, and it is cast back to the Flex4029
            // enum so the switch can match it. An int that matches no listed case reaches the
            // default branch, which only leaves the status colour set below.
            ENUM_COMMAND_Flex4029 command = (ENUM_COMMAND_Flex4029)commResponse.command;

            // The colour is set before the switch, so it reflects the error code for every
            // command, including ones the switch ignores.
            if (commResponse.errorCode != CommResponse.NO_ERROR)
                textBoxCurrentStatus.BackColor = Color.Red;
            else
                textBoxCurrentStatus.BackColor = Color.LightGreen;
            switch (command)
            {
                // Each channel's raw reading is taken as a signed 32-bit value. Channel 0's
                // reading is also kept aside for the auto-fill step.
                case ENUM_COMMAND_Flex4029.GET_MEASVALUE:
                    if (commResponse.errorCode != CommResponse.NO_ERROR)
                    {
                        SetCurrentStatus("读取测量值失败" + "\t" + commResponse.errorText);
                    }
                    else
                    {
                        int measValue0 = 0;
                        for (int i = 0; i < Flex4029DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
                        {
                            int measValue = commResponse.data[i].INT32;
                            arrayTextBoxMSV[i].Text = measValue.ToString();
                            if (i == 0) measValue0 = measValue;
                        }
                        // With auto-fill on, every calibration text box receives channel 0's
                        // reading, not the reading of its own channel. For example, readings 1200,
                        // 1350 and 980 put 1200 in every calibration box.
                        if (checkBoxAutoFillCalib.Checked)
                        {
                            for (int i = 0; i < arrayTextBoxCalib.Length; i++)
                            {
                                arrayTextBoxCalib[i].Text = measValue0.ToString();
                            }
                        }
                        SetCurrentStatus("读取测量值成功" + "\t" + commResponse.errorText);
                    }
                    break;

                // Calibrated values come from the low signed 16-bit half of each item, unlike the
                // 32-bit raw readings in GET_MEASVALUE.
                case ENUM_COMMAND_Flex4029.GET_CALIBVALUE:

                    if (commResponse.errorCode != CommResponse.NO_ERROR)
                    {
                        SetCurrentStatus("读取校准值失败" + "\t" + commResponse.errorText);
                    }
                    else
                    {
                        for (int i = 0; i < Flex4029DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
                        {
                            short calibedValue = commResponse.data[i].SHORT16_0;
                            arrayTextBoxCalibedValue[i].Text = calibedValue.ToString();
                        }
                        SetCurrentStatus("读取校准值成功" + "\t" + commResponse.errorText);
                    }
                    break;

                // The outcome is shown both in a message box and in the status line. GetCalibValue
                // is then queued whether or not the write failed, so the boxes always show the
                // device's current values.
                case ENUM_COMMAND_Flex4029.SET_CALIBVALUE:
                    if (commResponse.errorCode != CommResponse.NO_ERROR)
                    {
                        String error = "设置校准值失败" + "\t" + commResponse.errorText;
                        MessageBox.Show(error);
                        SetCurrentStatus(error);
                    }
                    else
                    {
                        String error = "设置校准值成功" + "\t" + commResponse.errorText;
                        MessageBox.Show(error);
                        SetCurrentStatus(error);
                    }
                    GetCalibValue();
                    break;

                // Reads the low signed 16-bit half of each item, like GET_CALIBVALUE, but shows it
                // in the calibrated-reading boxes.
                case ENUM_COMMAND_Flex4029.GET_CALIBEDMEASVALUE:

                    if (commResponse.errorCode != CommResponse.NO_ERROR)
                    {
                        SetCurrentStatus("读取校准后的测量值失败" + "\t" + commResponse.errorText);
                    }
                    else
                    {
                        for (int i = 0; i < Flex4029DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
                        {
                            short calibedMSV = commResponse.data[i].SHORT16_0;
                            arrayTextBoxCalibedMSV[i].Text = calibedMSV.ToString();
                        }
                        SetCurrentStatus("读取校准后的测量值成功" + "\t" + commResponse.errorText);
                    }
                    break;

                // Each channel's unsigned code is set as the combo box SelectedValue. This selects
                // the entry whose bound value equals that code.
                case ENUM_COMMAND_Flex4029.GET_SENSORTYPE:

                    if (commResponse.errorCode != CommResponse.NO_ERROR)
                    {
                        SetCurrentStatus("读取传感器类型失败" + "\t" + commResponse.errorText);
                    }
                    else
                    {
                        for (int i = 0; i < Flex4029DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
                        {
                            ushort sensorType = commResponse.data[i].USHORT16_0;
                            arrayComboBoxSensorType[i].SelectedValue = (int)sensorType;
                        }
                        SetCurrentStatus("读取传感器类型成功" + "\t" + commResponse.errorText);
                    }
                    break;

                // After reporting, the handler queues GetSensorType so the combo boxes are
                // reloaded from the device even when the write was rejected.
                case ENUM_COMMAND_Flex4029.SET_SENSORTYPE:
                    if (commResponse.errorCode != CommResponse.NO_ERROR)
                    {
                        String error = "设置传感器类型失败" + "\t" + commResponse.errorText;
                        MessageBox.Show(error);
                        SetCurrentStatus(error);
                    }
                    else
                    {
                        String error = "设置传感器类型成功" + "\t" + commResponse.errorText;
                        MessageBox.Show(error);
                        SetCurrentStatus(error);
                    }
                    GetSensorType();
                    break;

                // Filter orders use the same pattern as sensor types: one unsigned code per
                // channel, applied through SelectedValue.
                case ENUM_COMMAND_Flex4029.GET_FILTERORDER:
                    if (commResponse.errorCode != CommResponse.NO_ERROR)
                    {
                        SetCurrentStatus("读取滤波次数失败" + "\t" + commResponse.errorText);
                    }
                    else
                    {
                        for (int i = 0; i < Flex4029DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
                        {
                            ushort filterOrder = commResponse.data[i].USHORT16_0;
                            arrayComboBoxFilterOrder[i].SelectedValue = (int)filterOrder;
                        }
                        SetCurrentStatus("读取滤波次数成功" + "\t" + commResponse.errorText);
                    }
                    break;

                case ENUM_COMMAND_Flex4029.SET_FILTERORDER:
                    if (commResponse.errorCode != CommResponse.NO_ERROR)
                    {
                        String error = "设置滤波次数失败" + "\t" + commResponse.errorText;
                        MessageBox.Show(error);
                        SetCurrentStatus(error);
                    }
                    else
                    {
                        String error = "设置滤波次数成功" + "\t" + commResponse.errorText;
                        MessageBox.Show(error);
                        SetCurrentStatus(error);
                    }
                    GetFilterOrder();
                    break;

                // Channel enable flags use the same pattern: one unsigned code per channel,
                // applied through the enable combo's SelectedValue.
                case ENUM_COMMAND_Flex4029.GET_CHANNELCFG:
                    if (commResponse.errorCode != CommResponse.NO_ERROR)
                    {
                        SetCurrentStatus("读取通道使能失败" + "\t" + commResponse.errorText);
                    }
                    else
                    {
                        for (int i = 0; i < Flex4029DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
                        {
                            ushort sensorEnable = commResponse.data[i].USHORT16_0;
                            arrayComboBoxChnlEnable[i].SelectedValue = (int)sensorEnable;
                        }
                        SetCurrentStatus("读取通道使能成功" + "\t" + commResponse.errorText);
                    }
                    break;

                case ENUM_COMMAND_Flex4029.SET_CHANNELCFG:
                    if (commResponse.errorCode != CommResponse.NO_ERROR)
                    {
                        String error = "设置通道使能失败" + "\t" + commResponse.errorText;
                        MessageBox.Show(error);
                        SetCurrentStatus(error);
                    }
                    else
                    {
                        String error = "设置通道使能成功" + "\t" + commResponse.errorText;
                        MessageBox.Show(error);
                        SetCurrentStatus(error);
                    }
                    GetChannelCfg();
                    break;

                // Success is reported before the reply is decoded. The name and version text is
                // then built from the first four words of the reply.
                case ENUM_COMMAND_Flex4029.GET_DEVICE_NAMEVERSION:
                    if (commResponse.errorCode != CommResponse.NO_ERROR)
                    {
                        String error = "读取硬件版本信息失败" + "\t" + commResponse.errorText;
                        SetCurrentStatus(error);
                    }
                    else
                    {
                        SetCurrentStatus("读取硬件版本信息成功");
                        // Items are copied in reply order into parm, and any slot past data.Count
                        // stays 0.
                        short[] parm = new short[Flex4029DataModel.MBR_DEVICE_NAMEVERSION_NUM];
                        IList<DataUnion> data = commResponse.data;
                        for (int i = 0; i < data.Count; i++)
                        {
                            DataUnion dataItem = data[i];
                            parm[i] = dataItem.SHORT16_0;
                        }
                        String str;
                        short type = parm[0];
                        short productSeries = parm[1];
                        short moduleModel = parm[2];
                        short moduleVersion = parm[3];

                        // Only a first word equal to MODULEINFO_PRODUCT_SERIES, together with a
                        // second word that reads as 4029 when unsigned, names the Flex4029. Any
                        // other combination is labelled as an unrecognised device.
                        if (type == Flex4029DataModel.MODULEINFO_PRODUCT_SERIES)
                        {
                            switch ((ushort)productSeries)
                            {
                                case 4029:
                                    str = Constant.CONST_DEVICE_FLEX4029;
                                    break;

                                default:
                                    str = "不可识别的设备";
                                    break;
                            }
                        }
                        else
                        {
                            str = "不可识别的设备";
                        }
                        str += " ";
                        str += "Ver";
                        String temp;
                        // Each version word holds the major number in its high byte and the minor
                        // number in its low byte. For example, 515 gives 515 / 256 = 2 and 515 %
                        // 256 = 3, so "2.3". The final text is the name, a space, "Ver", the
                        // parm[2] version, a space and the parm[3] version.
                        temp = String.Format("{0}.{1}", parm[2] / 256, parm[2] % 256);
                        str += temp;
                        str += " ";
                        temp = String.Format("{0}.{1}", parm[3] / 256, parm[3] % 256);
                        str += temp;

                        textBoxDeviceInfo.Text = str;
                    }
                    break;

                case ENUM_COMMAND_Flex4029.GET_MODINFO:
                    if (commResponse.errorCode != CommResponse.NO_ERROR)
                    {
                        String error = "读取系统信息失败" + "\t" + commResponse.errorText;
                        SetCurrentStatus(error);
                    }
                    else
                    {
                        SetCurrentStatus("读取系统信息成功");
                        // parm has one slot more than MBR_D_MODINFO_NUM, and only the first four
                        // slots are read below.
                        short[] parm = new short[Flex4029DataModel.MBR_D_MODINFO_NUM + 1];
                        IList<DataUnion> data = commResponse.data;
                        for (int i = 0; i < data.Count; i++)
                        {
                            DataUnion dataItem = data[i];
                            parm[i] = dataItem.SHORT16_0;
                        }

                        // Word 0 is the year. Word 1 packs month * 256 + day, and word 2 packs
                        // hour * 256 + minute, the same layout buttonSetModInfo_Click writes. For
                        // example, 3614 gives 3614 / 256 = 14 and 3614 % 256 = 30, so "14:30".
                        String dataStr = String.Format("{0}-{1}-{2}", parm[0], parm[1] / 256, parm[1] % 256);
                        textBoxDeviceManuDate.Text = dataStr;

                        dataStr = String.Format("{0}:{1}", parm[2] / 256, parm[2] % 256);
                        textBoxDeviceManuTime.Text = dataStr;

                        // The serial number is shown as a signed 16-bit value.
                        short serialNo = parm[3];
                        textBoxDeviceSerNo.Text = serialNo.ToString();

                    }
                    break;

                case ENUM_COMMAND_Flex4029.SET_MODINFO:
                    if (commResponse.errorCode != CommResponse.NO_ERROR)
                    {
                        String error = "设置系统信息失败" + "\t" + commResponse.errorText;
                        MessageBox.Show(error);
                        SetCurrentStatus(error);
                    }
                    else
                    {
                        String error = "设置系统信息成功" + "\t" + commResponse.errorText;
                        MessageBox.Show(error);
                        SetCurrentStatus(error);
                    }
                    GetModInfo();
                    break;

                case ENUM_COMMAND_Flex4029.GET_SYSTEM_MEASUREMOD:
                    if (commResponse.errorCode != CommResponse.NO_ERROR)
                    {
                        SetCurrentStatus("读取测量模式失败" + "\t" + commResponse.errorText);
                    }
                    else
                    {
                        // Only the first item is used. Its unsigned value is handed to
                        // RefreshMeasureMode, which updates the mode controls.
                        ushort commformat = commResponse.data[0].USHORT16_0;
                        RefreshMeasureMode(commformat);

                        SetCurrentStatus("读取测量模式成功" + "\t" + commResponse.errorText);
                    }
                    break;

                // Unlike the other writes, a successful measurement-mode write only updates the
                // status line, with no message box. A failure still pops one up, and
                // GetMeasureMode is queued in both cases.
                case ENUM_COMMAND_Flex4029.SET_SYSTEM_MEASUREMOD:
                    if (commResponse.errorCode != CommResponse.NO_ERROR)
                    {
                        String error = "设置测量模式失败" + "\t" + commResponse.errorText;
                        MessageBox.Show(error);
                        SetCurrentStatus(error);
                    }
                    else
                    {
                        String error = "设置测量模式成功" + "\t" + commResponse.errorText;
                        SetCurrentStatus(error);
                    }
                    GetMeasureMode();
                    break;

                case ENUM_COMMAND_Flex4029.GET_CALIBRANGE:
                    if (commResponse.errorCode != CommResponse.NO_ERROR)
                    {
                        SetCurrentStatus("读取校准量程失败" + "\t" + commResponse.errorText);
                    }
                    else
                    {
                        // The loop runs once: item 0 holds the single sensor-type code from which
                        // the calibration range is derived.
                        for (int i = 0; i < 1; i++)
                        {
                            ushort gainValue = commResponse.data[i].USHORT16_0;
                            // Every thermocouple code, and 50 mV itself, shares the 50 mV
                            // calibration range, so all of them become SENSORTYPE_MV_50.
                            if (gainValue == Flex4029DataModel.SENSORTYPE_TC_J ||
                                         gainValue == Flex4029DataModel.SENSORTYPE_TC_K ||
                                         gainValue == Flex4029DataModel.SENSORTYPE_TC_T ||
                                         gainValue == Flex4029DataModel.SENSORTYPE_TC_E ||
                                         gainValue == Flex4029DataModel.SENSORTYPE_TC_R ||
                                         gainValue == Flex4029DataModel.SENSORTYPE_TC_S ||
                                         gainValue == Flex4029DataModel.SENSORTYPE_TC_B ||
                                         gainValue == Flex4029DataModel.SENSORTYPE_TC_N ||
                                         gainValue == Flex4029DataModel.SENSORTYPE_TC_C ||
                                         gainValue == Flex4029DataModel.SENSORTYPE_TC_D ||
                                         gainValue == Flex4029DataModel.SENSORTYPE_TC_G ||
                                         gainValue == Flex4029DataModel.SENSORTYPE_TC_L ||
                                         gainValue == Flex4029DataModel.SENSORTYPE_TC_U ||
                                         gainValue == Flex4029DataModel.SENSORTYPE_MV_50)
                            {
                                gainValue = Flex4029DataModel.SENSORTYPE_MV_50;
                            }

                            // The current inputs and the 2.5 V, 5 V and 10 V inputs all share the
                            // 10 V calibration range.
                            if (gainValue == Flex4029DataModel.SENSORTYPE_MA_20 ||
                                        gainValue == Flex4029DataModel.SENSORTYPE_MA_0To20 ||   // 0-20mA
                                        gainValue == Flex4029DataModel.SENSORTYPE_MA_4To20 ||   // 4-20mA
                                        gainValue == Flex4029DataModel.SENSORTYPE_MV_2500 ||   // 2.5V
                                        gainValue == Flex4029DataModel.SENSORTYPE_MV_5000 ||   // 5V
                                        gainValue == Flex4029DataModel.SENSORTYPE_MV_10000)  // 10V
                            {
                                gainValue = Flex4029DataModel.SENSORTYPE_MV_10000;
                            }

                            // The 10 mV input is calibrated on the 20 mV range.
                            if (gainValue == Flex4029DataModel.SENSORTYPE_MV_10 ||   // 10mV
                                gainValue == Flex4029DataModel.SENSORTYPE_MV_20)     // 20mV
                            {
                                gainValue = Flex4029DataModel.SENSORTYPE_MV_20;
                            }

                            // The 100 mV input is calibrated on the 150 mV range.
                            if (gainValue == Flex4029DataModel.SENSORTYPE_MV_100 ||   // 100mV
                                        gainValue == Flex4029DataModel.SENSORTYPE_MV_150)     // 150mV
                            {
                                gainValue = Flex4029DataModel.SENSORTYPE_MV_150;
                            }

                            // 500 mV and 1 V each map to themselves, so these two checks leave the
                            // value unchanged. A code that appears in none of the lists also
                            // passes through as it is.
                            if (gainValue == Flex4029DataModel.SENSORTYPE_MV_500)    // 500mV
                            {
                                gainValue = Flex4029DataModel.SENSORTYPE_MV_500;
                            }

                            if (gainValue == Flex4029DataModel.SENSORTYPE_MV_1000)    // 1V
                            {
                                gainValue = Flex4029DataModel.SENSORTYPE_MV_1000;
                            }
                            // The mapped range code selects the combo entry. currentGain then
                            // records that entry's index, and the GET_CALIB case compares it with
                            // each list-view row index to highlight the active range.
                            comboBoxCalibRange.SelectedValue = (int)gainValue;
                            this.currentGain = comboBoxCalibRange.SelectedIndex;
                        }

                        SetCurrentStatus("读取校准量程成功" + "\t" + commResponse.errorText);
                    }
                    break;

                // After reporting, the handler queues a sensor-type read and then a range read, in
                // that order, so both displays are refreshed from the device.
                case ENUM_COMMAND_Flex4029.SET_CALIBRANGE:
                    if (commResponse.errorCode != CommResponse.NO_ERROR)
                    {
                        String error = "设置校准量程失败" + "\t" + commResponse.errorText;
                        MessageBox.Show(error);
                        SetCurrentStatus(error);
                    }
                    else
                    {
                        String error = "设置校准量程成功" + "\t" + commResponse.errorText;
                        MessageBox.Show(error);
                        SetCurrentStatus(error);
                    }
                    GetSensorType();
                    GetCalibRange();
                    break;


                case ENUM_COMMAND_Flex4029.GET_CALIB:
                    if (commResponse.errorCode != CommResponse.NO_ERROR)
                    {
                        SetCurrentStatus("读取校准值失败" + "\t" + commResponse.errorText);
                    }
                    else
                    {
                        // Rows are filled from index 5 downward while i steps by two through the
                        // first half of the calibration items. Each step takes a low point from
                        // data[i] and a high point from data[i + 1]. For example, if
                        // MBR_D_CHANNELCALIB_NUM / 2 were 12, i would run 0, 2, ..., 10, filling
                        // rows 5 down to 0 from items 0 to 11. listViewCalib therefore needs at
                        // least six rows.
                        int j = 5;
                        for (int i = 0; i < Flex4029DataModel.MBR_D_CHANNELCALIB_NUM / 2; i = i + 2)
                        {
                            int lowValue = commResponse.data[i].INT32;
                            int highValue = commResponse.data[i + 1].INT32;
                            listViewCalib.Items[j].SubItems[1].Text = lowValue.ToString();
                            listViewCalib.Items[j].SubItems[2].Text = highValue.ToString();
                            // The first cell of the row whose index equals currentGain is painted
                            // light green, and every other filled row is reset to white. This
                            // keeps only the active range highlighted after repeated reads.
                            if (this.currentGain == j)
                            {
                                listViewCalib.Items[j].SubItems[0].BackColor = Color.LightGreen;
                            }
                            else
                            {
                                listViewCalib.Items[j].SubItems[0].BackColor = Color.White;
                            }
                            j--;
                        }
                        SetCurrentStatus("读取校准值成功" + "\t" + commResponse.errorText);
                    }
                    break;

                // Low and high calibration-point writes report their outcome, but unlike the other
                // writes they queue no follow-up read.
                case ENUM_COMMAND_Flex4029.SET_CALIBLO:
                    String error1;
                    if (commResponse.errorCode != CommResponse.NO_ERROR)
                    {
                        error1 = "设置低校准点失败" + "\t" + commResponse.errorText;
                        MessageBox.Show(error1);
                        SetCurrentStatus(error1);
                    }
                    else
                    {
                        error1 = "设置低校准点成功" + "\t" + commResponse.errorText;
                        MessageBox.Show(error1);
                        SetCurrentStatus(error1);
                    }
                    break;

                case ENUM_COMMAND_Flex4029.SET_CALIBHI:
                    if (commResponse.errorCode != CommResponse.NO_ERROR)
                    {
                        String error = "设置高校准点失败" + "\t" + commResponse.errorText;
                        MessageBox.Show(error);
                        SetCurrentStatus(error);
                    }
                    else
                    {
                        String error = "设置高校准点成功" + "\t" + commResponse.errorText;
                        MessageBox.Show(error);
                        SetCurrentStatus(error);
                    }
                    break;

                case ENUM_COMMAND_Flex4029.GET_MEASVALUE_CJCTEMPERATURE:
                    if (commResponse.errorCode != CommResponse.NO_ERROR)
                    {
                        SetCurrentStatus("读取冷端温度失败" + "\t" + commResponse.errorText);
                    }
                    else
                    {
                        // The cold-junction temperature arrives as a signed count of tenths of a
                        // degree, so 253 is shown as 25.3 and -15 as -1.5. A successful read
                        // leaves the status text unchanged.
                        short coldTemperature = commResponse.data[0].SHORT16_0;
                        float f = coldTemperature / 10f;
                        textBoxColdTemperature.Text = f.ToString();
                    }
                    break;

                case ENUM_COMMAND_Flex4029.GET_MODULECFG:
                    if (commResponse.errorCode != CommResponse.NO_ERROR)
                    {
                        SetCurrentStatus("读取参数配置失败" + "\t" + commResponse.errorText);
                    }
                    else
                    {
                        SetCurrentStatus("读取参数配置成功");
                        // parm has one slot more than MBR_MODULECFG_NUM, and only the first three
                        // slots are used below.
                        short[] parm = new short[Flex4029DataModel.MBR_MODULECFG_NUM + 1];
                        IList<DataUnion> data = commResponse.data;
                        for (int i = 0; i < data.Count; i++)
                        {
                            DataUnion dataItem = data[i];
                            parm[i] = dataItem.SHORT16_0;
                        }
                        // Word 0 selects the cold-junction option, word 1 the acquisition rate and
                        // word 2 open-circuit detection, each by matching the combo box's bound
                        // values.
                        comboBoxModuleCfgCJC.SelectedValue = (int)parm[0];
                        comboBoxModuleCfgAcqFreq.SelectedValue = (int)parm[1];
                        comboBoxModuleCfgOpenCirDetect.SelectedValue = (int)parm[2];
                    }
                    break;

                case ENUM_COMMAND_Flex4029.SET_MODULECFG:
                    if (commResponse.errorCode != CommResponse.NO_ERROR)
                    {
                        String error = "设置参数配置失败" + "\t" + commResponse.errorText;
                        MessageBox.Show(error);
                        SetCurrentStatus(error);
                    }
                    else
                    {
                        String error = "设置参数配置成功" + "\t" + commResponse.errorText;
                        MessageBox.Show(error);
                        SetCurrentStatus(error);
                    }
                    GetModuleCfg();
                    break;

                case ENUM_COMMAND_Flex4029.GET_USART:
                    if (commResponse.errorCode != CommResponse.NO_ERROR)
                    {
                        SetCurrentStatus("读取通信配置失败" + "\t" + commResponse.errorText);
                    }
                    else
                    {
                        SetCurrentStatus("读取通信配置成功");
                        // The eight words are read in the same order that buttonSetUsart_Click
                        // writes them. They are address, baud rate, protocol, parity, data bits,
                        // stop bits, response delay and active output interval.
                        short[] parm = new short[Flex4029DataModel.MBR_USART_NUM + 1];
                        IList<DataUnion> data = commResponse.data;
                        for (int i = 0; i < data.Count; i++)
                        {
                            DataUnion dataItem = data[i];
                            parm[i] = dataItem.SHORT16_0;
                        }
                        textBoxUsartAddress.Text = parm[0].ToString();
                        comboBoxUsartBaudrate.SelectedValue = (int)parm[1];
                        comboBoxUsartProtocol.SelectedValue = (int)parm[2];
                        comboBoxUsartParity.SelectedValue = (int)parm[3];
                        comboBoxUsartDataBits.SelectedValue = (int)parm[4];
                        comboBoxUsartStopBits.SelectedValue = (int)parm[5];
                        textBoxUsartResponseDelay.Text = parm[6].ToString();
                        textBoxUsartActiveOutputInterval.Text = parm[7].ToString();
                    }
                    break;

                case ENUM_COMMAND_Flex4029.SET_USART:
                    if (commResponse.errorCode != CommResponse.NO_ERROR)
                    {
                        String error = "设置串口通信参数失败" + "\t" + commResponse.errorText;
                        MessageBox.Show(error);
                        SetCurrentStatus(error);
                    }
                    else
                    {
                        String error = "设置串口通信参数成功" + "\t" + commResponse.errorText;
                        MessageBox.Show(error);
                        SetCurrentStatus(error);
                    }
                    // A serial-settings write refreshes both the serial settings and the switch
                    // address, the same pair that buttonGetUsart_Click requests.
                    GetUsart();
                    GetUsartAddressSwitch();
                    break;

                case ENUM_COMMAND_Flex4029.GET_USARTADDRESSSWITCH:
                    if (commResponse.errorCode != CommResponse.NO_ERROR)
                    {
                        SetCurrentStatus("读取拨码开关地址失败" + "\t" + commResponse.errorText);
                    }
                    else
                    {
                        SetCurrentStatus("读取拨码开关地址成功");
                        // parm has a single slot, so this reply is expected to carry exactly one
                        // item, the address set on the switch.
                        short[] parm = new short[1];
                        IList<DataUnion> data = commResponse.data;
                        for (int i = 0; i < data.Count; i++)
                        {
                            DataUnion dataItem = data[i];
                            parm[i] = dataItem.SHORT16_0;
                        }
                        textBoxUsartAddressSwitch.Text = parm[0].ToString();
                    }
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Builds a one-line summary of deviceCommParams by looking up, in the Constant lists, the
        /// display name for each stored setting value. Each loop stops at the first entry whose
        /// value matches. When nothing matches, the loop ends with temp on the list's last entry,
        /// and that entry's name is shown. deviceCommParams must be set before this runs, because
        /// Stop sets it to null.
        /// </summary>
        private void setCommParams()
        {
            byte modbusAddress = (byte)deviceCommParams.modbusAddress;
            string commPort = deviceCommParams.commPort;
            DataItem temp = null;
            int i;
            for (i = 0; i < Constant.commBaudrate.Count; i++)
            {
                temp = (DataItem)Constant.commBaudrate[i];
                if (temp.value == deviceCommParams.commBaudrate) break;
            }
            string commBaudrate = temp.name;

            for (i = 0; i < Constant.commProtocol.Count; i++)
            {
                temp = (DataItem)Constant.commProtocol[i];
                if (temp.value == deviceCommParams.commProtocol) break;
            }
            string commProtocol = temp.name;

            for (i = 0; i < Constant.commDatabits.Count; i++)
            {
                temp = (DataItem)Constant.commDatabits[i];
                if (temp.value == deviceCommParams.commDatabits) break;
            }
            string commDatabits = temp.name;

            for (i = 0; i < Constant.commParity.Count; i++)
            {
                temp = (DataItem)Constant.commParity[i];
                if (temp.value == (int)deviceCommParams.commParity) break;
            }
            string commParity = temp.name;

            for (i = 0; i < Constant.commStopbits.Count; i++)
            {
                temp = (DataItem)Constant.commStopbits[i];
                if (temp.value == (int)deviceCommParams.commStopbits) break;
            }
            string commStopbits = temp.name;

            // The summary lists the device address, the protocol, then the port, baud rate, data
            // bits, parity and stop bits, separated by commas.
            string commParams = String.Format("设备地址:{0} 协议:{1} {2},{3},{4}数据位,{5},{6}停止位",
                                    modbusAddress, commProtocol, commPort, commBaudrate, commDatabits, commParity,
                                    commStopbits);
            textBoxCommParams.Text = commParams;
        }

        /// <summary>
        /// This handler, like the other query and set buttons, refuses to queue anything while
        /// communication is stopped.
        /// </summary>
        private void buttonGetDeviceInfo_Click(object sender, EventArgs e)
        {
            if (this.IsRunning() == false)
            {
                MessageBox.Show("尚未启动通信");
                return;
            }
            GetDeviceInfo();
        }

        /// <summary>
        /// The name and version read needs no channel or arguments. Its reply is decoded in the
        /// GET_DEVICE_NAMEVERSION case of Message.
        /// </summary>
        private void GetDeviceInfo()
        {
            CommRequest commRequest = new CommRequest();

            commRequest.command = (int)ENUM_COMMAND_Flex4029.GET_DEVICE_NAMEVERSION;

            commService.AddUserRequest(commRequest);
        }

        private void buttonGetModInfo_Click(object sender, EventArgs e)
        {
            if (this.IsRunning() == false)
            {
                MessageBox.Show("尚未启动通信");
                return;
            }
            GetModInfo();
        }

        private void GetModInfo()
        {
            CommRequest commRequest = new CommRequest();

            commRequest.command = (int)ENUM_COMMAND_Flex4029.GET_MODINFO;

            commService.AddUserRequest(commRequest);
        }

        private void buttonGetUsart_Click(object sender, EventArgs e)
        {
            if (this.IsRunning() == false)
            {
                MessageBox.Show("尚未启动通信");
                return;
            }
            GetUsart();
            GetUsartAddressSwitch();
        }

        /// <summary>
        /// The channel comes from the device port combo box, and falls back to 0 when nothing is
        /// selected.
        /// </summary>
        private void GetUsart()
        {
            int channelNo = 0;
            if (comboBoxDevicePort.SelectedValue != null)
                channelNo = (int)comboBoxDevicePort.SelectedValue;
            CommRequest commRequest = new CommRequest();

            commRequest.command = (int)ENUM_COMMAND_Flex4029.GET_USART;
            commRequest.channel = channelNo;

            commService.AddUserRequest(commRequest);
        }

        /// <summary>
        /// Unlike the other reads, this one is queued through AddCommonRequest and sets no channel.
        /// </summary>
        private void GetUsartAddressSwitch()
        {
            CommRequest commRequest = new CommRequest();

            commRequest.command = (int)ENUM_COMMAND_Flex4029.GET_USARTADDRESSSWITCH;

            commService.AddCommonRequest(commRequest);
        }

        /// <summary>
        /// Builds the eight-value serial-settings write in the order that Message reads back for
        /// GET_USART. Any failed parse or empty combo box returns before AddUserRequest, so a
        /// partly filled request is simply dropped and nothing is sent.
        /// </summary>
        private void buttonSetUsart_Click(object sender, EventArgs e)
        {
            if (this.IsRunning() == false)
            {
                MessageBox.Show("尚未启动通信");
                return;
            }

            int channelNo = 0;
            if (comboBoxDevicePort.SelectedValue != null)
            {
                channelNo = (int)comboBoxDevicePort.SelectedValue;
            }

            CommRequest commRequest = new CommRequest();

            commRequest.command = (int)ENUM_COMMAND_Flex4029.SET_USART;
            IList<DataUnion> argList = commRequest.data;
            commRequest.channel = channelNo;

            // 地址
            ushort commAddress;
            try
            {
                // ushort.Parse rejects text that is not a whole number in 0 to 65535, such as
                // "70000", "-1" or an empty box. The shared catch turns each of these into the
                // input-error message.
                commAddress = ushort.Parse(textBoxUsartAddress.Text.Trim());
            }
            catch (Exception)
            {
                MessageBox.Show("输入错误!");
                return;
            }
            DataUnion dataItem = new DataUnion();
            dataItem.USHORT16_0 = (ushort)commAddress;
            argList.Add(dataItem);

            // All five combo boxes are checked together before any value is read, because unboxing
            // a null SelectedValue to int would throw.
            if (comboBoxUsartBaudrate.SelectedValue == null || comboBoxUsartProtocol.SelectedValue == null || comboBoxUsartParity.SelectedValue == null || comboBoxUsartDataBits.SelectedValue == null || comboBoxUsartStopBits.SelectedValue == null)
            {
                MessageBox.Show("输入错误!");
                return;
            }
            // 波特率
            commAddress = (ushort)(int)comboBoxUsartBaudrate.SelectedValue;
            dataItem = new DataUnion();
            dataItem.USHORT16_0 = (ushort)commAddress;
            argList.Add(dataItem);

            // 协议
            commAddress = (ushort)(int)comboBoxUsartProtocol.SelectedValue;
            dataItem = new DataUnion();
            dataItem.USHORT16_0 = (ushort)commAddress;
            argList.Add(dataItem);

            // 校验
            commAddress = (ushort)(int)comboBoxUsartParity.SelectedValue;
            dataItem = new DataUnion();
            dataItem.USHORT16_0 = (ushort)commAddress;
            argList.Add(dataItem);

            // 数据位
            commAddress = (ushort)(int)comboBoxUsartDataBits.SelectedValue;
            dataItem = new DataUnion();
            dataItem.USHORT16_0 = (ushort)commAddress;
            argList.Add(dataItem);

            // 停止位
            commAddress = (ushort)(int)comboBoxUsartStopBits.SelectedValue;
            dataItem = new DataUnion();
            dataItem.USHORT16_0 = (ushort)commAddress;
            argList.Add(dataItem);

            // 响应延时
            try
            {
                // The response delay and the output interval are typed as numbers and go through
                // the same 0 to 65535 parse as the address.
                commAddress = ushort.Parse(textBoxUsartResponseDelay.Text.Trim());
            }
            catch (Exception)
            {
                MessageBox.Show("输入错误!");
                return;
            }
            dataItem = new DataUnion();
            dataItem.USHORT16_0 = (ushort)commAddress;
            argList.Add(dataItem);

            // 主动输出间隔
            try
            {
                commAddress = ushort.Parse(textBoxUsartActiveOutputInterval.Text.Trim());
            }
            catch (Exception)
            {
                MessageBox.Show("输入错误!");
                return;
            }
            dataItem = new DataUnion();
            dataItem.USHORT16_0 = (ushort)commAddress;
            argList.Add(dataItem);

            commService.AddUserRequest(commRequest);
        }

        /// <summary>
        /// Fills the manufacture date and time from the local clock, using the dash and colon
        /// layouts that buttonSetModInfo_Click parses. It also advances the serial number: "1068"
        /// becomes "1069", and an empty box is first set to "1068" and so also becomes "1069". This
        /// button works without communication running.
        /// </summary>
        private void buttonFillModInfo_Click(object sender, EventArgs e)
        {
            DateTime dt = DateTime.Now;
            textBoxDeviceManuDate.Text = String.Format("{0}-{1}-{2}", dt.Year, dt.Month, dt.Day);
            textBoxDeviceManuTime.Text = String.Format("{0}:{1}", dt.Hour, dt.Minute);
            String strSerialNo = textBoxDeviceSerNo.Text.Trim();
            if (strSerialNo.Equals(""))
            {
                strSerialNo = textBoxDeviceSerNo.Text = "1068";
            }
            try
            {
                // The parsed value is widened to int before the increment, so 65535 becomes 65536.
                // buttonSetModInfo_Click's ushort.Parse later rejects that value.
                int iSerNo = ushort.Parse(strSerialNo);
                iSerNo++;
                textBoxDeviceSerNo.Text = iSerNo.ToString();
            }
            catch (Exception ex)
            {
                // Text that does not parse as a ushort resets the box to "1068" without the
                // increment.
                strSerialNo = textBoxDeviceSerNo.Text = "1068";
            }
        }

        /// <summary>
        /// Packs the manufacture date, time and serial number into four words: year, month * 256 +
        /// day, hour * 256 + minute, and serial. For example, the time 9:5 becomes 9 * 256 + 5 =
        /// 2309. If the date or time has too few parts, the index error is caught and reported like
        /// a parse error. Extra parts are ignored.
        /// </summary>
        private void buttonSetModInfo_Click(object sender, EventArgs e)
        {
            if (this.IsRunning() == false)
            {
                MessageBox.Show("尚未启动通信");
                return;
            }
            CommRequest commRequest = new CommRequest();

            commRequest.command = (int)ENUM_COMMAND_Flex4029.SET_MODINFO;
            IList<DataUnion> argList = commRequest.data;
            try
            {
                String str = textBoxDeviceManuDate.Text.Trim();
                String[] parm1 = str.Split('-');
                ushort parm1_0 = ushort.Parse(parm1[0]);
                ushort parm1_1 = ushort.Parse(parm1[1]);
                ushort parm1_2 = ushort.Parse(parm1[2]);
                str = textBoxDeviceManuTime.Text.Trim();
                String[] parm2 = str.Split(':');
                ushort parm2_0 = ushort.Parse(parm2[0]);
                ushort parm2_1 = ushort.Parse(parm2[1]);
                ushort parm3_0 = ushort.Parse(textBoxDeviceSerNo.Text.Trim());
                DataUnion dataItem = new DataUnion();
                dataItem.USHORT16_0 = parm1_0;
                argList.Add(dataItem);
                dataItem = new DataUnion();
                dataItem.USHORT16_0 = (ushort)(parm1_1 * 256 + parm1_2);
                argList.Add(dataItem);
                dataItem = new DataUnion();
                dataItem.USHORT16_0 = (ushort)(parm2_0 * 256 + parm2_1);
                argList.Add(dataItem);
                dataItem = new DataUnion();
                dataItem.USHORT16_0 = parm3_0;
                argList.Add(dataItem);
            }
            catch (Exception)
            {
                MessageBox.Show("输入错误!");
                return;
            }

            commService.AddUserRequest(commRequest);
        }

        private void buttonGetChnlParams_Click(object sender, EventArgs e)
        {
            if (this.IsRunning() == false)
            {
                MessageBox.Show("尚未启动通信");
                return;
            }
            RefreshDeviceParams();
        }

        /// <summary>
        /// Asks the service to stop, then blocks the calling thread for 500 ms before resetting the
        /// buttons and the progress bar. Clearing commService makes IsRunning false, so the
        /// handlers that check it refuse to queue requests until communication is started again.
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
            this.deviceCommParams = null;
            progressBar.Style = ProgressBarStyle.Blocks;
            commService = null;
        }

        /// <summary>
        /// Running is judged only by whether commService is non-null. Stop sets it back to null.
        /// </summary>
        public bool IsRunning()
        {
            if (commService != null)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Calls the native GetFocus to get the handle of the focused window and maps it to a
        /// WinForms control. It returns null when no window has focus.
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

    }
}
