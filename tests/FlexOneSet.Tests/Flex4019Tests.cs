/*
 * Runs the Flex4019 panel in a PanelHost against Bus.Unit4019 and checks each parameter group by
 * reading, writing, checking the bus and reading again. WaitChannels waits for per-channel boxes
 * built from a prefix. The all-channels combos are driven directly through SelectedIndex or
 * SelectedValue, and the test then asserts each of eight channels on the bus. Polled values are
 * only waited for, and the failure and refusal tests check status colour, message counts and that
 * no success message appears.
 */
using System.Drawing;
using System.Windows.Forms;
using Com.DrasaRen.FlexOneSet.GUI.Flex4019;
using Xunit;

namespace FlexOneSet.Tests
{
    // Values come from tests/seeds/Flex4019.txt. The stand-in keeps what a test writes for the rest of
    // the run, so a group's read and write share one test: the read is asserted before the write.
    // After a write the boxes are emptied and read again with the group's 读取 button.
    public class Flex4019Tests
    {
        /// <summary>
        /// Box names are the prefix plus "Chnl" plus the index, so passing three texts checks
        /// channels 0, 1 and 2 only, and no texts checks nothing.
        /// </summary>
        private static void WaitChannels(PanelHost<UCFlex4019> host, string prefix, params string[] texts)
        {
            for (int i = 0; i < texts.Length; i++)
            {
                host.WaitText(prefix + "Chnl" + i, texts[i]);
            }
        }

        [Fact]
        public void DeviceInfoShowsIdentity()
        {
            using (var host = PanelHost<UCFlex4019>.Started(Bus.Unit4019))
            {
                // Waiting for the identity from the start-up read before blanking keeps that read
                // from refilling the box instead of the button.
                host.WaitText("textBoxDeviceInfo", "Flex4019 Ver1.0 1.0");
                host.Blank("textBoxDeviceInfo");
                host.Click("buttonGetDeviceInfo");
                host.WaitText("textBoxDeviceInfo", "Flex4019 Ver1.0 1.0");
            }
        }

        [Fact]
        public void ModuleInfoShowsDateTimeAndSerial()
        {
            using (var host = PanelHost<UCFlex4019>.Started(Bus.Unit4019))
            {
                host.WaitText("textBoxDeviceSerNo", "1069");
                host.Blank("textBoxDeviceManuDate", "textBoxDeviceManuTime", "textBoxDeviceSerNo");
                host.Click("buttonGetModInfo");
                host.WaitText("textBoxDeviceManuDate", "2024-3-15");
                host.WaitText("textBoxDeviceManuTime", "10:30");
                host.WaitText("textBoxDeviceSerNo", "1069");
            }
        }

        [Fact]
        public void MeasuredValuesArePolled()
        {
            using (var host = PanelHost<UCFlex4019>.Started(Bus.Unit4019))
            {
                // Only the polling fills these boxes, so the test simply waits for the four seeded
                // values on channels 0 to 3.
                WaitChannels(host, "textBoxMSV", "1234", "-5678", "100000", "0");
            }
        }

        [Fact]
        public void ColdJunctionTemperatureIsPolled()
        {
            using (var host = PanelHost<UCFlex4019>.Started(Bus.Unit4019))
            {
                // The cold junction value is shown with one decimal, as in 25.3.
                host.WaitText("textBoxColdTemperature", "25.3");
            }
        }

        [Fact]
        public void CalibratedValuesArePolled()
        {
            using (var host = PanelHost<UCFlex4019>.Started(Bus.Unit4019))
            {
                // Calibrated values arrive through the polling loop, with channels 0 to 2 checked.
                WaitChannels(host, "textBoxCalibedMSV", "251", "-12", "0");
            }
        }

