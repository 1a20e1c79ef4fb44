/*
 * Tests the UCFlex4029 panel on Bus.Unit4029, mostly through PanelHost.Started, which returns an
 * already started host. Each test first waits for the value loaded at start. PressThenClear then
 * presses a Get or Set button and empties a shown control, so the next wait passes only once the
 * panel's reply fills it again. Write tests also read the holding registers back through
 * Bus.Value, checking the register they changed and a neighbour that must keep its old value. The
 * last two tests cover stopping and a module that never answers.
 */
using System.Drawing;
using System.Windows.Forms;
using Com.DrasaRen.FlexOneSet.GUI.Flex4029;
using Xunit;

namespace FlexOneSet.Tests
{
    /// <summary>Flex4029 panel against unit 6 of the stand-in bus, seeded by tests/seeds/Flex4029.txt.</summary>
    public class Flex4029Tests
    {
        /// <summary>
        /// Unit number used for every register read-back below.
        /// </summary>
        private const int Unit = Bus.Unit4029;

        private static void WaitValue(PanelHost<UCFlex4029> host, string combo, int expected)
        {
            // object.Equals on the boxed values: SelectedValue must be an int equal to expected.
            host.WaitFor(() => Equals(host.Find<ComboBox>(combo).SelectedValue, expected), combo + " = " + expected);
        }

        /// <summary>Presses BUTTON, then empties SHOWN before any reply is handled: only a re-read fills it again.</summary>
        private static void PressThenClear(PanelHost<UCFlex4029> host, string button, string shown)
        {
            // PerformClick raises Click on the button directly, and the control is emptied right
            // after.
            host.Find<Button>(button).PerformClick();
            host.Blank(shown);
        }

        [Fact]
        public void StartAndButtonShowIdentity()
        {
            using (var host = PanelHost<UCFlex4029>.Started(Bus.Unit4029))
            {
                host.WaitText("textBoxDeviceInfo", "Flex4029 Ver1.0 1.0");
                // The text was cleared after the press, so seeing the identity again proves the
                // button's own read answered.
                PressThenClear(host, "buttonGetDeviceInfo", "textBoxDeviceInfo");
                host.WaitText("textBoxDeviceInfo", "Flex4029 Ver1.0 1.0");
            }
        }

        [Fact]
        public void ModuleInfoIsRead()
        {
            using (var host = PanelHost<UCFlex4029>.Started(Bus.Unit4029))
            {
                host.WaitText("textBoxDeviceSerNo", "1234");
                PressThenClear(host, "buttonGetModInfo", "textBoxDeviceSerNo");
                host.WaitText("textBoxDeviceSerNo", "1234");
                // Date and time come from the same module-info read as the serial number, so they
                // are asserted without waiting.
                Assert.Equal("2024-3-15", host.Text("textBoxDeviceManuDate"));
                Assert.Equal("10:30", host.Text("textBoxDeviceManuTime"));
            }
        }

        [Fact]
        public void SerialSettingsOfPort0AreReadAtStart()
        {
            using (var host = PanelHost<UCFlex4029>.Started(Bus.Unit4029))
            {
                // Waits on the interval, then asserts the other port 0 fields directly, on the
                // assumption that they arrive from the same read.
                host.WaitText("textBoxUsartActiveOutputInterval", "100");
                Assert.Equal("6", host.Text("textBoxUsartAddress"));
                Assert.Equal(3, host.Find<ComboBox>("comboBoxUsartBaudrate").SelectedValue);
                Assert.Equal(0, host.Find<ComboBox>("comboBoxUsartProtocol").SelectedValue);
                Assert.Equal(1, host.Find<ComboBox>("comboBoxUsartDataBits").SelectedValue);
                Assert.Equal("5", host.Text("textBoxUsartResponseDelay"));
            }
        }

