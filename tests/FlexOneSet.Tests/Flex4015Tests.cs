/*
 * Drives the Flex4015 panel inside a PanelHost against unit Bus.Unit4015 and checks both the text
 * the panel shows and the values the bus holds afterwards. Most tests start communication with
 * PanelHost.Started and first wait for one seeded value, so the start-up read has landed. They
 * then empty boxes with Blank and prove that a click or the polling fills them again. Reread,
 * PressSetAndBlank, Choose and AnswerCommParams come in through the static import of Flex4011Tests
 * and are shared with that class's tests.
 */
using System.Drawing;
using System.Windows.Forms;
using Com.DrasaRen.FlexOneSet.GUI.Flex4015;
using Xunit;
using static FlexOneSet.Tests.Flex4011Tests;

namespace FlexOneSet.Tests
{
    /// <summary>
    /// The jobs of the Flex4015 panel a user can reach (notes/Flex4015.md §5), against unit 3 of the
    /// stand-in bus seeded by tests/seeds/Flex4015.txt. Write jobs change channel 5 (or a field no
    /// read test looks at), so that the read tests see the seeds in any order.
    /// </summary>
    public class Flex4015Tests
    {
        [Fact]
        public void StartShowsIdentityAndMeasuredValue()
        {
            // Built with new rather than Started, so the test itself starts communication and can
            // check the button states that Start leaves.
            using (var host = new PanelHost<UCFlex4015>())
            {
                host.Start(Bus.Unit4015);
                host.WaitText("textBoxDeviceInfo", "Flex4015 Ver1.0 1.0");
                host.WaitText("textBoxMSVChnl0", "4321");
                // After a start, Start is disabled and Stop enabled, so the two buttons always
                // show which state the panel is in.
                Assert.False(host.Find<Button>("buttonStartComm").Enabled);
                Assert.True(host.Find<Button>("buttonStopComm").Enabled);
            }
        }

        [Fact]
        public void StartButtonAsksForCommParams()
        {
            // AnswerCommParams is disposed with the host, so its answer to the parameter prompt
            // only covers this test.
            using (var host = new PanelHost<UCFlex4015>())
            using (AnswerCommParams(Bus.Unit4015))
            {
                host.Click("buttonStartComm");
                // The shown parameters begin with the unit address 3, the protocol and Bus.Port
                // followed by the line settings. StartsWith allows any further text after them.
                Assert.StartsWith("设备地址:3 协议:Modbus-RTU " + Bus.Port + ",9600bps,8位数据位,无校验,1位停止位", host.Text("textBoxCommParams"));
                host.WaitText("textBoxDeviceInfo", "Flex4015 Ver1.0 1.0");
            }
        }

        [Fact]
        public void StopEndsCommunication()
        {
            using (var host = new PanelHost<UCFlex4015>())
            {
                // Waiting for the identity first means the start-up read is over before Stop is
                // pressed, so Stop ends a session that really ran.
                host.Start(Bus.Unit4015);
                host.WaitText("textBoxDeviceInfo", "Flex4015 Ver1.0 1.0");
                host.Click("buttonStopComm");
                Assert.False(host.Panel.IsRunning());
                Assert.True(host.Find<Button>("buttonStartComm").Enabled);
                Assert.False(host.Find<Button>("buttonStopComm").Enabled);
                // With communication stopped, a read button must give the not-started message
                // instead of sending a request.
                host.Click("buttonGetDeviceInfo");
                host.WaitMessage("尚未启动通信");
            }
        }

        [Fact]
        public void DeviceIdentityButtonReadsIdentity()
        {
            using (var host = PanelHost<UCFlex4015>.Started(Bus.Unit4015))
            {
                Reread(host, "buttonGetDeviceInfo", "textBoxDeviceInfo", "Flex4015 Ver1.0 1.0");
            }
        }

        [Fact]
        public void ModuleInfoButtonShowsDateTimeAndSerial()
        {
            using (var host = PanelHost<UCFlex4015>.Started(Bus.Unit4015))
            {
                // Waiting for the serial number first lets the start-up read fill these boxes
                // before they are emptied. Otherwise that read could refill them and pass the test
                // without the button doing anything.
                host.WaitText("textBoxDeviceSerNo", "2077");
                host.Blank("textBoxDeviceManuDate", "textBoxDeviceManuTime", "textBoxDeviceSerNo");
                host.Click("buttonGetModInfo");
                host.WaitText("textBoxDeviceManuDate", "2023-6-12");
                host.WaitText("textBoxDeviceManuTime", "14:14");
                host.WaitText("textBoxDeviceSerNo", "2077");
            }
        }