        [Fact]
        public void SerialSettingsReadAndWrite()
        {
            using (var host = PanelHost<UCFlex4019>.Started(Bus.Unit4019))
            {
                // The serial group is checked box by box before anything is written, since a write
                // would stay on the bus for later tests.
                host.WaitText("textBoxUsartAddress", "4");
                host.WaitText("comboBoxUsartBaudrate", "9600bps");
                host.WaitText("comboBoxUsartProtocol", "Modbus-RTU");
                host.WaitText("comboBoxUsartParity", "无校验");
                host.WaitText("comboBoxUsartDataBits", "8位");
                host.WaitText("comboBoxUsartStopBits", "1位");
                host.WaitText("textBoxUsartResponseDelay", "10");
                host.WaitText("textBoxUsartActiveOutputInterval", "0");
                host.WaitText("textBoxUsartAddressSwitch", "4");

                host.SetText("textBoxUsartResponseDelay", "25");
                host.Click("buttonSetUsart");
                host.WaitMessage("设置串口通信参数成功");
                // The delay of 25 lands at 0x0206, while 0x0201 stays 3, so the set writes back
                // the other settings unchanged.
                Assert.Equal(25, Bus.Value(Bus.Unit4019, 'h', 0x0206));
                Assert.Equal(3, Bus.Value(Bus.Unit4019, 'h', 0x0201));
                // Baud rate and address switch are cleared along with the delay, so the reread
                // must also fill the boxes that were not edited.
                host.Blank("textBoxUsartResponseDelay", "comboBoxUsartBaudrate", "textBoxUsartAddressSwitch");
                host.Click("buttonGetUsart");
                host.WaitText("textBoxUsartResponseDelay", "25");
                host.WaitText("comboBoxUsartBaudrate", "9600bps");
                host.WaitText("textBoxUsartAddressSwitch", "4");
            }
        }

        [Fact]
        public void CalibrationValuesReadAndWrite()
        {
            using (var host = PanelHost<UCFlex4019>.Started(Bus.Unit4019))
            {
                WaitChannels(host, "textBoxCalibValue", "1000", "-1000", "0");

                // Typing 12.7 checks how a decimal is taken: the next assertion expects 12 at
                // 0x0030, so the fraction is dropped.
                host.SetText("textBoxCalibValueChnl0", "12.7");
                host.SetText("textBoxCalibValueChnl1", "-3");
                host.Click("buttonSetCalibedValue");
                host.WaitMessage("设置校准值成功");
                Assert.Equal(12, Bus.Value(Bus.Unit4019, 'h', 0x0030));
                // The cast to short makes a stored word such as 0xFFFD compare equal to -3.
                Assert.Equal(-3, (short)Bus.Value(Bus.Unit4019, 'h', 0x0031));
                host.Blank("textBoxCalibValueChnl0", "textBoxCalibValueChnl1");
                host.Click("buttonGetCalibedValue");
                // Channel 2 was not blanked and keeps 0, while channels 0 and 1 must come back as
                // 12 and -3.
                WaitChannels(host, "textBoxCalibValue", "12", "-3", "0");
            }
        }

        [Fact]
        public void SensorTypeReadAndWrite()
        {
            using (var host = PanelHost<UCFlex4019>.Started(Bus.Unit4019))
            {
                // Four seeded sensor types are checked before the all-channels write replaces
                // them.
                WaitChannels(host, "comboBoxSensorType", "K 型(热电偶)", "+/-0~20mA(电流)", "+/-10mV(电压)", "J 型(热电偶)");

                // Index 0x19 in the all-channels combo is written as the value 0x19 to each
                // channel register from 0x0060 to 0x0067. The reread then shows "+/-10V(电压)".
                host.Find<ComboBox>("comboBoxSensorTypeAll").SelectedIndex = 0x19;
                host.Click("buttonSetSensorType");
                host.WaitMessage("设置传感器类型成功");
                for (int i = 0; i < 8; i++)
                {
                    Assert.Equal(0x19, Bus.Value(Bus.Unit4019, 'h', 0x0060 + i));
                }
                // Only the first and last of the eight channels are cleared and rechecked after
                // the reread.
                host.Blank("comboBoxSensorTypeChnl0", "comboBoxSensorTypeChnl7");
                host.Click("buttonGetSensorType");
                host.WaitText("comboBoxSensorTypeChnl0", "+/-10V(电压)");
                host.WaitText("comboBoxSensorTypeChnl7", "+/-10V(电压)");
            }
        }