        [Fact]
        public void SerialSettingsOfPort1AreReadAndWritten()
        {
            using (var host = PanelHost<UCFlex4029>.Started(Bus.Unit4029))
            {
                host.WaitText("textBoxUsartAddress", "6");
                // Selecting index 1 and pressing Get reads port 1, which answers with address 7
                // and parity 1.
                host.Find<ComboBox>("comboBoxDevicePort").SelectedIndex = 1;
                host.Click("buttonGetUsart");
                host.WaitText("textBoxUsartAddress", "7");
                WaitValue(host, "comboBoxUsartParity", 1);

                host.SetText("textBoxUsartAddress", "9");
                host.Find<ComboBox>("comboBoxUsartBaudrate").SelectedValue = 4;
                PressThenClear(host, "buttonSetUsart", "textBoxUsartAddress");
                host.WaitText("textBoxUsartAddress", "9");
                // Port 1's registers start at 0x0220: address 9 there and baudrate 4 at 0x0221.
                // Port 0's address at 0x0200 keeps 6.
                Assert.Equal(9, Bus.Value(Unit, 'h', 0x0220));
                Assert.Equal(4, Bus.Value(Unit, 'h', 0x0221));
                Assert.Equal(6, Bus.Value(Unit, 'h', 0x0200));
                Assert.Contains(host.Messages, m => m.Contains("设置串口通信参数成功"));
            }
        }

        [Fact]
        public void DipSwitchAddressIsPolled()
        {
            using (var host = PanelHost<UCFlex4029>.Started(Bus.Unit4029))
            {
                host.WaitText("textBoxUsartAddressSwitch", "3");
            }
        }

        [Fact]
        public void MeasuredValuesOfAll16ChannelsArePolled()
        {
            // Values the bus holds for channels 0 to 15, including a negative one and 65536, which
            // needs more than 16 bits.
            int[] seeded = { 1234, -5678, 65536, 307, 407, 507, 607, 707, 807, 907, 1007, 1107, 1207, 1307, 1407, 1507 };
            using (var host = PanelHost<UCFlex4029>.Started(Bus.Unit4029))
            {
                host.Click("buttonGetMSV");
                // Channel 15 is waited on, then the others are compared directly, on the
                // assumption that they arrive with it.
                host.WaitText("textBoxMSVChnl15", "1507");
                for (int n = 0; n < 16; n++)
                {
                    Assert.Equal(seeded[n].ToString(), host.Text("textBoxMSVChnl" + n));
                }
            }
        }

        [Fact]
        public void ColdJunctionTemperatureIsPolled()
        {
            using (var host = PanelHost<UCFlex4029>.Started(Bus.Unit4029))
            {
                // The expected text "23.5" has a fractional part, unlike the integer channel
                // values.
                host.WaitText("textBoxColdTemperature", "23.5");
            }
        }

        [Fact]
        public void CalibratedValuesArePolled()
        {
            using (var host = PanelHost<UCFlex4029>.Started(Bus.Unit4029))
            {
                host.Click("buttonGetCalibedMSV");
                host.WaitText("textBoxCalibedMSVChnl15", "-5");
                Assert.Equal("200", host.Text("textBoxCalibedMSVChnl0"));
            }
        }

        [Fact]
        public void CalibrationValuesAreReadAndWritten()
        {
            using (var host = PanelHost<UCFlex4029>.Started(Bus.Unit4029))
            {
                host.WaitText("textBoxCalibValueChnl15", "-15");
                Assert.Equal("100", host.Text("textBoxCalibValueChnl0"));

                // "150.7" is accepted and loses its fraction: register 0x0045 (channel 5) gets
                // 150, and the re-read text shows "150".
                host.SetText("textBoxCalibValueChnl5", "150.7");
                PressThenClear(host, "buttonSetCalibedValue", "textBoxCalibValueChnl5");
                host.WaitText("textBoxCalibValueChnl5", "150");
                Assert.Equal(150, Bus.Value(Unit, 'h', 0x0045));
                Assert.Contains(host.Messages, m => m.Contains("设置校准值成功"));

                // Re-reading channel 0 still gives 100, so the write changed no other channel.
                PressThenClear(host, "buttonGetCalibedValue", "textBoxCalibValueChnl0");
                host.WaitText("textBoxCalibValueChnl0", "100");
            }
        }