        [Fact]
        public void UsartReadShowsSettingsAndSwitchAddress()
        {
            using (var host = PanelHost<UCFlex4015>.Started(Bus.Unit4015))
            {
                // The address box is a marker that the start-up serial read is done before the
                // boxes are cleared.
                host.WaitText("textBoxUsartAddress", "3");
                host.Blank("textBoxUsartAddress", "comboBoxUsartBaudrate", "comboBoxUsartParity", "comboBoxUsartDataBits", "comboBoxUsartStopBits", "textBoxUsartActiveOutputInterval");
                host.Click("buttonGetUsart");
                host.WaitText("textBoxUsartAddress", "3");
                host.WaitText("comboBoxUsartBaudrate", "19200bps");
                host.WaitText("comboBoxUsartProtocol", "Modbus-RTU");
                host.WaitText("comboBoxUsartParity", "奇校验");
                host.WaitText("comboBoxUsartDataBits", "8位");
                host.WaitText("comboBoxUsartStopBits", "2位");
                host.WaitText("textBoxUsartActiveOutputInterval", "200");
                // The address switch box is not blanked above, so this only checks the value the
                // read left there.
                host.WaitText("textBoxUsartAddressSwitch", "7");
            }
        }

        [Fact]
        public void UsartSetWritesAndRereads()
        {
            using (var host = PanelHost<UCFlex4015>.Started(Bus.Unit4015))
            {
                // Waiting for the last combo that the start-up read fills keeps that read from
                // overwriting the delay typed next.
                host.WaitText("comboBoxUsartStopBits", "2位");
                host.SetText("textBoxUsartResponseDelay", "30");
                PressSetAndBlank(host, "buttonSetUsart", "textBoxUsartResponseDelay");
                host.WaitMessage("设置串口通信参数成功");
                // The new delay of 30 lands at 0x0206. The value at 0x0201 must still be 4 after
                // the same write, so sending the serial group leaves the other settings as read.
                Assert.Equal(30, Bus.Value(Bus.Unit4015, 'h', 0x0206));
                Assert.Equal(4, Bus.Value(Bus.Unit4015, 'h', 0x0201));
                host.WaitText("textBoxUsartResponseDelay", "30");
            }
        }

        [Fact]
        public void MeasuredValuesArePolled()
        {
            using (var host = PanelHost<UCFlex4015>.Started(Bus.Unit4015))
            {
                // The boxes are blanked only after the first poll has filled them, and no button
                // is clicked afterwards, so their return proves the polling loop rewrites them.
                host.WaitText("textBoxMSVChnl1", "-100");
                host.Blank("textBoxMSVChnl0", "textBoxMSVChnl1");
                host.WaitText("textBoxMSVChnl0", "4321");
                host.WaitText("textBoxMSVChnl1", "-100");
            }
        }

        [Fact]
        public void CalibratedValuesArePolled()
        {
            using (var host = PanelHost<UCFlex4015>.Started(Bus.Unit4015))
            {
                // Like the measured values, only the repeated polling can refill these boxes once
                // they are cleared.
                host.WaitText("textBoxCalibedMSVChnl1", "-50");
                host.Blank("textBoxCalibedMSVChnl0", "textBoxCalibedMSVChnl1");
                host.WaitText("textBoxCalibedMSVChnl0", "1205");
                host.WaitText("textBoxCalibedMSVChnl1", "-50");
            }
        }

        [Fact]
        public void CalibValueReadShowsValues()
        {
            using (var host = PanelHost<UCFlex4015>.Started(Bus.Unit4015))
            {
                Reread(host, "buttonGetCalibedValue", "textBoxCalibValueChnl0", "-15");
                // Reread waited on channel 0 only, so channel 1 is read straight away from the
                // same reply.
                Assert.Equal("25", host.Text("textBoxCalibValueChnl1"));
            }
        }

