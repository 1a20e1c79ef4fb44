/*
 * Drives the UCFlex4025 panel through PanelHost against Bus.Unit4025 and checks start, stop,
 * refresh and each Get and Set button. Read checks first empty a control or move its selection,
 * then press a button and wait until the control shows the expected text or combo value again.
 * Write checks fill the controls and press a Set button through ClickSet, which waits for a new
 * message box. They then read the holding registers back with Bus.Value. Each write test ends by
 * writing the original values back, so the registers again hold what the static arrays describe.
 * Most tests begin with StartAndLoad, so no start read can overwrite a control after the test has
 * set it.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Com.DrasaRen.FlexOneSet.GUI.Flex4025;
using Xunit;

namespace FlexOneSet.Tests
{
    /// <summary>The Flex4025 panel against unit 5 of the stand-in bus, seeded by tests/seeds/Flex4025.txt.</summary>
    public class Flex4025Tests
    {
        /// <summary>
        /// Identity text expected in textBoxDeviceInfo, shared by the start, refresh and
        /// identity-button tests.
        /// </summary>
        private const string Identity = "Flex4025 Ver1.0 1.0";
        /// <summary>
        /// Expected text of textBoxMSVChnl0 to 15, one entry per channel. The entries span
        /// int.MinValue to int.MaxValue and the 16-bit edges 65535, 65536 and -65536, so a channel
        /// passes only if the whole 32-bit value is shown.
        /// </summary>
        private static readonly int[] Msv = { -3900000, -950000, -220000, 2600000, 0, 1, -1, 65535, 65536, -65536, 123456, -123456, 2147483647, -2147483648, 1000, -1000 };
        /// <summary>
        /// Expected calibrated values per channel; they all lie within the short range, from -32768
        /// to 32767.
        /// </summary>
        private static readonly int[] CalibedMsv = { 250, -125, 1000, 0, -400, 8500, 1, -1, 32767, -32768, 12, 34, 56, 78, 90, -90 };
        /// <summary>
        /// Calibration values per channel, matching registers 0x0040 to 0x004F.
        /// WriteCalibrationValues derives its new values from these and then writes these back.
        /// </summary>
        private static readonly int[] CalibValue = { 10, -10, 0, 100, -100, 5, -5, 32767, -32768, 1, 2, 3, 4, 5, 6, 7 };
        /// <summary>
        /// Sensor type codes expected as SelectedValue of comboBoxSensorTypeChnl0 to 15; these are
        /// the values of registers 0x0060 onward.
        /// </summary>
        private static readonly int[] SensorType = { 0, 3, 5, 7, 9, 11, 13, 15, 17, 19, 21, 23, 25, 27, 29, 37 };
        /// <summary>
        /// Filter orders for registers 0x0080 onward: 1 to 15 for channels 0 to 14, and 0 for
        /// channel 15.
        /// </summary>
        private static readonly int[] FilterOrder = { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15, 0 };
        /// <summary>
        /// The five serial combo boxes, in the order the comboValues array of AssertUsart follows.
        /// </summary>
        private static readonly string[] UsartCombos = { "comboBoxUsartBaudrate", "comboBoxUsartProtocol", "comboBoxUsartParity", "comboBoxUsartDataBits", "comboBoxUsartStopBits" };

        [Fact]
        public void StartShowsIdentityAndMeasuredValues()
        {
            using (var host = new PanelHost<UCFlex4025>())
            {
                // The comm-params text is asserted right away, without waiting, so it must already
                // be filled when Start returns.
                host.Start(Bus.Unit4025);
                Assert.StartsWith("设备地址:5 协议:Modbus-RTU", host.Text("textBoxCommParams"));
                host.WaitText("textBoxDeviceInfo", Identity);
                WaitTexts(host, "textBoxMSVChnl", Msv);
                // While the panel is running, the start button stays disabled.
                Assert.False(host.Find<Button>("buttonStartComm").Enabled);
            }
        }

        [Fact]
        public void StopEndsPolling()
        {
            using (var host = new PanelHost<UCFlex4025>())
            {
                StartAndLoad(host);
                host.Click("buttonStopComm");
                Assert.False(host.Panel.IsRunning());
                Assert.True(host.Find<Button>("buttonStartComm").Enabled);
                Assert.False(host.Find<Button>("buttonStopComm").Enabled);
                // Empties channel 0 and pumps messages for 500 ms. A poll still running would
                // refill it, so the empty text shows that no read arrived after the stop.
                host.SetText("textBoxMSVChnl0", "");
                PanelHost<UCFlex4025>.Pump(500);
                Assert.Equal("", host.Text("textBoxMSVChnl0"));
            }
        }

        [Fact]
        public void RefreshAllRereadsTheModule()
        {
            using (var host = new PanelHost<UCFlex4025>())
            {
                StartAndLoad(host);
                // Both boxes are emptied, so both waits pass only if the refresh reads identity
                // and module info again.
                host.SetText("textBoxDeviceInfo", "");
                host.SetText("textBoxDeviceSerNo", "");
                host.Click("buttonRefreshAllParams");
                host.WaitText("textBoxDeviceInfo", Identity);
                host.WaitText("textBoxDeviceSerNo", "1234");
            }
        }

        [Fact]
        public void DeviceIdentityButtonReadsIdentity()
        {
            using (var host = new PanelHost<UCFlex4025>())
            {
                StartAndLoad(host);
                host.SetText("textBoxDeviceInfo", "");
                host.Click("buttonGetDeviceInfo");
                host.WaitText("textBoxDeviceInfo", Identity);
            }
        }

        [Fact]
        public void DeviceInfoButtonReadsManufactureDateAndSerial()
        {
            using (var host = new PanelHost<UCFlex4025>())
            {
                StartAndLoad(host);
                host.SetText("textBoxDeviceManuDate", "");
                host.SetText("textBoxDeviceManuTime", "");
                host.SetText("textBoxDeviceSerNo", "");
                host.Click("buttonGetModInfo");
                host.WaitText("textBoxDeviceManuDate", "2024-3-15");
                host.WaitText("textBoxDeviceManuTime", "14:30");
                host.WaitText("textBoxDeviceSerNo", "1234");
            }
        }

        [Fact]
        public void ReadSerialParamsOfPort0()
        {
            using (var host = new PanelHost<UCFlex4025>())
            {
                StartAndLoad(host);
                // Every text box and serial combo is emptied, with SelectedIndex -1 for the
                // combos, so each value checked afterwards must come from this read.
                host.SetText("textBoxUsartAddress", "");
                host.SetText("textBoxUsartAddressSwitch", "");
                host.SetText("textBoxUsartResponseDelay", "");
                host.SetText("textBoxUsartActiveOutputInterval", "");
                foreach (string combo in UsartCombos)
                {
                    host.Find<ComboBox>(combo).SelectedIndex = -1;
                }
                host.Click("buttonGetUsart");
                host.WaitText("textBoxUsartAddress", "5");
                host.WaitText("textBoxUsartAddressSwitch", "5");
                // In UsartCombos order: baudrate 3, protocol 2, parity 1, data bits 1, stop bits
                // 1, with response delay "10" and interval "60".
                AssertUsart(host, new[] { 3, 2, 1, 1, 1 }, "10", "60");
            }
        }

        [Fact]
        public void PortSelectorReadsSerialParamsOfPort1()
        {
            using (var host = new PanelHost<UCFlex4025>())
            {
                StartAndLoad(host);
                ComboBox port = host.Find<ComboBox>("comboBoxDevicePort");
                port.SelectedIndex = 1;
                // Setting SelectedIndex from code does not raise DropDownClosed, so the protected
                // OnDropDownClosed is invoked by reflection to raise it. The panel then reads port
                // 1 with no Get button pressed.
                typeof(ComboBox).GetMethod("OnDropDownClosed", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(port, new object[] { EventArgs.Empty });
                // Port 1 answers with address 17, unlike port 0's 5.
                host.WaitText("textBoxUsartAddress", "17");
                AssertUsart(host, new[] { 5, 1, 2, 1, 0 }, "20", "100");
            }
        }

        [Fact]
        public void WriteSerialParamsOfPort0()
        {
            using (var host = new PanelHost<UCFlex4025>())
            {
                StartAndLoad(host);
                WriteUsart(host, "9", 4, "30");
                host.WaitText("textBoxUsartAddress", "9");
                // The test changed only the address, baudrate and delay. 0x0202 still holds 2 and
                // 0x0207 still holds 60, the protocol and interval values read earlier, so fields
                // the test left alone are written back unchanged.
                Assert.Equal(30, Bus.Value(Bus.Unit4025, 'h', 0x0206));
                Assert.Equal(2, Bus.Value(Bus.Unit4025, 'h', 0x0202));
                Assert.Equal(60, Bus.Value(Bus.Unit4025, 'h', 0x0207));
                Assert.Contains(host.Messages, m => m.Contains("设置串口通信参数成功"));
                // Writes the values read at start back: address 5, baudrate 3, delay 10.
                WriteUsart(host, "5", 3, "10");
            }
        }

        [Fact]
        public void ReadRealTimeCalibratedValues()
        {
            using (var host = new PanelHost<UCFlex4025>())
            {
                StartAndLoad(host);
                host.Click("buttonGetCalibedMSV");
                WaitTexts(host, "textBoxCalibedMSVChnl", CalibedMsv);
            }
        }

        [Fact]
        public void ReadCalibrationValues()
        {
            using (var host = new PanelHost<UCFlex4025>())
            {
                StartAndLoad(host);
                // Only channel 0 is emptied; it is waited on first, so the wait cannot pass on the
                // start-read value.
                host.SetText("textBoxCalibValueChnl0", "");
                host.Click("buttonGetCalibedValue");
                WaitTexts(host, "textBoxCalibValueChnl", CalibValue);
            }
        }

        [Fact]
        public void WriteCalibrationValues()
        {
            using (var host = new PanelHost<UCFlex4025>())
            {
                StartAndLoad(host);
                // Integer division truncates toward zero: 10 gives -5-3 = -8, 5 gives -2-3 = -5,
                // 32767 gives -16386, -32768 gives 16381. Every result stays in the short range.
                // Only -2 would map to itself, and CalibValue has no -2, so each channel changes.
                int[] values = CalibValue.Select(v => -v / 2 - 3).ToArray();
                WriteCalibValues(host, values);
                WaitTexts(host, "textBoxCalibValueChnl", values);
                Assert.Contains(host.Messages, m => m.Contains("设置校准值成功"));
                WriteCalibValues(host, CalibValue);
            }
        }

        [Fact]
        public void ReadSensorTypes()
        {
            using (var host = new PanelHost<UCFlex4025>())
            {
                StartAndLoad(host);
                // Moves channel 15 to the first item, so its wait needs the re-read to restore
                // SelectedValue 37.
                host.Find<ComboBox>("comboBoxSensorTypeChnl15").SelectedIndex = 0;
                host.Click("buttonGetSensorType");
                WaitCombos(host, "comboBoxSensorTypeChnl", SensorType);
            }
        }

        [Fact]
        public void WriteSensorTypes()
        {
            using (var host = new PanelHost<UCFlex4025>())
            {
                StartAndLoad(host);
                // For example 0 gives 36, 3 gives 35 and 37 gives 36-18 = 18, so every new type
                // lies between 18 and 36.
                int[] types = SensorType.Select(t => 36 - t / 2).ToArray();
                WriteCombos(host, "comboBoxSensorTypeChnl", "buttonSetSensorType", 0x0060, types);
                WaitCombos(host, "comboBoxSensorTypeChnl", types);
                Assert.Contains(host.Messages, m => m.Contains("设置传感器类型成功"));
                WriteCombos(host, "comboBoxSensorTypeChnl", "buttonSetSensorType", 0x0060, SensorType);
            }
        }

        [Fact]
        public void ReadFilterOrders()
        {
            using (var host = new PanelHost<UCFlex4025>())
            {
                StartAndLoad(host);
                // Channel 0 moves to the first item before the read; WaitCombos then needs
                // SelectedValue 1 for it.
                host.Find<ComboBox>("comboBoxFilterOrderChnl0").SelectedIndex = 0;
                host.Click("buttonGetFilterOrder");
                WaitCombos(host, "comboBoxFilterOrderChnl", FilterOrder);
            }
        }

        [Fact]
        public void WriteFilterOrdersSetForAllChannels()
        {
            using (var host = new PanelHost<UCFlex4025>())
            {
                StartAndLoad(host);
                // Choosing index 6 in the "all" combo fills every channel combo with value 6
                // before any button is pressed. WaitCombos checks that first, then Set writes 6 to
                // 0x0080 through 0x008F.
                host.Find<ComboBox>("comboBoxFilterOrderAll").SelectedIndex = 6;
                int[] orders = Enumerable.Repeat(6, 16).ToArray();
                WaitCombos(host, "comboBoxFilterOrderChnl", orders);
                ClickSet(host, "buttonSetFilterOrder");
                AssertRegisters(0x0080, orders);
                Assert.Contains(host.Messages, m => m.Contains("设置滤波次数成功"));
                WriteCombos(host, "comboBoxFilterOrderChnl", "buttonSetFilterOrder", 0x0080, FilterOrder);
            }
        }

        [Fact]
        public void ButtonsAskToStartFirst()
        {
            using (var host = new PanelHost<UCFlex4025>())
            {
                // None of these buttons may reach the module before Start.
                string[] buttons = { "buttonRefreshAllParams", "buttonGetDeviceInfo", "buttonGetModInfo", "buttonGetUsart", "buttonSetUsart",
                    "buttonGetMSV", "buttonGetCalibedMSV", "buttonGetCalibedValue", "buttonSetCalibedValue",
                    "buttonGetSensorType", "buttonSetSensorType", "buttonGetFilterOrder", "buttonSetFilterOrder" };
                foreach (string button in buttons)
                {
                    host.Click(button);
                }
                // One "not started" message per button, so each button gives exactly one and none
                // of them starts communication.
                Assert.Equal(buttons.Length, host.Messages.Count(m => m.Contains("尚未启动通信")));
                Assert.False(host.Panel.IsRunning());
            }
        }

        [Fact]
        public void BadInputIsRefusedAndNothingWritten()
        {
            using (var host = new PanelHost<UCFlex4025>())
            {
                StartAndLoad(host);
                host.SetText("textBoxCalibValueChnl3", "abc");
                host.Click("buttonSetCalibedValue");
                Assert.Contains(host.Messages, m => m.Contains("值错误，请重新输入"));
                // An address of -1 is refused with the "input error" message.
                host.SetText("textBoxUsartAddress", "-1");
                host.Click("buttonSetUsart");
                Assert.Contains(host.Messages, m => m.Contains("输入错误!"));
                // A combo box with no selection, as at load, is refused too.
                host.SetText("textBoxUsartAddress", "9");
                host.Blank("comboBoxUsartParity", "comboBoxSensorTypeChnl3");
                host.Click("buttonSetUsart");
                host.Click("buttonSetSensorType");
                // Set serial reports an empty combo as "input error" and Set sensor type reports
                // it as "value error", so each count is 2: one from the bad text and one from the
                // empty combo.
                Assert.Equal(2, host.Messages.FindAll(m => m.Contains("输入错误!")).Count);
                Assert.Equal(2, host.Messages.FindAll(m => m.Contains("值错误，请重新输入")).Count);
                // The 500 ms pump gives any write that was sent time to land. Then 0x0043, channel
                // 3's calibration value, still holds CalibValue[3] = 100, and 0x0200 still holds
                // address 5.
                PanelHost<UCFlex4025>.Pump(500);
                Assert.Equal(100, Bus.Value(Bus.Unit4025, 'h', 0x0043));
                Assert.Equal(5, Bus.Value(Bus.Unit4025, 'h', 0x0200));
            }
        }

        [Fact]
        public void SilentModuleShowsReadAndWriteFailures()
        {
            using (var host = new PanelHost<UCFlex4025>())
            {
                // Unit 9 never answers, so every read fails and the status box turns red.
                host.Start(9);
                host.WaitFor(() => host.Status().Contains("失败"), "a failed read");
                Assert.Equal(System.Drawing.Color.Red, host.Find<TextBox>("textBoxCurrentStatus").BackColor);
                Assert.Equal("", host.Text("textBoxDeviceInfo"));
                // Every channel gets the valid "1", so the write passes the input checks and goes
                // to the bus, where it fails.
                for (int i = 0; i < 16; i++)
                {
                    host.SetText("textBoxCalibValueChnl" + i, "1");
                }
                host.Click("buttonSetCalibedValue");
                host.WaitFor(() => host.Messages.Any(m => m.Contains("设置校准值失败")), "a failed write", 30000);
                // the worker closes the port only after its current request has timed out
                host.Click("buttonStopComm");
                PanelHost<UCFlex4025>.Pump(1500);
            }
        }

        /// <summary>Starts the panel and waits for the last of its start reads (sensor types).</summary>
        private static void StartAndLoad(PanelHost<UCFlex4025> host)
        {
            host.Start(Bus.Unit4025);
            // SelectedIndex stays -1 until a value is loaded, so any index of 0 or more shows that
            // the read arrived.
            host.WaitFor(() => host.Find<ComboBox>("comboBoxSensorTypeChnl15").SelectedIndex >= 0, "the start reads");
        }

        private static void WaitTexts(PanelHost<UCFlex4025> host, string prefix, int[] values)
        {
            for (int i = 0; i < values.Length; i++)
            {
                // Waits channel by channel, so for a 16-entry array the controls prefix0 to
                // prefix15 must all match.
                host.WaitText(prefix + i, values[i].ToString());
            }
        }

        private static void WaitCombos(PanelHost<UCFlex4025> host, string prefix, int[] values)
        {
            for (int i = 0; i < values.Length; i++)
            {
                ComboBox combo = host.Find<ComboBox>(prefix + i);
                // object.Equals compares the boxed values, so SelectedValue must be an int equal
                // to values[i]; a long or string of the same number never matches.
                host.WaitFor(() => Equals(combo.SelectedValue, values[i]), prefix + i + " = " + values[i]);
            }
        }

        /// <summary>Presses a 设置 button and waits for the message box that shows the module's answer.</summary>
        private static void ClickSet(PanelHost<UCFlex4025> host, string button)
        {
            // The count taken before the click means any new message ends the wait, success or
            // failure; the callers check its text afterwards.
            int shown = host.Messages.Count;
            host.Click(button);
            host.WaitFor(() => host.Messages.Count > shown, "the answer to " + button);
        }

        private static void AssertRegisters(int address, int[] values)
        {
            for (int i = 0; i < values.Length; i++)
            {
                // The unchecked cast reads the low 16 bits as signed, so a register holding 65528
                // compares equal to -8.
                Assert.Equal(values[i], unchecked((short)Bus.Value(Bus.Unit4025, 'h', address + i)));
            }
        }

        private static void WriteCombos(PanelHost<UCFlex4025> host, string prefix, string button, int address, int[] values)
        {
            for (int i = 0; i < values.Length; i++)
            {
                // Selects by SelectedValue, not index, so each value must exist among the combo's
                // items.
                host.Find<ComboBox>(prefix + i).SelectedValue = values[i];
            }
            ClickSet(host, button);
            AssertRegisters(address, values);
        }

        private static void WriteCalibValues(PanelHost<UCFlex4025> host, int[] values)
        {
            for (int i = 0; i < values.Length; i++)
            {
                host.SetText("textBoxCalibValueChnl" + i, values[i].ToString());
            }
            ClickSet(host, "buttonSetCalibedValue");
            // One register per channel, starting at 0x0040 for channel 0.
            AssertRegisters(0x0040, values);
        }

        private static void WriteUsart(PanelHost<UCFlex4025> host, string address, int baudrate, string responseDelay)
        {
            host.SetText("textBoxUsartAddress", address);
            host.Find<ComboBox>("comboBoxUsartBaudrate").SelectedValue = baudrate;
            host.SetText("textBoxUsartResponseDelay", responseDelay);
            ClickSet(host, "buttonSetUsart");
            // Only the address at 0x0200 and the baudrate at 0x0201 are checked here; callers
            // check the other registers.
            AssertRegisters(0x0200, new[] { int.Parse(address), baudrate });
        }

        private static void AssertUsart(PanelHost<UCFlex4025> host, int[] comboValues, string responseDelay, string interval)
        {
            for (int i = 0; i < UsartCombos.Length; i++)
            {
                Assert.Equal(comboValues[i], host.Find<ComboBox>(UsartCombos[i]).SelectedValue);
            }
            Assert.Equal(responseDelay, host.Text("textBoxUsartResponseDelay"));
            Assert.Equal(interval, host.Text("textBoxUsartActiveOutputInterval"));
        }
    }
}