        [Fact]
        public void SensorTypeIsReadAndSetForAllChannels()
        {
            using (var host = PanelHost<UCFlex4029>.Started(Bus.Unit4029))
            {
                WaitValue(host, "comboBoxSensorTypeChnl15", 16);
                Assert.Equal(1, host.Find<ComboBox>("comboBoxSensorTypeChnl0").SelectedValue);

                // Choosing 0x17 in the "all" combo applies it to every channel; 0x0060 and 0x006F,
                // the first and last channel registers, both get 0x17.
                host.Find<ComboBox>("comboBoxSensorTypeAll").SelectedValue = 0x17;
                PressThenClear(host, "buttonSetSensorType", "comboBoxSensorTypeChnl15");
                WaitValue(host, "comboBoxSensorTypeChnl15", 0x17);
                Assert.Equal(0x17, Bus.Value(Unit, 'h', 0x0060));
                Assert.Equal(0x17, Bus.Value(Unit, 'h', 0x006F));
                Assert.Contains(host.Messages, m => m.Contains("设置传感器类型成功"));

                PressThenClear(host, "buttonGetSensorType", "comboBoxSensorTypeChnl0");
                WaitValue(host, "comboBoxSensorTypeChnl0", 0x17);
            }
        }

        [Fact]
        public void FilterOrderIsReadAndSet()
        {
            using (var host = PanelHost<UCFlex4029>.Started(Bus.Unit4029))
            {
                WaitValue(host, "comboBoxFilterOrderChnl15", 15);
                Assert.Equal(0, host.Find<ComboBox>("comboBoxFilterOrderChnl0").SelectedValue);

                // Only channel 9 changes to 4, at 0x0089, while channel 8 at 0x0088 keeps its
                // loaded 8.
                host.Find<ComboBox>("comboBoxFilterOrderChnl9").SelectedValue = 4;
                PressThenClear(host, "buttonSetFilterOrder", "comboBoxFilterOrderChnl9");
                WaitValue(host, "comboBoxFilterOrderChnl9", 4);
                Assert.Equal(4, Bus.Value(Unit, 'h', 0x0089));
                Assert.Equal(8, Bus.Value(Unit, 'h', 0x0088));

                PressThenClear(host, "buttonGetFilterOrder", "comboBoxFilterOrderChnl15");
                WaitValue(host, "comboBoxFilterOrderChnl15", 15);
            }
        }

        [Fact]
        public void ChannelEnableIsReadAndSet()
        {
            using (var host = PanelHost<UCFlex4029>.Started(Bus.Unit4029))
            {
                WaitValue(host, "comboBoxChnlEnableChnl15", 0);
                Assert.Equal(1, host.Find<ComboBox>("comboBoxChnlEnableChnl14").SelectedValue);

                // Channel enable lives at 0x0100 plus the channel: channel 11 becomes 1 at 0x010B,
                // and channel 13 at 0x010D stays 0.
                host.Find<ComboBox>("comboBoxChnlEnableChnl11").SelectedValue = 1;
                PressThenClear(host, "buttonSetChannelCfg", "comboBoxChnlEnableChnl11");
                WaitValue(host, "comboBoxChnlEnableChnl11", 1);
                Assert.Equal(1, Bus.Value(Unit, 'h', 0x010B));
                Assert.Equal(0, Bus.Value(Unit, 'h', 0x010D));

                PressThenClear(host, "buttonGetChannelCfg", "comboBoxChnlEnableChnl14");
                WaitValue(host, "comboBoxChnlEnableChnl14", 1);
            }
        }

        [Fact]
        public void ModuleConfigIsReadAndSet()
        {
            using (var host = PanelHost<UCFlex4029>.Started(Bus.Unit4029))
            {
                WaitValue(host, "comboBoxModuleCfgAcqFreq", 5);
                Assert.Equal(1, host.Find<ComboBox>("comboBoxModuleCfgCJC").SelectedValue);
                Assert.Equal(1, host.Find<ComboBox>("comboBoxModuleCfgOpenCirDetect").SelectedValue);

                // The module config block: CJC at 0x0230 becomes 0, acquisition frequency at
                // 0x0231 becomes 13, and open-circuit detection at 0x0232 keeps 1.
                host.Find<ComboBox>("comboBoxModuleCfgCJC").SelectedValue = 0;
                host.Find<ComboBox>("comboBoxModuleCfgAcqFreq").SelectedValue = 13;
                PressThenClear(host, "buttonSetModuleCfg", "comboBoxModuleCfgAcqFreq");
                WaitValue(host, "comboBoxModuleCfgAcqFreq", 13);
                Assert.Equal(0, Bus.Value(Unit, 'h', 0x0230));
                Assert.Equal(13, Bus.Value(Unit, 'h', 0x0231));
                Assert.Equal(1, Bus.Value(Unit, 'h', 0x0232));
                Assert.Contains(host.Messages, m => m.Contains("设置参数配置成功"));

                PressThenClear(host, "buttonGetModuleCfg", "comboBoxModuleCfgCJC");
                WaitValue(host, "comboBoxModuleCfgCJC", 0);
            }
        }

