/*
 * Drives the Flex3015 panel on its test bus unit through xunit facts and theories. Each test opens
 * the panel through Started, acts on controls by name through PanelHost, and checks two things:
 * what the panel shows, and what Bus.Value finds in the bus tables 'h' and 'c'. Read tests use
 * ReadsBack: confirm the value Start already showed, blank it, press the Get button and wait for
 * it to come back. A pass therefore proves that the button itself read the value. Write tests type
 * or select a value, press Set, then wait for the register and for the panel's re-read.
 * WaitChecked and WaitBus wrap PanelHost.WaitFor around predicates it evaluates again until they
 * hold.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Com.DrasaRen.FlexOneSet.GUI.Flex3015;
using Xunit;

namespace FlexOneSet.Tests
{
    public class Flex3015Tests
    {
        /// <summary>Starts the panel on unit 7 and waits until its first reads are shown: the polled
        /// output states (seeded DQ0 on) come only after every read Start queued.</summary>
        private static PanelHost<UCFlex3015> Started()
        {
            PanelHost<UCFlex3015> host = PanelHost<UCFlex3015>.Started(Bus.Unit3015);
            WaitChecked(host, "checkBoxStatusDQ0", true);
            return host;
        }

        /// <summary>Checks what Start read, clears it, clicks BUTTON and waits until it is read again.</summary>
        private static void ReadsBack(PanelHost<UCFlex3015> host, string button, string control, string expected)
        {
            // No wait is needed here: Started already waited for the output states, so the value
            // Start read is expected to be on screen.
            Assert.Equal(expected, host.Text(control));
            // Blanking before the click means the WaitText below can only succeed through the
            // button's own read, not through the value Start left behind.
            host.Blank(control);
            host.Click(button);
            host.WaitText(control, expected);
        }

        private static void WaitChecked(PanelHost<UCFlex3015> host, string name, bool on)
        {
            CheckBox box = host.Find<CheckBox>(name);
            // The check box's state and its ON/OFF caption must both match. The second argument
            // only names the condition for a failure message, e.g. "checkBoxStatusDQ0 ON".
            host.WaitFor(() => box.Checked == on && box.Text == (on ? "ON" : "OFF"), name + (on ? " ON" : " OFF"));
        }

        private static void WaitBus(PanelHost<UCFlex3015> host, char table, int address, int value)
        {
            // Polls the bus table directly, so the test waits for what the panel actually wrote
            // rather than what it displays. For example, ('h', 0x0067, 4) is described as "h
            // 0x0067 = 4".
            host.WaitFor(() => Bus.Value(Bus.Unit3015, table, address) == value, string.Format("{0} 0x{1:X4} = {2}", table, address, value));
        }

        [Fact]
        public void IdentityShowsFlex3015()
        {
            using (var host = Started())
            {
                ReadsBack(host, "buttonGetDeviceInfo", "textBoxDeviceInfo", "Flex3015 Ver1.0 1.0");
            }
        }

        [Fact]
        public void RefreshAllReadsTheParametersAgain()
        {
            using (var host = Started())
            {
                // Both fields are emptied with SetText, and the single refresh click must refill
                // both. That shows the refresh reaches at least the identity group and the
                // safe-value timeout group.
                host.SetText("textBoxDeviceInfo", "");
                host.SetText("textBoxSafeValueTimeOut", "");
                host.Click("buttonRefreshAllParams");
                host.WaitText("textBoxDeviceInfo", "Flex3015 Ver1.0 1.0");
                host.WaitText("textBoxSafeValueTimeOut", "30");
            }
        }

        [Fact]
        public void ModuleInfoShowsDateTimeAndSerialNumber()
        {
            using (var host = Started())
            {
                // Only the date is blanked and read again; the time and serial number are checked
                // as the same read left them.
                ReadsBack(host, "buttonGetModInfo", "textBoxDeviceManuDate", "2024-5-17");
                Assert.Equal("9:30", host.Text("textBoxDeviceManuTime"));
                Assert.Equal("1234", host.Text("textBoxDeviceSerNo"));
            }
        }

        [Fact]
        public void SerialParamsAreReadWithTheSwitchAddress()
        {
            using (var host = Started())
            {
                // ReadsBack blanks only the address, so the switch-address box is emptied here.
                // The later WaitText then shows that the same Get Usart read fills it too, with 7.
                host.SetText("textBoxUsartAddressSwitch", "");
                ReadsBack(host, "buttonGetUsart", "textBoxUsartAddress", "7");
                host.WaitText("textBoxUsartAddressSwitch", "7");
                Assert.Equal("9600bps", host.Text("comboBoxUsartBaudrate"));
                Assert.Equal("Modbus-RTU", host.Text("comboBoxUsartProtocol"));
                Assert.Equal("偶校验", host.Text("comboBoxUsartParity"));
                Assert.Equal("8位", host.Text("comboBoxUsartDataBits"));
                Assert.Equal("1位", host.Text("comboBoxUsartStopBits"));
                Assert.Equal("5", host.Text("textBoxUsartResponseDelay"));
            }
        }

        [Fact]
        public void SerialParamsAreWritten()
        {
            using (var host = Started())
            {
                // The leading zero matters: "0250" parses to 250. Seeing "250" in the box
                // afterwards proves the panel read the register back after writing, instead of
                // keeping the typed text.
                host.SetText("textBoxUsartActiveOutputInterval", "0250");
                host.Click("buttonSetUsart");
                host.WaitText("textBoxUsartActiveOutputInterval", "250");
                // Register 0x0207 takes the interval. Register 0x0201 still reads 3 because the
                // fields the test did not edit are sent with the values the start read put into
                // them.
                Assert.Equal(250, Bus.Value(Bus.Unit3015, 'h', 0x0207));
                Assert.Equal(3, Bus.Value(Bus.Unit3015, 'h', 0x0201));
                Assert.Contains(host.Messages, m => m.Contains("设置串口通信参数成功"));
            }
        }

        [Fact]
        public void MeasuredValuesAreShown()
        {
            using (var host = Started())
            {
                // Channel 1's seed is negative, -40, so the read is checked with a signed value;
                // channel 0 then shows 215 from the same read.
                ReadsBack(host, "buttonGetMSV", "textBoxMSVChnl1", "-40");
                Assert.Equal("215", host.Text("textBoxMSVChnl0"));
            }
        }

        [Fact]
        public void CalibrationValuesAreRead()
        {
            using (var host = Started())
            {
                // The calibration read, like the measured values, shows a negative seed, -2 on
                // channel 1, next to 3 on channel 0.
                ReadsBack(host, "buttonGetCalibedValue", "textBoxCalibValueChnl1", "-2");
                Assert.Equal("3", host.Text("textBoxCalibValueChnl0"));
            }
        }

        [Fact]
        public void CalibrationValuesAreWrittenTruncated()
        {
            using (var host = Started())
            {
                // "12.7" goes into channel 7. The re-read shows 12 and register 0x0047 (block
                // 0x0040 plus channel 7) holds 12, so the fraction is dropped rather than rounded
                // up to 13.
                host.SetText("textBoxCalibValueChnl7", "12.7");
                host.Click("buttonSetCalibedValue");
                host.WaitText("textBoxCalibValueChnl7", "12");
                Assert.Equal(12, Bus.Value(Bus.Unit3015, 'h', 0x0047));
            }
        }

        [Fact]
        public void SensorTypesAreRead()
        {
            using (var host = Started())
            {
                ReadsBack(host, "buttonGetSensorType", "comboBoxSensorTypeChnl1", "NTC_10K_3435");
                Assert.Equal("0-10V", host.Text("comboBoxSensorTypeChnl0"));
            }
        }

        [Fact]
        public void SensorTypeIsWritten()
        {
            using (var host = Started())
            {
                // SelectedValue 4 picks the item bound to 4. Channel 7's register is 0x0060 + 7 =
                // 0x0067, and the re-read must show that item's text, "0-5V".
                host.Find<ComboBox>("comboBoxSensorTypeChnl7").SelectedValue = 4;
                host.Click("buttonSetSensorType");
                WaitBus(host, 'h', 0x0067, 4);
                host.WaitFor(() => host.Messages.Exists(m => m.Contains("设置传感器类型成功")), "set message");
                host.WaitText("comboBoxSensorTypeChnl7", "0-5V");
            }
        }

        [Fact]
        public void FilterOrdersAreRead()
        {
            using (var host = Started())
            {
                ReadsBack(host, "buttonGetFilterOrder", "comboBoxFilterOrderChnl0", "4次滤波");
                Assert.Equal("不滤波", host.Text("comboBoxFilterOrderChnl1"));
            }
        }

        [Fact]
        public void FilterOrderIsWritten()
        {
            using (var host = Started())
            {
                // Filter value 9 on channel 7 goes to 0x0080 + 7 = 0x0087; the re-read shows the
                // item text "9次滤波".
                host.Find<ComboBox>("comboBoxFilterOrderChnl7").SelectedValue = 9;
                host.Click("buttonSetFilterOrder");
                WaitBus(host, 'h', 0x0087, 9);
                host.WaitFor(() => host.Messages.Exists(m => m.Contains("设置滤波次数成功")), "set message");
                host.WaitText("comboBoxFilterOrderChnl7", "9次滤波");
            }
        }

        [Fact]
        public void AllChannelsComboSetsEveryChannel()
        {
            // The host is never started, so this only checks that the All combos copy their
            // selection into every channel combo on the form itself.
            using (var host = new PanelHost<UCFlex3015>())
            {
                host.Find<ComboBox>("comboBoxSensorTypeAll").SelectedValue = 5;
                host.Find<ComboBox>("comboBoxFilterOrderAll").SelectedValue = 3;
                // All eight channels must follow: sensor value 5 shows as "0-10V" and filter value
                // 3 as "3次滤波" in each one.
                for (int i = 0; i < 8; i++)
                {
                    Assert.Equal("0-10V", host.Text("comboBoxSensorTypeChnl" + i));
                    Assert.Equal("3次滤波", host.Text("comboBoxFilterOrderChnl" + i));
                }
            }
        }

        [Theory]
        [InlineData("AlarmHigh", "800")]
        [InlineData("AlarmHighDeadBand", "20")]
        [InlineData("AlarmLow", "-100")]
        [InlineData("AlarmLowDeadBand", "15")]
        [InlineData("SetPoint", "250")]
        [InlineData("SetPointDeadBand", "10")]
        public void AlarmAndSetPointValuesAreRead(string block, string seeded)
        {
            using (var host = Started())
            {
                // Block names build both control names. For example, "AlarmHigh" gives
                // buttonGetAlarmHigh and textBoxAlarmHighChnl0, which Start filled with the seed
                // "800".
                ReadsBack(host, "buttonGet" + block, "textBox" + block + "Chnl0", seeded);
            }
        }

        [Theory]
        [InlineData("AlarmHigh", 0x0100)]
        [InlineData("AlarmHighDeadBand", 0x0110)]
        [InlineData("AlarmLow", 0x0120)]
        [InlineData("AlarmLowDeadBand", 0x0130)]
        [InlineData("SetPoint", 0x0140)]
        [InlineData("SetPointDeadBand", 0x0150)]
        public void AlarmAndSetPointValuesAreWritten(string block, int address)
        {
            using (var host = Started())
            {
                // Channels sit at consecutive registers from each block's base, so AlarmHigh
                // channel 7 is 0x0100 + 7 = 0x0107. "0123" turns into "123" only through the
                // re-read.
                host.SetText("textBox" + block + "Chnl7", "0123");
                host.Click("buttonSet" + block);
                host.WaitText("textBox" + block + "Chnl7", "123");
                Assert.Equal(123, Bus.Value(Bus.Unit3015, 'h', address + 7));
            }
        }

        [Fact]
        public void BadAlarmValueIsRefusedWithoutWriting()
        {
            using (var host = Started())
            {
                // "abc" does not parse as a number, so the Set is expected to be refused with a
                // value-error message.
                host.SetText("textBoxAlarmHighChnl0", "abc");
                host.Click("buttonSetAlarmHigh");
                host.WaitFor(() => host.Messages.Exists(m => m.Contains("值错误")), "value error message");
                // A combo box with no selection, as at load, is refused too.
                host.SetText("textBoxUsartAddress", "9");
                host.Blank("comboBoxUsartParity", "comboBoxSensorTypeChnl3");
                host.Click("buttonSetUsart");
                host.Click("buttonSetSensorType");
                // These asserts follow the clicks without any wait, so both refusals are expected
                // to be reported during the clicks, before any bus request.
                Assert.Contains(host.Messages, m => m.Contains("输入错误!"));
                Assert.Equal(2, host.Messages.FindAll(m => m.Contains("值错误")).Count);
                // AlarmHigh channel 0 still holds its seeded 800, so none of the refused inputs
                // reached the bus.
                Assert.Equal(800, Bus.Value(Bus.Unit3015, 'h', 0x0100));
            }
        }

        [Fact]
        public void DqLinkShowsTheChannelFromTheLowNibble()
        {
            using (var host = Started())
            {
                // DQ0 is linked to "AI-3" and DQ1 to "AI-2" by the seed; the Get button must
                // restore DQ0's combo after the blank.
                ReadsBack(host, "buttonGetAlmCfgDQ", "comboBoxAlmCfgDQ0", "AI-3");
                Assert.Equal("AI-2", host.Text("comboBoxAlmCfgDQ1"));
            }
        }

        [Fact]
        public void DqLinkIsWritten()
        {
            using (var host = Started())
            {
                // Value 5 on DQ7 lands at 0x00F0 + 7 = 0x00F7, and the re-read shows it as "AI-5".
                host.Find<ComboBox>("comboBoxAlmCfgDQ7").SelectedValue = 5;
                host.Click("buttonSetAlmCfgDQ");
                WaitBus(host, 'h', 0x00F7, 5);
                host.WaitFor(() => host.Messages.Exists(m => m.Contains("设置数字量输出关联通道成功")), "set message");
                host.WaitText("comboBoxAlmCfgDQ7", "AI-5");
            }
        }

        [Fact]
        public void ControlMethodAndSafeBitAreRead()
        {
            using (var host = Started())
            {
                // The click first clears DQ0's seeded safe bit on screen. The later wait for it to
                // be checked again then proves that the control-method read also sets this check
                // box.
                host.ClickCheckBox("checkBoxSafeValueDQ0");
                ReadsBack(host, "buttonGetCtrlMethod", "comboBoxCtrlMethodDQ0", "上限报警");
                WaitChecked(host, "checkBoxSafeValueDQ0", true);
                Assert.Equal("加热控制(ON/OFF方法)", host.Text("comboBoxCtrlMethodDQ1"));
                Assert.False(host.Find<CheckBox>("checkBoxSafeValueDQ1").Checked);
            }
        }

        [Fact]
        public void ControlMethodIsWritten()
        {
            using (var host = Started())
            {
                // DQ5 is written at 0x00E0 + 5 = 0x00E5 = 2, and DQ0's register at 0x00E0 must
                // read 67 after the Set.
                host.Find<ComboBox>("comboBoxCtrlMethodDQ5").SelectedValue = 2;
                host.Click("buttonSetCtrlMethod");
                WaitBus(host, 'h', 0x00E5, 2);
                Assert.Equal(67, Bus.Value(Bus.Unit3015, 'h', 0x00E0));
                host.WaitFor(() => host.Messages.Exists(m => m.Contains("设置数字量输出配置成功")), "set message");
                host.WaitText("comboBoxCtrlMethodDQ5", "制冷控制(ON/OFF方法)");
            }
        }

        [Fact]
        public void SafeValuesAreRead()
        {
            using (var host = Started())
            {
                // The click turns the seeded check off on screen, and the wait confirms that
                // before the Get button is pressed.
                host.ClickCheckBox("checkBoxSafeValueDQ0");
                WaitChecked(host, "checkBoxSafeValueDQ0", false);
                host.Click("buttonGetSafeValueDQ");
                WaitChecked(host, "checkBoxSafeValueDQ0", true);
                Assert.False(host.Find<CheckBox>("checkBoxSafeValueDQ1").Checked);
            }
        }

        [Fact]
        public void SafeValuesAreWrittenToTheirRegister()
        {
            using (var host = Started())
            {
                // DQ7's click adds bit 7 to DQ0's seeded bit 0: 0x80 | 0x01 = 0x81, all in the one
                // register 0x00D1.
                host.ClickCheckBox("checkBoxSafeValueDQ7");
                host.Click("buttonSetSafeValueDQ");
                WaitBus(host, 'h', 0x00D1, 0x81);
                host.WaitFor(() => host.Messages.Exists(m => m.Contains("设置开关量输出安全值成功")), "set message");
                WaitChecked(host, "checkBoxSafeValueDQ7", true);
            }
        }

        [Fact]
        public void OutputStatesAreRead()
        {
            using (var host = Started())
            {
                // Checked is set in code rather than through a click, so the Get read, or the
                // panel's polling, has to turn it back on.
                host.Find<CheckBox>("checkBoxStatusDQ0").Checked = false;
                host.Click("buttonGetStatusDQ");
                WaitChecked(host, "checkBoxStatusDQ0", true);
                Assert.False(host.Find<CheckBox>("checkBoxStatusDQ1").Checked);
            }
        }

        [Fact]
        public void OutputSwitchSetsTheCoilAndReadsBackChecked()
        {
            using (var host = Started())
            {
                host.ClickCheckBox("checkBoxStatusDQ3");
                // The bus coil changes first, which shows the click itself issued the write.
                WaitBus(host, 'c', 3, 1);
                // what the polled read shows, not what the click left
                host.Find<CheckBox>("checkBoxStatusDQ3").Checked = false;
                WaitChecked(host, "checkBoxStatusDQ3", true);
            }
        }

        [Fact]
        public void SafeValueTimeoutIsReadAndWritten()
        {
            using (var host = Started())
            {
                // The timeout is read as 30, then "045" is written: 45 lands at 0x00D0 and the box
                // shows the plain re-read value "45".
                ReadsBack(host, "buttonGetSafeValueTimeout", "textBoxSafeValueTimeOut", "30");
                host.SetText("textBoxSafeValueTimeOut", "045");
                host.Click("buttonSetSafeValueTimeout");
                host.WaitText("textBoxSafeValueTimeOut", "45");
                Assert.Equal(45, Bus.Value(Bus.Unit3015, 'h', 0x00D0));
            }
        }

        [Fact]
        public void StopEndsCommunication()
        {
            using (var host = Started())
            {
                host.Click("buttonStopComm");
                // Stopping takes effect within the click: IsRunning and the re-enabled Start
                // button are checked with no wait.
                Assert.False(host.Panel.IsRunning());
                Assert.True(host.Find<Button>("buttonStartComm").Enabled);
                host.Click("buttonGetDeviceInfo");
                host.WaitFor(() => host.Messages.Exists(m => m.Contains("尚未启动通信")), "not started message");
                host.ClickCheckBox("checkBoxStatusDQ3");
                // The first not-started message was waited for, but the second is counted at once.
                // So the refusal of a DQ switch click is reported within that click.
                Assert.Equal(2, host.Messages.FindAll(m => m.Contains("尚未启动通信")).Count);
            }
        }

        [Fact]
        public void FailedReadShowsTheFailureInRed()
        {
            using (var host = new PanelHost<UCFlex3015>())
            {
                // No module answers at unit 9, so the first system-information read fails.
                host.Start(9);
                host.WaitFor(() => host.Status().Contains("读取系统信息失败"), "failure status");
                // A failure turns the status box red, and the identity box stays empty because no
                // reply arrived.
                Assert.Equal(Color.Red, host.Find<TextBox>("textBoxCurrentStatus").BackColor);
                Assert.Equal("", host.Text("textBoxDeviceInfo"));
                // the worker ends its timed-out request and closes the port before the next test opens it
                host.Click("buttonStopComm");
                PanelHost<UCFlex3015>.Pump(1000);
            }
        }
    }
}