        [Fact]
        public void FilterOrderReadAndWrite()
        {
            using (var host = PanelHost<UCFlex4019>.Started(Bus.Unit4019))
            {
                WaitChannels(host, "comboBoxFilterOrder", "3次滤波", "不滤波", "15次滤波");

                // Index 8 of the all-channels filter combo is written as 8 to 0x0070 through
                // 0x0077 and read back as "8次滤波".
                host.Find<ComboBox>("comboBoxFilterOrderAll").SelectedIndex = 8;
                host.Click("buttonSetFilterOrder");
                host.WaitMessage("设置滤波次数成功");
                for (int i = 0; i < 8; i++)
                {
                    Assert.Equal(8, Bus.Value(Bus.Unit4019, 'h', 0x0070 + i));
                }
                host.Blank("comboBoxFilterOrderChnl0", "comboBoxFilterOrderChnl7");
                host.Click("buttonGetFilterOrder");
                host.WaitText("comboBoxFilterOrderChnl0", "8次滤波");
                host.WaitText("comboBoxFilterOrderChnl7", "8次滤波");
            }
        }

        [Fact]
        public void ChannelEnableReadAndWrite()
        {
            using (var host = PanelHost<UCFlex4019>.Started(Bus.Unit4019))
            {
                WaitChannels(host, "comboBoxChnlEnable", "通道使能", "通道禁用", "通道使能", "通道禁用");

                // Index 1 of the enable combo is written as 0 to each of 0x0100 to 0x0107, and the
                // reread shows "通道禁用".
                host.Find<ComboBox>("comboBoxChnlEnableAll").SelectedIndex = 1;
                host.Click("buttonSetChannelCfg");
                host.WaitMessage("设置通道使能成功");
                for (int i = 0; i < 8; i++)
                {
                    Assert.Equal(0, Bus.Value(Bus.Unit4019, 'h', 0x0100 + i));
                }
                host.Blank("comboBoxChnlEnableChnl0", "comboBoxChnlEnableChnl2");
                host.Click("buttonGetChannelCfg");
                host.WaitText("comboBoxChnlEnableChnl0", "通道禁用");
                host.WaitText("comboBoxChnlEnableChnl2", "通道禁用");
            }
        }

        [Fact]
        public void ModuleConfigReadAndWrite()
        {
            using (var host = PanelHost<UCFlex4019>.Started(Bus.Unit4019))
            {
                host.WaitText("comboBoxModuleCfgCJC", "开启热电偶冷端补偿");
                host.WaitText("comboBoxModuleCfgAcqFreq", "48ms/通道");
                host.WaitText("comboBoxModuleCfgOpenCirDetect", "开启热电偶断线检测");

                // These combos are set through SelectedValue, so the numbers written to 0x0230 to
                // 0x0232 are 0, 13 and 0 as asserted below, not list positions.
                host.Find<ComboBox>("comboBoxModuleCfgCJC").SelectedValue = 0;
                host.Find<ComboBox>("comboBoxModuleCfgAcqFreq").SelectedValue = 13;
                host.Find<ComboBox>("comboBoxModuleCfgOpenCirDetect").SelectedValue = 0;
                host.Click("buttonSetModuleCfg");
                host.WaitMessage("设置参数配置成功");
                Assert.Equal(0, Bus.Value(Bus.Unit4019, 'h', 0x0230));
                Assert.Equal(13, Bus.Value(Bus.Unit4019, 'h', 0x0231));
                Assert.Equal(0, Bus.Value(Bus.Unit4019, 'h', 0x0232));
                host.Blank("comboBoxModuleCfgCJC", "comboBoxModuleCfgAcqFreq", "comboBoxModuleCfgOpenCirDetect");
                host.Click("buttonGetModuleCfg");
                // After the reread, 0 shows as the "关闭" texts, and 13 shows as the 480 ms
                // acquisition entry.
                host.WaitText("comboBoxModuleCfgCJC", "关闭热电偶冷端补偿");
                host.WaitText("comboBoxModuleCfgAcqFreq", "480ms/通道(50/60HZ抑制优于74db)");
                host.WaitText("comboBoxModuleCfgOpenCirDetect", "关闭热电偶断线检测");
            }
        }

