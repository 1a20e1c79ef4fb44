/*
 * Covers the Flex4011 panel against its test bus unit in three kinds of tests. Reads blank a field
 * and wait for a button, or the panel's polling, to fill it again. Writes check the bus register
 * and the panel's re-read. The rest check start, stop, an unanswered unit and refused input. The
 * helpers are internal and generic over any panel that is a UserControl and ICommController.
 * Choose picks combo items by their text, and PressSetAndBlank blanks a field right after a Set
 * click, so only the re-read can fill it. AnswerCommParams is a Windows Forms timer that fills in
 * and confirms the comm-params dialog.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Com.DrasaRen.FlexOneSet.GUI;
using Com.DrasaRen.FlexOneSet.GUI.Flex4011;
using Xunit;

namespace FlexOneSet.Tests
{
    /// <summary>
    /// The jobs of the Flex4011 panel a user can reach (notes/Flex4011.md §5), against unit 2 of the
    /// stand-in bus seeded by tests/seeds/Flex4011.txt. Write jobs change channel 7 (or a field no
    /// read test looks at), so that the read tests see the seeds in any order.
    /// </summary>
    public class Flex4011Tests
    {
        [Fact]
        public void StartShowsIdentityAndMeasuredValue()
        {
            using (var host = new PanelHost<UCFlex4011>())
            {
                // Start here takes the unit directly. Identity and channel 0's measured value must
                // appear, and the two buttons swap their enabled states.
                host.Start(Bus.Unit4011);
                host.WaitText("textBoxDeviceInfo", "Flex4011 Ver1.0 1.0");
                host.WaitText("textBoxMSVChnl0", "1234");
                Assert.False(host.Find<Button>("buttonStartComm").Enabled);
                Assert.True(host.Find<Button>("buttonStopComm").Enabled);
            }
        }

        [Fact]
        public void StartButtonAsksForCommParams()
        {
            // The timer is running before the click opens the dialog, and disposing it at the end
            // of the using stops it if the dialog never appears.
            using (var host = new PanelHost<UCFlex4011>())
            using (AnswerCommParams(Bus.Unit4011))
            {
                host.Click("buttonStartComm");
                // Checked right after the click with no wait, so the timer must have answered the
                // dialog while the click was still running.
                Assert.StartsWith("设备地址:2 协议:Modbus-RTU " + Bus.Port + ",9600bps,8位数据位,无校验,1位停止位", host.Text("textBoxCommParams"));
                host.WaitText("textBoxDeviceInfo", "Flex4011 Ver1.0 1.0");
            }
        }

        [Fact]
        public void StopEndsCommunication()
        {
            using (var host = new PanelHost<UCFlex4011>())
            {
                host.Start(Bus.Unit4011);
                host.WaitText("textBoxDeviceInfo", "Flex4011 Ver1.0 1.0");
                // After Stop, Stop is disabled and Start enabled, and a Get click must produce the
                // not-started message.
                host.Click("buttonStopComm");
                Assert.False(host.Panel.IsRunning());
                Assert.True(host.Find<Button>("buttonStartComm").Enabled);
                Assert.False(host.Find<Button>("buttonStopComm").Enabled);
                host.Click("buttonGetDeviceInfo");
                host.WaitMessage("尚未启动通信");
            }
        }

        [Fact]
        public void DeviceIdentityButtonReadsIdentity()
        {
            using (var host = PanelHost<UCFlex4011>.Started(Bus.Unit4011))
            {
                Reread(host, "buttonGetDeviceInfo", "textBoxDeviceInfo", "Flex4011 Ver1.0 1.0");
            }
        }

        [Fact]
        public void ModuleInfoButtonShowsDateTimeAndSerial()
        {
            using (var host = PanelHost<UCFlex4011>.Started(Bus.Unit4011))
            {
                // Waiting for the serial number shows that the start's module read is done, so the
                // blanked fields can only be refilled by the button.
                host.WaitText("textBoxDeviceSerNo", "1068");
                host.Blank("textBoxDeviceManuDate", "textBoxDeviceManuTime", "textBoxDeviceSerNo");
                host.Click("buttonGetModInfo");
                host.WaitText("textBoxDeviceManuDate", "2024-3-15");
                host.WaitText("textBoxDeviceManuTime", "10:30");
                host.WaitText("textBoxDeviceSerNo", "1068");
            }
        }

        [Fact]
        public void UsartReadShowsSettingsAndSwitchAddress()
        {
            using (var host = PanelHost<UCFlex4011>.Started(Bus.Unit4011))
            {
                host.WaitText("textBoxUsartAddress", "2");
                // The protocol combo is not blanked but is still checked below. The switch
                // address, 12, comes from the same read and differs from the unit address, 2.
                host.Blank("textBoxUsartAddress", "comboBoxUsartBaudrate", "comboBoxUsartParity", "comboBoxUsartDataBits", "comboBoxUsartStopBits", "textBoxUsartActiveOutputInterval");
                host.Click("buttonGetUsart");
                host.WaitText("textBoxUsartAddress", "2");
                host.WaitText("comboBoxUsartBaudrate", "9600bps");
                host.WaitText("comboBoxUsartProtocol", "Modbus-RTU");
                host.WaitText("comboBoxUsartParity", "偶校验");
                host.WaitText("comboBoxUsartDataBits", "8位");
                host.WaitText("comboBoxUsartStopBits", "1位");
                host.WaitText("textBoxUsartActiveOutputInterval", "100");
                host.WaitText("textBoxUsartAddressSwitch", "12");
            }
        }

        [Fact]
        public void UsartSetWritesAndRereads()
        {
            using (var host = PanelHost<UCFlex4011>.Started(Bus.Unit4011))
            {
                // Waiting for the stop bits means the serial read has finished, so the Set sends
                // complete values.
                host.WaitText("comboBoxUsartStopBits", "1位");
                host.SetText("textBoxUsartResponseDelay", "20");
                PressSetAndBlank(host, "buttonSetUsart", "textBoxUsartResponseDelay");
                host.WaitMessage("设置串口通信参数成功");
                // The response delay lands at 0x0206, while 0x0201 keeps 3, the unchanged value
                // that was read.
                Assert.Equal(20, Bus.Value(Bus.Unit4011, 'h', 0x0206));
                Assert.Equal(3, Bus.Value(Bus.Unit4011, 'h', 0x0201));
                host.WaitText("textBoxUsartResponseDelay", "20");
            }
        }

        [Fact]
        public void MeasuredValuesArePolled()
        {
            using (var host = PanelHost<UCFlex4011>.Started(Bus.Unit4011))
            {
                // No button is pressed here: the blanked fields come back only through polling,
                // e.g. channel 2 as 100000, which is past 16 bits.
                host.WaitText("textBoxMSVChnl2", "100000");
                host.Blank("textBoxMSVChnl0", "textBoxMSVChnl1", "textBoxMSVChnl2");
                host.WaitText("textBoxMSVChnl0", "1234");
                host.WaitText("textBoxMSVChnl1", "-5678");
                host.WaitText("textBoxMSVChnl2", "100000");
            }
        }

        [Fact]
        public void ColdJunctionTemperatureIsPolled()
        {
            using (var host = PanelHost<UCFlex4011>.Started(Bus.Unit4011))
            {
                // The cold-junction temperature is shown with one decimal, 25.3, and is refilled
                // by polling alone after the blank.
                host.WaitText("textBoxColdTemperature", "25.3");
                host.Blank("textBoxColdTemperature");
                host.WaitText("textBoxColdTemperature", "25.3");
            }
        }

        [Fact]
        public void CalibratedValuesArePolled()
        {
            using (var host = PanelHost<UCFlex4011>.Started(Bus.Unit4011))
            {
                // Calibrated values, including the negative -32, are refilled by polling without
                // any click.
                host.WaitText("textBoxCalibedMSVChnl2", "1000");
                host.Blank("textBoxCalibedMSVChnl0", "textBoxCalibedMSVChnl1", "textBoxCalibedMSVChnl2");
                host.WaitText("textBoxCalibedMSVChnl0", "251");
                host.WaitText("textBoxCalibedMSVChnl1", "-32");
                host.WaitText("textBoxCalibedMSVChnl2", "1000");
            }
        }

        [Fact]
        public void CalibValueReadShowsValues()
        {
            using (var host = PanelHost<UCFlex4011>.Started(Bus.Unit4011))
            {
                // Channel 1's negative seed, -20, is the one re-read; channel 0's 10 is checked as
                // the same read left it.
                Reread(host, "buttonGetCalibedValue", "textBoxCalibValueChnl1", "-20");
                Assert.Equal("10", host.Text("textBoxCalibValueChnl0"));
            }
        }

        [Fact]
        public void CalibValueSetWritesAndRereads()
        {
            using (var host = PanelHost<UCFlex4011>.Started(Bus.Unit4011))
            {
                host.WaitText("textBoxCalibValueChnl0", "10");
                host.SetText("textBoxCalibValueChnl7", "-42");
                PressSetAndBlank(host, "buttonSetCalibedValue", "textBoxCalibValueChnl7");
                host.WaitMessage("设置校准值成功");
                // Channel 7's register is 0x0030 + 7 = 0x0037; the short cast reads it as signed,
                // so -42 matches.
                Assert.Equal(-42, (short)Bus.Value(Bus.Unit4011, 'h', 0x0037));
                host.WaitText("textBoxCalibValueChnl7", "-42");
            }
        }

        [Fact]
        public void FilterOrderReadShowsOrders()
        {
            using (var host = PanelHost<UCFlex4011>.Started(Bus.Unit4011))
            {
                // Channel 2's filter order is re-read as "15次滤波", and channel 0 shows "3次滤波" from
                // the same read.
                Reread(host, "buttonGetFilterOrder", "comboBoxFilterOrderChnl2", "15次滤波");
                Assert.Equal("3次滤波", host.Text("comboBoxFilterOrderChnl0"));
            }
        }

        [Fact]
        public void FilterOrderSetWritesAndRereads()
        {
            using (var host = PanelHost<UCFlex4011>.Started(Bus.Unit4011))
            {
                host.WaitText("comboBoxFilterOrderChnl0", "3次滤波");
                Choose(host, "comboBoxFilterOrderChnl7", "9次滤波");
                PressSetAndBlank(host, "buttonSetFilterOrder", "comboBoxFilterOrderChnl7");
                host.WaitMessage("设置滤波次数成功");
                // Filter order 9 on channel 7 lands at 0x0070 + 7 = 0x0077.
                Assert.Equal(9, Bus.Value(Bus.Unit4011, 'h', 0x0077));
                host.WaitText("comboBoxFilterOrderChnl7", "9次滤波");
            }
        }

        [Fact]
        public void SensorTypeReadShowsTypes()
        {
            using (var host = PanelHost<UCFlex4011>.Started(Bus.Unit4011))
            {
                // Sensor types are compared by item text, including the Chinese type labels.
                Reread(host, "buttonGetSensorType", "comboBoxSensorTypeChnl2", "+ 4~20mA(电流)");
                Assert.Equal("K 型(热电偶)", host.Text("comboBoxSensorTypeChnl0"));
                Assert.Equal("+/-50mV(电压)", host.Text("comboBoxSensorTypeChnl1"));
            }
        }

        [Fact]
        public void SensorTypeSetWritesAndRereads()
        {
            using (var host = PanelHost<UCFlex4011>.Started(Bus.Unit4011))
            {
                host.WaitText("comboBoxSensorTypeChnl0", "K 型(热电偶)");
                Choose(host, "comboBoxSensorTypeChnl7", "+ 4~20mA(电流)");
                PressSetAndBlank(host, "buttonSetSensorType", "comboBoxSensorTypeChnl7");
                host.WaitMessage("设置传感器类型成功");
                // The chosen item is stored as 15 at 0x0067, while channel 0's register 0x0060
                // keeps 1.
                Assert.Equal(15, Bus.Value(Bus.Unit4011, 'h', 0x0067));
                Assert.Equal(1, Bus.Value(Bus.Unit4011, 'h', 0x0060));
                host.WaitText("comboBoxSensorTypeChnl7", "+ 4~20mA(电流)");
            }
        }

        [Fact]
        public void SensorTypeAllSetsEveryChannelComboOnly()
        {
            using (var host = PanelHost<UCFlex4011>.Started(Bus.Unit4011))
            {
                host.WaitText("comboBoxSensorTypeChnl0", "K 型(热电偶)");
                // The All combo only copies the item text into the eight channel combos.
                Choose(host, "comboBoxSensorTypeAll", "T 型(热电偶)");
                for (int i = 0; i < 8; i++)
                {
                    Assert.Equal("T 型(热电偶)", host.Text("comboBoxSensorTypeChnl" + i));
                }
                // After 300 ms of pumping, 0x0060 still holds 1, so choosing the All item by
                // itself sends nothing to the module.
                PanelHost<UCFlex4011>.Pump(300);
                Assert.Equal(1, Bus.Value(Bus.Unit4011, 'h', 0x0060));
            }
        }

        [Fact]
        public void ChannelEnableReadShowsStates()
        {
            using (var host = PanelHost<UCFlex4011>.Started(Bus.Unit4011))
            {
                // Channel 1 is seeded disabled, between two enabled channels, so the read must
                // tell them apart.
                Reread(host, "buttonGetChannelCfg", "comboBoxChnlEnableChnl1", "通道禁用");
                Assert.Equal("通道使能", host.Text("comboBoxChnlEnableChnl0"));
                Assert.Equal("通道使能", host.Text("comboBoxChnlEnableChnl2"));
            }
        }

        [Fact]
        public void ChannelEnableSetWritesAndRereads()
        {
            using (var host = PanelHost<UCFlex4011>.Started(Bus.Unit4011))
            {
                host.WaitText("comboBoxChnlEnableChnl0", "通道使能");
                Choose(host, "comboBoxChnlEnableChnl7", "通道使能");
                PressSetAndBlank(host, "buttonSetChannelCfg", "comboBoxChnlEnableChnl7");
                host.WaitMessage("设置通道使能成功");
                // Enabling channel 7 writes 1 at 0x0100 + 7 = 0x0107.
                Assert.Equal(1, Bus.Value(Bus.Unit4011, 'h', 0x0107));
                host.WaitText("comboBoxChnlEnableChnl7", "通道使能");
            }
        }

        [Fact]
        public void ModuleCfgReadShowsConfig()
        {
            using (var host = PanelHost<UCFlex4011>.Started(Bus.Unit4011))
            {
                // The acquisition rate and cold-junction setting come from the same Get click.
                Reread(host, "buttonGetModuleCfg", "comboBoxModuleCfgAcqFreq", "40ms/通道");
                Assert.Equal("开启热电偶冷端补偿", host.Text("comboBoxModuleCfgCJC"));
            }
        }

        [Fact]
        public void ModuleCfgSetWritesAndRereads()
        {
            using (var host = PanelHost<UCFlex4011>.Started(Bus.Unit4011))
            {
                host.WaitText("comboBoxModuleCfgAcqFreq", "40ms/通道");
                Choose(host, "comboBoxModuleCfgOpenCirDetect", "开启热电偶断线检测");
                PressSetAndBlank(host, "buttonSetModuleCfg", "comboBoxModuleCfgOpenCirDetect");
                host.WaitMessage("设置参数配置成功");
                // Open-circuit detection is stored as 1 at 0x0232, while 0x0231 keeps 4, the value
                // that was read.
                Assert.Equal(1, Bus.Value(Bus.Unit4011, 'h', 0x0232));
                Assert.Equal(4, Bus.Value(Bus.Unit4011, 'h', 0x0231));
                host.WaitText("comboBoxModuleCfgOpenCirDetect", "开启热电偶断线检测");
            }
        }

        [Fact]
        public void RefreshAllRereadsEveryGroup()
        {
            using (var host = PanelHost<UCFlex4011>.Started(Bus.Unit4011))
            {
                // Waiting for the module config means the start has shown it, so no late start
                // reply can refill the blanked fields.
                host.WaitText("comboBoxModuleCfgCJC", "开启热电偶冷端补偿");
                host.Blank("textBoxDeviceInfo", "textBoxDeviceSerNo", "textBoxUsartAddress", "textBoxCalibValueChnl0",
                    "comboBoxFilterOrderChnl0", "comboBoxSensorTypeChnl0", "comboBoxChnlEnableChnl0", "comboBoxModuleCfgCJC");
                // One refresh click must refill a field from each of the eight blanked groups.
                host.Click("buttonRefreshAllParams");
                host.WaitText("textBoxDeviceInfo", "Flex4011 Ver1.0 1.0");
                host.WaitText("textBoxDeviceSerNo", "1068");
                host.WaitText("textBoxUsartAddress", "2");
                host.WaitText("textBoxCalibValueChnl0", "10");
                host.WaitText("comboBoxFilterOrderChnl0", "3次滤波");
                host.WaitText("comboBoxSensorTypeChnl0", "K 型(热电偶)");
                host.WaitText("comboBoxChnlEnableChnl0", "通道使能");
                host.WaitText("comboBoxModuleCfgCJC", "开启热电偶冷端补偿");
            }
        }

        [Fact]
        public void UnansweredUnitShowsFailureStatus()
        {
            using (var host = new PanelHost<UCFlex4011>())
            {
                host.Start(9);
                // Only the word for failure is matched, so any failed read at the unanswered unit
                // passes.
                host.WaitFor(() => host.Status().Contains("失败"), "a failure status");
                // Only the status changes: the box turns red and the identity stays empty.
                Assert.Equal(Color.Red, host.Find<TextBox>("textBoxCurrentStatus").BackColor);
                Assert.Equal("", host.Text("textBoxDeviceInfo"));
            }
            // Its worker ends the request that was waiting for an answer before the next test opens the port.
            PanelHost<UCFlex4011>.Pump(700);
        }

        [Fact]
        public void BadInputIsRefusedAndNothingWritten()
        {
            using (var host = PanelHost<UCFlex4011>.Started(Bus.Unit4011))
            {
                host.WaitText("comboBoxUsartStopBits", "1位");
                host.WaitText("textBoxCalibValueChnl0", "10");
                // Both inputs are non-numeric, and each Set must give its own refusal message.
                host.SetText("textBoxUsartAddress", "x");
                host.SetText("textBoxCalibValueChnl0", "ten");
                host.Click("buttonSetUsart");
                host.Click("buttonSetCalibedValue");
                host.WaitMessage("输入错误!");
                host.WaitMessage("值错误，请重新输入");
                // A combo box with no selection, as at load, is refused too.
                host.SetText("textBoxUsartAddress", "9");
                host.Blank("comboBoxUsartParity", "comboBoxSensorTypeChnl3");
                host.Click("buttonSetUsart");
                host.Click("buttonSetSensorType");
                // Each message kind is counted twice over the four refusals, and the address (2)
                // and channel 0's calibration (10) keep their seeded registers.
                Assert.Equal(2, host.Messages.FindAll(m => m.Contains("输入错误!")).Count);
                Assert.Equal(2, host.Messages.FindAll(m => m.Contains("值错误，请重新输入")).Count);
                Assert.Equal(2, Bus.Value(Bus.Unit4011, 'h', 0x0200));
                Assert.Equal(10, Bus.Value(Bus.Unit4011, 'h', 0x0030));
            }
        }

        /// <summary>Waits for the value the start read, empties it, presses BUTTON and waits for it again.</summary>
        internal static void Reread<T>(PanelHost<T> host, string button, string name, string expected) where T : UserControl, ICommController, new()
        {
            // Waiting first ensures the start read has filled the field, so the blank below cannot
            // be undone by a late start reply.
            host.WaitText(name, expected);
            host.Blank(name);
            host.Click(button);
            host.WaitText(name, expected);
        }

        internal static void Choose<T>(PanelHost<T> host, string name, string item) where T : UserControl, ICommController, new()
        {
            ComboBox comboBox = host.Find<ComboBox>(name);
            // FindStringExact returns -1 for a missing item, which clears the selection, and the
            // assert then fails on the text.
            comboBox.SelectedIndex = comboBox.FindStringExact(item);
            Assert.Equal(item, comboBox.Text);
        }

        /// <summary>
        /// Presses a Set button (its request takes the values at once) and empties NAME before any
        /// reply can be shown: only the panel's re-read after the write can fill it again.
        /// </summary>
        internal static void PressSetAndBlank<T>(PanelHost<T> host, string button, string name) where T : UserControl, ICommController, new()
        {
            // PerformClick starts the Set, whose request already holds the values, so blanking
            // right after it does not change what is written.
            host.Find<Button>(button).PerformClick();
            host.Blank(name);
        }

        /// <summary>
        /// Answers FormDeviceCommParams once it is open, as a user would: picks the bus port, types
        /// the unit address and presses 确定; closes it when the port is not offered.
        /// </summary>
        internal static Timer AnswerCommParams(int unit)
        {
            // A Windows Forms timer ticks on the UI thread, which keeps dispatching messages while
            // the dialog runs modally.
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += (sender, e) =>
            {
                FormDeviceCommParams dialog = Application.OpenForms.OfType<FormDeviceCommParams>().FirstOrDefault();
                // Ticks before the dialog is open and visible do nothing, so the timer can be
                // started before the click.
                if (dialog == null || !dialog.Visible)
                {
                    return;
                }
                // Stopping first keeps a later tick from acting on the same dialog a second time.
                timer.Stop();
                ComboBox port = (ComboBox)dialog.Controls.Find("comboBoxCommPort", true)[0];
                port.SelectedIndex = port.FindStringExact(Bus.Port);
                // If Bus.Port is not offered, closing the dialog ends the wait instead of leaving
                // it open.
                if (port.SelectedIndex < 0)
                {
                    dialog.Close();
                    return;
                }
                dialog.Controls.Find("textBoxModbusAddress", true)[0].Text = unit.ToString();
                ((Button)dialog.Controls.Find("buttonOK", true)[0]).PerformClick();
            };
            timer.Start();
            return timer;
        }
    }
}