        [Fact]
        public void CalibValueSetWritesAndRereads()
        {
            using (var host = PanelHost<UCFlex4015>.Started(Bus.Unit4015))
            {
                // A seeded value in channel 0 shows the calibration group was read before channel
                // 5 is changed.
                host.WaitText("textBoxCalibValueChnl0", "-15");
                host.SetText("textBoxCalibValueChnl5", "77");
                PressSetAndBlank(host, "buttonSetCalibedValue", "textBoxCalibValueChnl5");
                host.WaitMessage("设置校准值成功");
                // Channel 5 maps to 0x0030 + 5 = 0x0035, so 77 typed in box 5 ends up there.
                Assert.Equal(77, Bus.Value(Bus.Unit4015, 'h', 0x0035));
                host.WaitText("textBoxCalibValueChnl5", "77");
            }
        }

        [Fact]
        public void FilterOrderReadShowsOrders()
        {
            using (var host = PanelHost<UCFlex4015>.Started(Bus.Unit4015))
            {
                // Reread waits on channel 1, so channel 0 is asserted directly afterwards without
                // another wait.
                Reread(host, "buttonGetFilterOrder", "comboBoxFilterOrderChnl1", "7次滤波");
                Assert.Equal("2次滤波", host.Text("comboBoxFilterOrderChnl0"));
            }
        }

        [Fact]
        public void FilterOrderSetWritesAndRereads()
        {
            using (var host = PanelHost<UCFlex4015>.Started(Bus.Unit4015))
            {
                host.WaitText("comboBoxFilterOrderChnl0", "2次滤波");
                Choose(host, "comboBoxFilterOrderChnl5", "12次滤波");
                PressSetAndBlank(host, "buttonSetFilterOrder", "comboBoxFilterOrderChnl5");
                host.WaitMessage("设置滤波次数成功");
                // Filter orders run from 0x0070. Channel 5 is 0x0075, and "12次滤波" is stored as the
                // number 12.
                Assert.Equal(12, Bus.Value(Bus.Unit4015, 'h', 0x0075));
                host.WaitText("comboBoxFilterOrderChnl5", "12次滤波");
            }
        }

        [Fact]
        public void SensorTypeReadShowsTypes()
        {
            using (var host = PanelHost<UCFlex4015>.Started(Bus.Unit4015))
            {
                Reread(host, "buttonGetSensorType", "comboBoxSensorTypeChnl1", "Ni100-6180");
                Assert.Equal("Pt1000-3851", host.Text("comboBoxSensorTypeChnl0"));
            }
        }

        [Fact]
        public void SensorTypeSetWritesAndRereads()
        {
            using (var host = PanelHost<UCFlex4015>.Started(Bus.Unit4015))
            {
                host.WaitText("comboBoxSensorTypeChnl0", "Pt1000-3851");
                // Cu100-428 stands in channel 5's combo for 33, which the next assertions expect
                // at 0x0060 + 5 = 0x0065.
                Choose(host, "comboBoxSensorTypeChnl5", "Cu100-428");
                PressSetAndBlank(host, "buttonSetSensorType", "comboBoxSensorTypeChnl5");
                host.WaitMessage("设置传感器类型成功");
                Assert.Equal(33, Bus.Value(Bus.Unit4015, 'h', 0x0065));
                // Channel 0 at 0x0060 must keep its seeded 3, so the per-channel set only changed
                // channel 5.
                Assert.Equal(3, Bus.Value(Bus.Unit4015, 'h', 0x0060));
                host.WaitText("comboBoxSensorTypeChnl5", "Cu100-428");
            }
        }

        [Fact]
        public void SensorTypeAllSetsEveryChannelComboOnly()
        {
            using (var host = PanelHost<UCFlex4015>.Started(Bus.Unit4015))
            {
                host.WaitText("comboBoxSensorTypeChnl0", "Pt1000-3851");
                // Choosing in the all-channels combo copies the choice into each of the six
                // channel combos, 0 to 5, without pressing any set button.
                Choose(host, "comboBoxSensorTypeAll", "Pt100-3916");
                for (int i = 0; i < 6; i++)
                {
                    Assert.Equal("Pt100-3916", host.Text("comboBoxSensorTypeChnl" + i));
                }
                // After 300 ms of pumping, 0x0060 still holds its seed 3. This shows the
                // all-channels choice alone writes nothing to the unit.
                PanelHost<UCFlex4015>.Pump(300);
                Assert.Equal(3, Bus.Value(Bus.Unit4015, 'h', 0x0060));
            }
        }