        [Fact]
        public void RefreshAllReadsAgain()
        {
            using (var host = PanelHost<UCFlex4019>.Started(Bus.Unit4019))
            {
                // Waiting for both values ensures the start-up read finished before the boxes are
                // emptied for the refresh.
                host.WaitText("textBoxDeviceSerNo", "1069");
                host.WaitText("textBoxUsartAddress", "4");
                host.Blank("textBoxDeviceInfo", "textBoxDeviceSerNo", "textBoxUsartAddress");
                host.Click("buttonRefreshAllParams");
                host.WaitText("textBoxDeviceInfo", "Flex4019 Ver1.0 1.0");
                host.WaitText("textBoxDeviceSerNo", "1069");
                host.WaitText("textBoxUsartAddress", "4");
            }
        }

        [Fact]
        public void StopEndsCommunication()
        {
            using (var host = PanelHost<UCFlex4019>.Started(Bus.Unit4019))
            {
                host.WaitText("textBoxDeviceInfo", "Flex4019 Ver1.0 1.0");
                host.Click("buttonStopComm");
                // Stop must leave the panel not running and Start enabled again, and a later read
                // button must report that communication has not started.
                Assert.False(host.Panel.IsRunning());
                Assert.True(host.Find<Button>("buttonStartComm").Enabled);
                host.Click("buttonGetDeviceInfo");
                host.WaitMessage("尚未启动通信");
            }
        }

        [Fact]
        public void UnansweredModuleShowsFailure()
        {
            using (var host = new PanelHost<UCFlex4019>())
            {
                // Unit 9 gets no answer, so the status text must contain 失败, the box turns red and
                // the identity stays empty.
                host.Start(9);
                host.WaitFor(() => host.Status().Contains("失败"), "a failure status");
                Assert.Equal(Color.Red, host.Find<TextBox>("textBoxCurrentStatus").BackColor);
                Assert.Equal("", host.Text("textBoxDeviceInfo"));
            }
        }

        [Fact]
        public void SetRefusesInvalidNumbers()
        {
            using (var host = PanelHost<UCFlex4019>.Started(Bus.Unit4019))
            {
                // The serial group must be read before its boxes are spoiled, or the start-up read
                // could overwrite the bad text.
                host.WaitText("textBoxUsartAddress", "4");
                host.SetText("textBoxCalibValueChnl0", "abc");
                host.Click("buttonSetCalibedValue");
                host.WaitMessage("值错误，请重新输入");
                host.SetText("textBoxUsartResponseDelay", "x");
                host.Click("buttonSetUsart");
                host.WaitMessage("输入错误!");
                // A combo box with no selection, as at load, is refused too.
                host.SetText("textBoxUsartResponseDelay", "0");
                host.Blank("comboBoxUsartParity", "comboBoxSensorTypeChnl3");
                host.Click("buttonSetUsart");
                host.Click("buttonSetSensorType");
                // Each refusal message appears twice, one from the bad text and one from the empty
                // combo.
                Assert.Equal(2, host.Messages.FindAll(m => m.Contains("输入错误!")).Count);
                Assert.Equal(2, host.Messages.FindAll(m => m.Contains("值错误，请重新输入")).Count);
                // 500 ms of pumping gives any write that slipped through time to answer, and no
                // message containing 成功 may appear.
                PanelHost<UCFlex4019>.Pump(500);
                Assert.DoesNotContain(host.Messages, m => m.Contains("成功"));
            }
        }
    }
}