        [Fact]
        public void RefreshAllRereadsTheDevice()
        {
            using (var host = PanelHost<UCFlex4029>.Started(Bus.Unit4029))
            {
                host.WaitText("textBoxDeviceSerNo", "1234");
                host.WaitText("textBoxCalibValueChnl0", "100");
                host.SetText("textBoxDeviceSerNo", "");
                // The serial number and channel 0's calibration value are both emptied, so both
                // waits show that refresh reads device info and calibration again.
                PressThenClear(host, "buttonRefreshAllParams", "textBoxCalibValueChnl0");
                host.WaitText("textBoxDeviceSerNo", "1234");
                host.WaitText("textBoxCalibValueChnl0", "100");
            }
        }

        [Fact]
        public void StopEndsCommunication()
        {
            using (var host = PanelHost<UCFlex4029>.Started(Bus.Unit4029))
            {
                host.WaitText("textBoxDeviceInfo", "Flex4029 Ver1.0 1.0");
                host.Click("buttonStopComm");
                Assert.False(host.Panel.IsRunning());
                Assert.True(host.Find<Button>("buttonStartComm").Enabled);
                Assert.False(host.Find<Button>("buttonStopComm").Enabled);

                // Once stopped, a Get button shows the "not started" message instead of reading.
                host.Click("buttonGetSensorType");
                Assert.Contains(host.Messages, m => m.Contains("尚未启动通信"));
            }
        }

        [Fact]
        public void InvalidInputIsNotWritten()
        {
            using (var host = PanelHost<UCFlex4029>.Started(Bus.Unit4029))
            {
                host.WaitText("textBoxCalibValueChnl0", "100");
                host.WaitText("textBoxUsartAddress", "6");

                host.SetText("textBoxCalibValueChnl0", "abc");
                host.Click("buttonSetCalibedValue");
                Assert.Contains(host.Messages, m => m.Contains("值错误，请重新输入"));

                // A non-numeric address is refused with the "input error" message.
                host.SetText("textBoxUsartAddress", "x");
                host.Click("buttonSetUsart");
                Assert.Contains(host.Messages, m => m.Contains("输入错误!"));

                // A combo box with no selection, as at load, is refused too.
                host.SetText("textBoxUsartAddress", "9");
                host.Blank("comboBoxUsartParity", "comboBoxSensorTypeChnl3");
                host.Click("buttonSetUsart");
                host.Click("buttonSetSensorType");
                // Each count is 2: one from the bad text and one from the empty combo, serial for
                // "input error" and sensor type for "value error".
                Assert.Equal(2, host.Messages.FindAll(m => m.Contains("输入错误!")).Count);
                Assert.Equal(2, host.Messages.FindAll(m => m.Contains("值错误，请重新输入")).Count);

                // After the pump, channel 0's calibration at 0x0040 still holds 100 and port 0's
                // address at 0x0200 still holds 6, so nothing was written.
                PanelHost<UCFlex4029>.Pump(300);
                Assert.Equal(100, Bus.Value(Unit, 'h', 0x0040));
                Assert.Equal(6, Bus.Value(Unit, 'h', 0x0200));
            }
        }

        [Fact]
        public void FailedReadShowsFailureStatus()
        {
            using (var host = new PanelHost<UCFlex4029>())
            {
                // Unit 9 never answers; this host is started by hand rather than through Started.
                host.Start(9);
                host.WaitFor(() => host.Status().Contains("失败"), "a failure status");
                Assert.Equal(Color.Red, host.Find<TextBox>("textBoxCurrentStatus").BackColor);
                Assert.Equal("", host.Text("textBoxDeviceInfo"));
            }
            // the worker finishes its timed-out request (up to ~1.3 s) before it frees the port
            PanelHost<UCFlex4029>.Pump(1500);
        }
    }
}