        [Fact]
        public void RefreshAllRereadsEveryGroup()
        {
            using (var host = PanelHost<UCFlex4015>.Started(Bus.Unit4015))
            {
                host.WaitText("comboBoxSensorTypeChnl0", "Pt1000-3851");
                // One box from each group is cleared, identity, module info, serial, calibration,
                // filter and sensor, so one click must reread every group.
                host.Blank("textBoxDeviceInfo", "textBoxDeviceSerNo", "textBoxUsartAddress", "textBoxCalibValueChnl0",
                    "comboBoxFilterOrderChnl0", "comboBoxSensorTypeChnl0");
                host.Click("buttonRefreshAllParams");
                host.WaitText("textBoxDeviceInfo", "Flex4015 Ver1.0 1.0");
                host.WaitText("textBoxDeviceSerNo", "2077");
                host.WaitText("textBoxUsartAddress", "3");
                host.WaitText("textBoxCalibValueChnl0", "-15");
                host.WaitText("comboBoxFilterOrderChnl0", "2次滤波");
                host.WaitText("comboBoxSensorTypeChnl0", "Pt1000-3851");
            }
        }

        [Fact]
        public void UnansweredUnitShowsFailureStatus()
        {
            using (var host = new PanelHost<UCFlex4015>())
            {
                // Unit 9 is not Bus.Unit4015, so the requests get no answer and the panel must
                // report a failure.
                host.Start(9);
                host.WaitFor(() => host.Status().Contains("失败"), "a failure status");
                // The failure shows as red behind the status box, and the identity box stays empty
                // since no reply filled it.
                Assert.Equal(Color.Red, host.Find<TextBox>("textBoxCurrentStatus").BackColor);
                Assert.Equal("", host.Text("textBoxDeviceInfo"));
            }
            // Its worker ends the request that was waiting for an answer before the next test opens the port.
            PanelHost<UCFlex4015>.Pump(700);
        }

        [Fact]
        public void BadInputIsRefusedAndNothingWritten()
        {
            using (var host = PanelHost<UCFlex4015>.Started(Bus.Unit4015))
            {
                // Both groups must have been read before the boxes are spoiled, or a late start-up
                // read could overwrite the bad text.
                host.WaitText("comboBoxUsartStopBits", "2位");
                host.WaitText("textBoxCalibValueChnl0", "-15");
                host.SetText("textBoxUsartAddress", "x");
                host.SetText("textBoxCalibValueChnl0", "ten");
                host.Click("buttonSetUsart");
                host.Click("buttonSetCalibedValue");
                // A bad serial field gives "输入错误!" and a bad calibration value gives "值错误，请重新输入",
                // one message each so far.
                host.WaitMessage("输入错误!");
                host.WaitMessage("值错误，请重新输入");
                // A combo box with no selection, as at load, is refused too.
                host.SetText("textBoxUsartAddress", "9");
                // Blanking leaves the parity combo and sensor combo 3 with no selection while the
                // address is valid again. The refusal here then comes from the empty selection
                // alone.
                host.Blank("comboBoxUsartParity", "comboBoxSensorTypeChnl3");
                host.Click("buttonSetUsart");
                host.Click("buttonSetSensorType");
                // Each message must appear twice, once from the bad text and once from the empty
                // selection. A count of 2 proves the second round was refused too.
                Assert.Equal(2, host.Messages.FindAll(m => m.Contains("输入错误!")).Count);
                Assert.Equal(2, host.Messages.FindAll(m => m.Contains("值错误，请重新输入")).Count);
                // The address at 0x0200 still reads 3 and calibration channel 0 at 0x0030 still
                // reads -15 as a signed word, so no refused set wrote anything.
                Assert.Equal(3, Bus.Value(Bus.Unit4015, 'h', 0x0200));
                Assert.Equal(-15, (short)Bus.Value(Bus.Unit4015, 'h', 0x0030));
            }
        }

    }
}
