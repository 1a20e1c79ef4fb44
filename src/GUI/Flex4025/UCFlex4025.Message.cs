/*
 * Turns device responses into screen updates and user clicks into queued device requests for the
 * Flex4025 control. Message takes each response from the communication service, colours the status
 * box red or green from its error code, then switches on the command code to fill the per-channel
 * text boxes and combo boxes. Each set-type response reports its result and then queues the
 * matching get request, so the screen is refreshed from the device whether or not the write
 * succeeded. The click handlers first check IsRunning, which is true only while commService is
 * non-null, then build a CommRequest with a command code and a list of DataUnion values and hand
 * it to commService. Stop clears commService, so every later click is refused until communication
 * is started again.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Com.DrasaRen.FlexOneSet.Common;
using Modbus.Device;
using System.IO.Ports;

namespace Com.DrasaRen.FlexOneSet.GUI.Flex4025 {
    /// <summary>
    /// FLEX4025的设备界面
    /// </summary>
    public partial class UCFlex4025 : UserControl, ICommController {

        #region 通信消息

        /// <summary>
        /// 处理响应
        /// </summary>
        public void Message(MessageEventArgs e) {
            // The integer command is cast to the enum. A value with no matching case falls into
            // the default branch and is ignored, but the status colour below has still been
            // changed.
            CommResponse response = e.commRespose;
            ENUM_COMMAND_Flex4025 command = (ENUM_COMMAND_Flex4025)response.command;
            // The colour is set before the switch, so it follows every response, including the
            // ones the switch ignores.
            if (response.errorCode != 0) {
                textBoxCurrentStatus.BackColor = System.Drawing.Color.Red;
            } else {
                textBoxCurrentStatus.BackColor = System.Drawing.Color.LightGreen;
            }

            switch (command) {
                case ENUM_COMMAND_Flex4025.GET_MEASVALUE:
                    if (response.errorCode != 0) {
                        SetCurrentStatus("读取测量值失败\t" + response.errorText);
                    } else {
                        // Reads response.data[0] to response.data[CHANNEL_TOTALNUM_SNRINPUT - 1]
                        // as 32-bit raw readings, one per sensor channel. The response therefore
                        // has to carry at least that many entries.
                        for (int i = 0; i < Flex4025DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++) {
                            // 测量值
                            int val = response.data[i].INT32;
                            arrayTextBoxMSV[i].Text = val.ToString();

                            // 测量值的变化直接影响校准点
                            if (checkBoxAutoFillCalib.Checked) {
                                arrayTextBoxCalib100MvLow[i].Text = val.ToString();
                                arrayTextBoxCalib100MvHigh[i].Text = val.ToString();
                                arrayTextBoxCalib1000MvLow[i].Text = val.ToString();
                                arrayTextBoxCalib1000MvHigh[i].Text = val.ToString();
                                // Both bounds are exclusive. With a lower bound of 10 and an upper
                                // bound of 20, a reading of 11 turns the box white, while 10 or 20
                                // turns it yellow.
                                if (val < Flex4025DataModel.AD_MSV_100MV_LOW_HIGH && val > Flex4025DataModel.AD_MSV_100MV_LOW_LOW)
                                {
                                    arrayTextBoxCalib100MvLow[i].BackColor = System.Drawing.Color.White;
                                } else {
                                    arrayTextBoxCalib100MvLow[i].BackColor = System.Drawing.Color.Yellow;
                                }
                                if (val < Flex4025DataModel.AD_MSV_100MV_HIGH_HIGH && val > Flex4025DataModel.AD_MSV_100MV_HIGH_LOW)
                                {
                                    arrayTextBoxCalib100MvHigh[i].BackColor = System.Drawing.Color.White;
                                } else {
                                    arrayTextBoxCalib100MvHigh[i].BackColor = System.Drawing.Color.Yellow;
                                }
                                if (val < Flex4025DataModel.AD_MSV_1000MV_LOW_HIGH && val > Flex4025DataModel.AD_MSV_1000MV_LOW_LOW)
                                {
                                    arrayTextBoxCalib1000MvLow[i].BackColor = System.Drawing.Color.White;
                                } else {
                                    arrayTextBoxCalib1000MvLow[i].BackColor = System.Drawing.Color.Yellow;
                                }
                                if (val < Flex4025DataModel.AD_MSV_1000MV_HIGH_HIGH && val > Flex4025DataModel.AD_MSV_1000MV_HIGH_LOW)
                                {
                                    arrayTextBoxCalib1000MvHigh[i].BackColor = System.Drawing.Color.White;
                                } else {
                                    arrayTextBoxCalib1000MvHigh[i].BackColor = System.Drawing.Color.Yellow;
                                }
                            }
                        }
                        // The success status is written only after every channel has been filled.
                        SetCurrentStatus("读取测量值成功\t" + response.errorText);

                    }
                    break;

                case ENUM_COMMAND_Flex4025.GET_CALIBVALUE:
                    if (response.errorCode != 0) {
                        SetCurrentStatus("读取校准值失败\t" + response.errorText);
                    } else {
                        for (int i = 0; i < Flex4025DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++) {
                            // 校准值
                            Int16 val = (Int16)response.data[i].SHORT16_0;
                            arrayTextBoxCalibedValue[i].Text = val.ToString();
                        }
                        SetCurrentStatus("读取校准值成功\t" + response.errorText);
                    }
                    break;

                // The set case shows a message box and the status line for both outcomes. It then
                // rereads the calibration values, so the boxes show what the device actually
                // holds.
                case ENUM_COMMAND_Flex4025.SET_CALIBVALUE:
                    if (response.errorCode != 0) {
                        String info = "设置校准值失败\t" + response.errorText;
                        MessageBox.Show(info);
                        SetCurrentStatus(info);
                    } else {
                        String info = "设置校准值成功\t" + response.errorText;
                        MessageBox.Show(info);
                        SetCurrentStatus(info);
                    }
                    // This reread is queued whether the write succeeded or failed.
                    GetCalibValue();
                    break;

                case ENUM_COMMAND_Flex4025.GET_CALIBEDMEASVALUE:
                    if (response.errorCode != 0) {
                        SetCurrentStatus("读取校准后的测量值失败\t" + response.errorText);
                    } else {
                        for (int i = 0; i < Flex4025DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++) {
                            // Calibrated readings are displayed the same way as calibration
                            // values: the first signed 16-bit half of each channel's entry.
                            Int16 val = (Int16)response.data[i].SHORT16_0;
                            arrayTextBoxCalibedMSV[i].Text = val.ToString();
                        }
                        SetCurrentStatus("读取校准后的测量值成功\t" + response.errorText);
                    }
                    break;


                case ENUM_COMMAND_Flex4025.GET_SENSORTYPE:
                    if (response.errorCode != 0) {
                        SetCurrentStatus("读取传感器类型失败\t" + response.errorText);
                    } else {
                        for (int i = 0; i < Flex4025DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++) {
                            // The sensor type code is read unsigned and then widened to int,
                            // because the combo box values are compared as boxed ints. The combo
                            // selects the item whose value equals the code.
                            UInt16 val = (UInt16)response.data[i].USHORT16_0;
                            arrayComboBoxSensorType[i].SelectedValue = (int)val;
                        }
                        SetCurrentStatus("读取传感器类型成功\t" + response.errorText);
                    }
                    break;

                case ENUM_COMMAND_Flex4025.SET_SENSORTYPE:
                    if (response.errorCode != 0) {
                        String info = "设置传感器类型失败\t" + response.errorText;
                        MessageBox.Show(info);
                        SetCurrentStatus(info);
                    } else {
                        String info = "设置传感器类型成功\t" + response.errorText;
                        MessageBox.Show(info);
                        SetCurrentStatus(info);
                    }
                    GetSensorType();
                    break;
                   
                case ENUM_COMMAND_Flex4025.GET_FILTERORDER:
                    if (response.errorCode != 0) {
                        SetCurrentStatus("读取滤波次数失败\t" + response.errorText);
                    } else {
                        for (int i = 0; i < Flex4025DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++) {
                            UInt16 val = (UInt16)response.data[i].USHORT16_0;
                            // Filter orders are matched against combo values in the same way as
                            // sensor types.
                            arrayComboBoxFilterOrder[i].SelectedValue = (int)val;
                        }
                        SetCurrentStatus("读取滤波次数成功\t" + response.errorText);
                    }
                    break;

                case ENUM_COMMAND_Flex4025.SET_FILTERORDER:
                    if (response.errorCode != 0) {
                        String info = "设置滤波次数失败\t" + response.errorText;
                        MessageBox.Show(info);
                        SetCurrentStatus(info);
                    } else {
                        String info = "设置滤波次数成功\t" + response.errorText;
                        MessageBox.Show(info);
                        SetCurrentStatus(info);
                    }
                    // The filter order is reread after the write, whatever the outcome.
                    GetFilterOrder();
                    break;

                case ENUM_COMMAND_Flex4025.GET_DEVICE_NAMEVERSION:
                    if (response.errorCode != 0) {
                        SetCurrentStatus("读取硬件版本信息失败\t" + response.errorText);
                    } else {
                        // Success is reported before the words are decoded. Parsing problems below
                        // therefore do not change the status text.
                        SetCurrentStatus("读取硬件版本信息成功");
                        // 解释产品名称
                        Int16[] val = new Int16[Flex4025DataModel.MBR_DEVICE_NAMEVERSION_NUM];
                        for (int i = 0; i < response.data.Count; i++) {
                            DataUnion du = response.data[i];
                            val[i] = du.SHORT16_0;
                        }
                        // 解析型号和Ver
                        Int16 seriesNo = val[0];
                        Int16 subSeriesNo = val[1];
                        string deviceInfo = "";
                        if (seriesNo == Flex4025DataModel.MODULEINFO_PRODUCT_SERIES) {
                            // The sub-series is switched on as an unsigned value so that it
                            // compares directly against the literal 4025.
                            switch ((UInt16)subSeriesNo) {
                                case 4025:
                                    deviceInfo = Constant.CONST_DEVICE_FLEX4025;
                                    break;
                                default:
                                    deviceInfo = "不可识别的设备";
                                    break;
                            }
                        } else {
                            deviceInfo = "不可识别的设备";
                        }
                        // The final text is the device name, a space, "Ver", the hardware version,
                        // a space, then the software version, for example "name Ver1.2 1.3".
                        deviceInfo += " ";
                        deviceInfo += "Ver";
                        // 硬件版本
                        String deviceHardwareVersion = String.Format("{0}.{1}",
                                val[2] / 256, val[2] % 256);
                        deviceInfo += deviceHardwareVersion;
                        deviceInfo += " ";
                        // 软件版本
                        String deviceSoftwareVersion = String.Format("{0}.{1}",
                                val[3] / 256, val[3] % 256);

                        deviceInfo += deviceSoftwareVersion;
                        textBoxDeviceInfo.Text = deviceInfo;
                    }
                    break;

                case ENUM_COMMAND_Flex4025.GET_MODINFO:
                    if (response.errorCode != 0) {
                        SetCurrentStatus("读取系统信息失败\t" + response.errorText);
                    } else {
                        SetCurrentStatus("读取系统信息成功");
                        // The buffer is one word longer than MBR_D_MODINFO_NUM. Only words 0 to 3
                        // are read below.
                        Int16[] val = new Int16[Flex4025DataModel.MBR_D_MODINFO_NUM + 1];
                        for (int i = 0; i < response.data.Count; i++) {
                            DataUnion du = response.data[i];
                            val[i] = du.SHORT16_0;
                        }
                        // Word 0 holds the year, word 1 packs the month in its high byte and the
                        // day in its low byte, and word 2 packs the hour and minute the same way.
                        // This is the reverse of the packing done in buttonSetModInfo_Click.
                        string manuDate = String.Format("{0}-{1}-{2}", val[0], val[1] / 256, val[1] % 256);
                        textBoxDeviceManuDate.Text = manuDate;
                        // For example, a time word of 2590 splits into 2590/256 = 10 and 2590%256
                        // = 30, which is shown as "10:30".
                        manuDate = String.Format("{0}:{1}", val[2] / 256, val[2] % 256);
                        textBoxDeviceManuTime.Text = manuDate;

                        // Word 3 is the serial number and is displayed as a signed 16-bit value.
                        Int16 serNo = val[3];
                        textBoxDeviceSerNo.Text = serNo.ToString();
                    }
                    break;

                case ENUM_COMMAND_Flex4025.SET_MODINFO:
                    if (response.errorCode != 0) {
                        String info = "设置系统信息失败\t" + response.errorText;
                        MessageBox.Show(info);
                        SetCurrentStatus(info);
                    } else {
                        String info = "设置系统信息成功\t" + response.errorText;
                        MessageBox.Show(info);
                        SetCurrentStatus(info);
                    }
                    GetModInfo();
                    break;

                case ENUM_COMMAND_Flex4025.GET_SYSTEM_MEASUREMOD:
                    if (response.errorCode != 0) {
                        SetCurrentStatus("读取测量模式失败\t" + response.errorText);
                    } else {
                        // Only the first data entry is used. RefreshMeasureMode turns the mode
                        // code into the screen state.
                        UInt16 mode = response.data[0].USHORT16_0;
                        RefreshMeasureMode(mode);
                        SetCurrentStatus("读取测量模式成功\t" + response.errorText);

                    }
                    break;

                // Unlike the other set cases, a successful mode change does not pop up a message
                // box; only a failure does. The mode is reread either way.
                case ENUM_COMMAND_Flex4025.SET_SYSTEM_MEASUREMOD:
                    if (response.errorCode != 0) {
                        string info = "设置测量模式失败\t" + response.errorText;
                        MessageBox.Show(info);
                        SetCurrentStatus(info);
                    } else {
                        string info = "设置测量模式成功\t" + response.errorText;
                        SetCurrentStatus(info);
                    }
                    GetMeasureMode();
                    break;

                case ENUM_COMMAND_Flex4025.GET_USART:
                    if (response.errorCode != 0) {
                        SetCurrentStatus("读取通信配置失败\t" + response.errorText);
                    } else {
                        SetCurrentStatus("读取通信配置成功");
                        // Words arrive in this order: address, baud rate code, protocol, parity,
                        // data bits, stop bits, response delay, and active output interval. This
                        // is the same order in which buttonSetUsart_Click sends them.
                        Int16[] val = new Int16[Flex4025DataModel.MBR_USART_NUM + 1];
                        for (int i = 0; i < response.data.Count; i++) {
                            DataUnion du = response.data[i];
                            val[i] = du.SHORT16_0;
                        }
                        textBoxUsartAddress.Text = val[0].ToString();
                        // The stored codes are matched against each combo's int values rather than
                        // shown as raw text.
                        comboBoxUsartBaudrate.SelectedValue = (int)val[1];
                        comboBoxUsartProtocol.SelectedValue = (int)val[2];
                        comboBoxUsartParity.SelectedValue = (int)val[3];
                        comboBoxUsartDataBits.SelectedValue = (int)val[4];
                        comboBoxUsartStopBits.SelectedValue = (int)val[5];
                        textBoxUsartResponseDelay.Text = val[6].ToString();
                        textBoxUsartActiveOutputInterval.Text = val[7].ToString();
                    }
                    break;

                case ENUM_COMMAND_Flex4025.SET_USART:
                    if (response.errorCode != 0) {
                        string info = "设置串口通信参数失败\t" + response.errorText;
                        MessageBox.Show(info);
                        SetCurrentStatus(info);
                    } else {
                        string info = "设置串口通信参数成功\t" + response.errorText;
                        MessageBox.Show(info);
                        SetCurrentStatus(info);
                    }
                    // After a serial settings write, both the configured address and the DIP
                    // switch address are reread.
                    GetUsart();
                    GetUsartAddressSwitch();
                   
                    break;

                case ENUM_COMMAND_Flex4025.GET_USARTADDRESSSWITCH:
                    if (response.errorCode != 0)
                    {
                        SetCurrentStatus("读取拨码开关地址失败\t" + response.errorText);
                    }
                    else
                    {
                        SetCurrentStatus("读取拨码开关地址成功");
                        // Only one word is expected. A response with more than one entry would not
                        // fit this single-element buffer.
                        Int16[] val = new Int16[1];
                        for (int i = 0; i < response.data.Count; i++)
                        {
                            DataUnion du = response.data[i];
                            val[i] = du.SHORT16_0;
                        }
                        textBoxUsartAddressSwitch.Text = val[0].ToString();
                    }
                    break;



                // The four calibration point reads share one pattern. Each fills its own column of
                // boxes from 32-bit readings and applies the same exclusive white/yellow window
                // check used by auto-fill.
                case ENUM_COMMAND_Flex4025.GET_MSV_100MV_LOW:
                    if (response.errorCode != 0) {
                        SetCurrentStatus("读取100mV低校准点失败\t" + response.errorText);
                    } else {
                        for (int i = 0; i < Flex4025DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++) {
                            Int32 val = response.data[i].INT32;
                            arrayTextBoxCalib100MvLow[i].Text = val.ToString();
                            if (val < Flex4025DataModel.AD_MSV_100MV_LOW_HIGH && val > Flex4025DataModel.AD_MSV_100MV_LOW_LOW) {
                                arrayTextBoxCalib100MvLow[i].BackColor = System.Drawing.Color.White;
                            } else {
                                arrayTextBoxCalib100MvLow[i].BackColor = System.Drawing.Color.Yellow;
                            }
                        }
                        SetCurrentStatus("读取100mV低校准点成功\t" + response.errorText);
                    }
                    break;

                case ENUM_COMMAND_Flex4025.SET_MSV_100MV_LOW:
                    if (response.errorCode != 0) {
                        String info = "设置100mV低校准点失败\t" + response.errorText;
                        MessageBox.Show(info);
                        SetCurrentStatus(info);
                    } else {
                        String info = "设置100mV低校准点成功\t" + response.errorText;
                        MessageBox.Show(info);
                        SetCurrentStatus(info);
                    }
                    // Each calibration point write is followed by a reread of the same point only,
                    // not of all four.
                    GetMsv100MvLow();
                    break;


                case ENUM_COMMAND_Flex4025.GET_MSV_100MV_HIGH:
                    if (response.errorCode != 0) {
                        SetCurrentStatus("读取100mV高校准点失败\t" + response.errorText);
                    } else {
                        for (int i = 0; i < Flex4025DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++) {
                            Int32 val = response.data[i].INT32;
                            arrayTextBoxCalib100MvHigh[i].Text = val.ToString();
                            if (val < Flex4025DataModel.AD_MSV_100MV_HIGH_HIGH && val > Flex4025DataModel.AD_MSV_100MV_HIGH_LOW) {
                                arrayTextBoxCalib100MvHigh[i].BackColor = System.Drawing.Color.White;
                            } else {
                                arrayTextBoxCalib100MvHigh[i].BackColor = System.Drawing.Color.Yellow;
                            }
                        }
                        SetCurrentStatus("读取100mV高校准点成功\t" + response.errorText);
                    }
                    break;

                case ENUM_COMMAND_Flex4025.SET_MSV_100MV_HIGH:
                    if (response.errorCode != 0) {
                        String info = "设置100mV高校准点失败\t" + response.errorText;
                        MessageBox.Show(info);
                        SetCurrentStatus(info);
                    } else {
                        String info = "设置100mV高校准点成功\t" + response.errorText;
                        MessageBox.Show(info);
                        SetCurrentStatus(info);
                    }
                    GetMsv100MvHigh();
                    break;

                case ENUM_COMMAND_Flex4025.GET_MSV_1000MV_LOW:
                    if (response.errorCode != 0) {
                        SetCurrentStatus("读取1000mV低校准点失败\t" + response.errorText);
                    } else {
                        for (int i = 0; i < Flex4025DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++) {
                            Int32 val = response.data[i].INT32;
                            arrayTextBoxCalib1000MvLow[i].Text = val.ToString();
                            if (val < Flex4025DataModel.AD_MSV_1000MV_LOW_HIGH && val > Flex4025DataModel.AD_MSV_1000MV_LOW_LOW) {
                                arrayTextBoxCalib1000MvLow[i].BackColor = System.Drawing.Color.White;
                            } else {
                                arrayTextBoxCalib1000MvLow[i].BackColor = System.Drawing.Color.Yellow;
                            }
                        }
                        SetCurrentStatus("读取1000mV低校准点成功\t" + response.errorText);
                    }
                    break;

                case ENUM_COMMAND_Flex4025.SET_MSV_1000MV_LOW:
                    if (response.errorCode != 0) {
                        String info = "设置1000mV低校准点失败\t" + response.errorText;
                        MessageBox.Show(info);
                        SetCurrentStatus(info);
                    } else {
                        String info = "设置1000mV低校准点成功\t" + response.errorText;
                        MessageBox.Show(info);
                        SetCurrentStatus(info);
                    }
                    GetMsv1000MvLow();
                    break;

                case ENUM_COMMAND_Flex4025.GET_MSV_1000MV_HIGH:
                    if (response.errorCode != 0) {
                        SetCurrentStatus("读取1000mV高校准点失败\t" + response.errorText);
                    } else {
                        for (int i = 0; i < Flex4025DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++) {
                            Int32 val = response.data[i].INT32;
                            arrayTextBoxCalib1000MvHigh[i].Text = val.ToString();
                            if (val < Flex4025DataModel.AD_MSV_1000MV_HIGH_HIGH && val > Flex4025DataModel.AD_MSV_1000MV_HIGH_LOW) {
                                arrayTextBoxCalib1000MvHigh[i].BackColor = System.Drawing.Color.White;
                            } else {
                                arrayTextBoxCalib1000MvHigh[i].BackColor = System.Drawing.Color.Yellow;
                            }
                        }
                        SetCurrentStatus("读取1000mV高校准点成功\t" + response.errorText);
                    }
                    break;

                case ENUM_COMMAND_Flex4025.SET_MSV_1000MV_HIGH:
                    if (response.errorCode != 0) {
                        String info = "设置1000mV高校准点失败\t" + response.errorText;
                        MessageBox.Show(info);
                        SetCurrentStatus(info);
                    } else {
                        String info = "设置1000mV高校准点成功\t" + response.errorText;
                        MessageBox.Show(info);
                        SetCurrentStatus(info);
                    }
                    GetMsv1000MvHigh();
                    break;
                default:
                    break;
            }
        }

        #endregion

        #region 用户界面响应函数

        /// <summary>
        /// 设置通信参数
        /// </summary>
        private void setCommParams() {

            // Builds a one-line summary of the connection settings in deviceCommParams by looking
            // up the display name for each stored value in the Constant lists.
            byte commAddress = (byte)deviceCommParams.modbusAddress;
            string commPort = deviceCommParams.commPort;
            DataItem di = null;
            // Each loop stops at the first item whose value matches. If nothing matches, di is
            // left on the list's last item, and that item's name is the one shown.
            for (int i = 0; i < Constant.commBaudrate.Count; i++) {
                di = (DataItem)Constant.commBaudrate[i];
                if (di.value == deviceCommParams.commBaudrate) {
                    break;
                }
            }
            string commBaudrate = di.name;

            for (int i = 0; i < Constant.commProtocol.Count; i++) {
                di = (DataItem)Constant.commProtocol[i];
                if (di.value == deviceCommParams.commProtocol) {
                    break;
                }
            }
            string commProtocol = di.name;

            for (int i = 0; i < Constant.commDatabits.Count; i++) {
                di = (DataItem)Constant.commDatabits[i];
                if (di.value == deviceCommParams.commDatabits) {
                    break;
                }
            }
            string commDatabits = di.name;

            for (int i = 0; i < Constant.commParity.Count; i++) {
                di = (DataItem)Constant.commParity[i];
                // Parity and stop bits are compared through an int cast, because the list values
                // are ints.
                if (di.value == (int)deviceCommParams.commParity) {
                    break;
                }
            }
            string commParity = di.name;

            for (int i = 0; i < Constant.commStopbits.Count; i++) {
                di = (DataItem)Constant.commStopbits[i];
                if (di.value == (int)deviceCommParams.commStopbits) {
                    break;
                }
            }
            string commStopbits = di.name;

            string s = string.Format("设备地址:{0} 协议:{1} {2},{3},{4}数据位,{5},{6}停止位",
                        commAddress, commProtocol, commPort, commBaudrate, commDatabits, commParity, commStopbits);
            textBoxCommParams.Text = s;
        }

        /// <summary>
        /// Every click handler refuses to act until communication has been started. The Get* and
        /// Set* helpers use commService without their own null check.
        /// </summary>
        private void buttonGetDeviceInfo_Click(object sender, EventArgs e) {
            if (!IsRunning()) {
                MessageBox.Show("尚未启动通信");
                return;
            }
            GetDeviceInfo();
        }

        private void GetDeviceInfo() {
            // 生成命令
            CommRequest request = new CommRequest();
            request.command = (int)ENUM_COMMAND_Flex4025.GET_DEVICE_NAMEVERSION;
            // The request is only queued here. The reply comes back later through Message under
            // the same command code.
            commService.AddUserRequest(request);
        }

        private void buttonGetModInfo_Click(object sender, EventArgs e) {
            if (!IsRunning()) {
                MessageBox.Show("尚未启动通信");
                return;
            }
            GetModInfo();
        }

        private void GetModInfo() {
            // 生成命令
            CommRequest request = new CommRequest();
            request.command = (int)ENUM_COMMAND_Flex4025.GET_MODINFO;
            commService.AddUserRequest(request);
        }


        private void buttonGetUsart_Click(object sender, EventArgs e) {
            if (!IsRunning()) {
                MessageBox.Show("尚未启动通信");
                return;
            }
            GetUsart();
            GetUsartAddressSwitch();
        }

        private void GetUsart() {
            // 端口号
            int portnum = 0;
            if (comboBoxDevicePort.SelectedValue != null) {
                portnum = (int)comboBoxDevicePort.SelectedValue;
            }
            // 生成命令
            CommRequest request = new CommRequest();
            request.command = (int)ENUM_COMMAND_Flex4025.GET_USART;
            request.channel = portnum;
            commService.AddUserRequest(request);
        }
        private void GetUsartAddressSwitch()
        {
            // 生成命令
            CommRequest request = new CommRequest();
            request.command = (int)ENUM_COMMAND_Flex4025.GET_USARTADDRESSSWITCH;
            // The DIP switch read goes through AddCommonRequest instead of AddUserRequest and sets
            // no channel.
            commService.AddCommonRequest(request);
        }


        private void buttonSetUsart_Click(object sender, EventArgs e) {
            if (!IsRunning()) {
                MessageBox.Show("尚未启动通信");
                return;
            }
            // 端口号
            int portnum = 0;
            if (comboBoxDevicePort.SelectedValue != null) {
                portnum = (int)comboBoxDevicePort.SelectedValue;
            }
            // 生成命令
            CommRequest request = new CommRequest();
            request.command = (int)ENUM_COMMAND_Flex4025.SET_USART;
            // Values are appended to request.data in the fixed order that the GET_USART case
            // parses. Any input error returns before the request is queued, so nothing is sent.
            IList<DataUnion> val = request.data;
            request.channel = portnum;
            // 设备地址
            try {
                // UInt16.Parse throws on empty text, non-digits or values outside 0 to 65535. The
                // catch turns any of these into an input error message.
                UInt16 d = UInt16.Parse(textBoxUsartAddress.Text.Trim());
                DataUnion du = new DataUnion();
                du.USHORT16_0 = d;
                val.Add(du);
            } catch (Exception ex) {
                MessageBox.Show("输入错误!");
                return;
            }
            // All combos are checked before any of them is unboxed, because casting a null
            // SelectedValue to int would throw.
            if (comboBoxUsartBaudrate.SelectedValue == null || comboBoxUsartProtocol.SelectedValue == null || comboBoxUsartParity.SelectedValue == null || comboBoxUsartDataBits.SelectedValue == null || comboBoxUsartStopBits.SelectedValue == null) {
                MessageBox.Show("输入错误!");
                return;
            }
            // 波特率
            {
                // The combo value is unboxed as int and then narrowed to 16 bits for the register.
                UInt16 d = (UInt16)((int)comboBoxUsartBaudrate.SelectedValue);
                DataUnion du = new DataUnion();
                du.USHORT16_0 = d;
                val.Add(du);
            }
            // 协议类型
            {
                UInt16 d = (UInt16)((int)comboBoxUsartProtocol.SelectedValue);
                DataUnion du = new DataUnion();
                du.USHORT16_0 = d;
                val.Add(du);
            }
            // 校验方式
            {
                UInt16 d = (UInt16)((int)comboBoxUsartParity.SelectedValue);
                DataUnion du = new DataUnion();
                du.USHORT16_0 = d;
                val.Add(du);
            }
            // 数据位
            {
                UInt16 d = (UInt16)((int)comboBoxUsartDataBits.SelectedValue);
                DataUnion du = new DataUnion();
                du.USHORT16_0 = d;
                val.Add(du);
            }
            // 停止位
            {
                UInt16 d = (UInt16)((int)comboBoxUsartStopBits.SelectedValue);
                DataUnion du = new DataUnion();
                du.USHORT16_0 = d;
                val.Add(du);
            }
            // 响应延时
            {
                // The response delay and the active output interval are parsed the same way as the
                // address, as unsigned 16-bit values.
                try {
                    UInt16 d = UInt16.Parse(textBoxUsartResponseDelay.Text.Trim());
                    DataUnion du = new DataUnion();
                    du.USHORT16_0 = d;
                    val.Add(du);
                } catch (Exception ex) {
                    MessageBox.Show("输入错误!");
                    return;
                }
            }
            // 主动上报时间
            {
                try {
                    UInt16 d = UInt16.Parse(textBoxUsartActiveOutputInterval.Text.Trim());
                    DataUnion du = new DataUnion();
                    du.USHORT16_0 = d;
                    val.Add(du);
                } catch (Exception ex) {
                    MessageBox.Show("输入错误!");
                    return;
                }
            }
            commService.AddUserRequest(request);
        }

        private void buttonFillModInfo_Click(object sender, EventArgs e) {

            // Fills the production fields with the current date and time. Numbers are not
            // zero-padded, and the "-" and ":" separators match what buttonSetModInfo_Click splits
            // on.
            DateTime now = DateTime.Now;
            textBoxDeviceManuDate.Text = string.Format("{0}-{1}-{2}", now.Year, now.Month, now.Day);
            textBoxDeviceManuTime.Text = string.Format("{0}:{1}", now.Hour, now.Minute);
            string sno = textBoxDeviceSerNo.Text.Trim();
            // An empty serial number is seeded with 1068 and then incremented by the parse below,
            // so the box ends up showing 1069.
            if (sno.Equals("")) {
                sno = textBoxDeviceSerNo.Text = "1068";
            }
            try {
                int n = UInt16.Parse(sno);
                n++;
                textBoxDeviceSerNo.Text = n.ToString();
            } catch (Exception ex) {
                sno = textBoxDeviceSerNo.Text = "1068";
            }
        }

        private void buttonSetModInfo_Click(object sender, EventArgs e) {
            if (!IsRunning()) {
                MessageBox.Show("尚未启动通信");
                return;
            }
            // 生成命令
            CommRequest request = new CommRequest();
            request.command = (int)ENUM_COMMAND_Flex4025.SET_MODINFO;
            IList<DataUnion> val = request.data;

            UInt16 year, month, day, hour, minute;
            UInt16 serNo;
            try {
                // The date must have three parts separated by "-" and the time two parts separated
                // by ":". A missing part throws an index exception, which the same catch reports
                // as an input error.
                string dateStr = textBoxDeviceManuDate.Text.Trim();
                string[] itemStr = dateStr.Split('-');
                year = UInt16.Parse(itemStr[0]);
                month = UInt16.Parse(itemStr[1]);
                day = UInt16.Parse(itemStr[2]);
                //
                string timeStr = textBoxDeviceManuTime.Text.Trim();
                itemStr = timeStr.Split(':');
                hour = UInt16.Parse(itemStr[0]);
                minute = UInt16.Parse(itemStr[1]);

                serNo = UInt16.Parse(textBoxDeviceSerNo.Text.Trim());
            } catch (Exception ex) {
                MessageBox.Show("输入错误!");
                return;
            }
            {
                DataUnion du = new DataUnion();
                du.USHORT16_0 = year;
                val.Add(du);

                du = new DataUnion();
                // Two values share each word, high byte first. For example, hour 10 and minute 30
                // give 10*256 + 30 = 2590, which the GET_MODINFO case splits back into 10 and 30.
                du.USHORT16_0 = (UInt16)(month * 256 + day);
                val.Add(du);

                du = new DataUnion();
                du.USHORT16_0 = (UInt16)(hour * 256 + minute);
                val.Add(du);

                du = new DataUnion();
                du.USHORT16_0 = (UInt16)(serNo);
                val.Add(du);
            }
            // The request carries four words: the year, month and day, hour and minute, and the
            // serial number.
            commService.AddUserRequest(request);

        }

        private void buttonGetChnlParams_Click(object sender, EventArgs e) {
            if (!IsRunning()) {
                MessageBox.Show("尚未启动通信");
                return;
            }
            // RefreshDeviceParams queues the reads for the channel parameters.
            RefreshDeviceParams();
        }

        /// <summary>
        /// Stop asks the service to end and then blocks the calling thread for 500 ms before
        /// resetting the buttons and progress bar. Nulling commService last is what makes IsRunning
        /// return false.
        /// </summary>
        public void Stop() {
            if (commService != null) {
                commService.RequestStop();
            }
            Thread.Sleep(500);
            buttonStartComm.Enabled = true;
            buttonStopComm.Enabled = false;
            deviceCommParams = null;
            progressBar.Style = ProgressBarStyle.Blocks;
            commService = null;
        }

        /// <summary>
        /// Running means only that a service object exists. It says nothing about whether the port
        /// is actually open.
        /// </summary>
        public bool IsRunning() {
            if (commService != null) {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns null when no window has focus, or when the focused window is not a .NET control.
        /// </summary>
        private Control GetFocusedControl() {
            Control focusedControl = null;
            // To get hold of the focused control:
            IntPtr focusedHandle = GetFocus();
            if (focusedHandle != IntPtr.Zero)
                // Note that if the focused Control is not a .Net control, then this will return null.
                focusedControl = Control.FromHandle(focusedHandle);
            return focusedControl;
        }
        #endregion

        private void buttonGetSensorType_Click(object sender, EventArgs e) {
            if (!IsRunning()) {
                MessageBox.Show("尚未启动通信");
                return;
            }
            GetSensorType();
        }

        /// <summary>
        /// The reply is handled by the GET_SENSORTYPE case, which selects each channel's combo
        /// item.
        /// </summary>
        private void GetSensorType() {
            CommRequest request = new CommRequest();
            request.command = (int)ENUM_COMMAND_Flex4025.GET_SENSORTYPE;
            commService.AddUserRequest(request);
        }

        /// <summary>
        /// The write is built by SetSensorType. Its reply goes to the SET_SENSORTYPE case, which
        /// reports the result and rereads the sensor types.
        /// </summary>
        private void buttonSetSensorType_Click(object sender, EventArgs e) {
            if (!IsRunning()) {
                MessageBox.Show("尚未启动通信");
                return;
            }
            SetSensorType();
        }
    }
}
