/*
 * Exercises the Flex4005 panel with specs of the form "name=value". Shown, Clear and WaitShown
 * turn these specs into control lookups, blanks and waits. Reads confirms the values the start
 * showed, blanks them, presses a Get button and waits for them to return. Writes fills controls
 * with zero-padded numbers or combo values, presses a Set button, waits for each value at
 * consecutive holding registers, then waits for the panel's re-read. Every test but
 * NoAnswerShowsFailure opens the panel with PanelHost.Started on Bus.Unit4005. The last two tests
 * cover failures: an unanswered unit and refused input.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Com.DrasaRen.FlexOneSet.GUI.Flex4005;
using Xunit;

namespace FlexOneSet.Tests
{
    /// <summary>
    /// The Flex4005 panel (2 AI channels, 4 DQs) on unit 1 of the stand-in bus; seeds in tests/seeds/Flex4005.txt.
    /// "name=value" names a control and what it shows: a text box its text, a combo box its selected value,
    /// a check box ON/OFF. A read clears the controls the start filled and waits for the button to fill them again.
    /// </summary>
    public class Flex4005Tests
    {
        private static string Shown(PanelHost<UCFlex4005> host, string name)
        {
            // Find<Control> with "as" lets this one helper handle text boxes, check boxes and
            // combos alike; only combos take the value branch.
            ComboBox combo = host.Find<Control>(name) as ComboBox;
            if (combo != null)
            {
                // Combos are compared by their bound value, not their item text. An unselected
                // combo reports "" instead of dereferencing an empty SelectedValue.
                return combo.SelectedIndex < 0 ? "" : combo.SelectedValue.ToString();
            }
            return host.Text(name);
        }

        private static void Clear(PanelHost<UCFlex4005> host, string[] shows)
        {
            // Only the part before '=' is a control name, e.g. "textBoxMSVChnl0=65538" blanks
            // textBoxMSVChnl0.
            host.Blank(shows.Select(show => show.Split('=')[0]).ToArray());
        }

        private static void WaitShown(PanelHost<UCFlex4005> host, string[] shows)
        {
            foreach (string show in shows)
            {
                string[] nv = show.Split('=');
                // The description string is built when WaitFor is called, so its "(is …)" part
                // reports what was shown before the wait, not at timeout.
                host.WaitFor(() => Shown(host, nv[0]) == nv[1], show + " (is " + Shown(host, nv[0]) + ")");
            }
        }

        private static void Reads(PanelHost<UCFlex4005> host, string button, params string[] shows)
        {
            // Waiting first makes sure the start has filled every field before Clear. Otherwise a
            // late start reply could refill a blanked field and pass for the button's read.
            WaitShown(host, shows);
            Clear(host, shows);
            host.Click(button);
            WaitShown(host, shows);
        }

        /// <summary>
        /// Fills the controls, clicks BUTTON, expects the values at holding ADDRESS.. and the panel's re-read:
        /// numbers are typed with a leading zero ("030"), which only the re-read shows plain.
        /// </summary>
        private static void Writes(PanelHost<UCFlex4005> host, string button, int address, params string[] shows)
        {
            foreach (string show in shows)
            {
                string[] nv = show.Split('=');
                Control control = host.Find<Control>(nv[0]);
                // Combo specs are set by value with int.Parse, so "comboBoxUsartBaudrate=7"
                // selects the item bound to 7.
                if (control is ComboBox)
                {
                    ((ComboBox)control).SelectedValue = int.Parse(nv[1]);
                }
                else
                {
                    // A zero is inserted after any sign: "30" is typed as "030" and "-21" as
                    // "-021". The control shows the plain spec again only once the panel has read
                    // the value back.
                    control.Text = nv[1].StartsWith("-") ? "-0" + nv[1].Substring(1) : "0" + nv[1];
                }
            }
            host.Click(button);
            // Spec i is expected at register address + i, so specs must be listed in register
            // order. For example, with address 0x0200, the second spec, the baud rate, is checked
            // at 0x0201.
            for (int i = 0; i < shows.Length; i++)
            {
                short expected = short.Parse(shows[i].Split('=')[1]);
                int register = address + i;
                // The short cast compares the register as signed 16 bits, so a bus value of 65515
                // matches the expected -21.
                host.WaitFor(() => (short)Bus.Value(Bus.Unit4005, 'h', register) == expected, "register " + register + " = " + expected);
            }
            // Only after the registers match is the display checked, for the unpadded re-read
            // text.
            WaitShown(host, shows);
        }

        [Fact]
        public void StartShowsSettingsAndStopEndsCommunication()
        {
            using (var host = PanelHost<UCFlex4005>.Started(Bus.Unit4005))
            {
                // The comm-params text spells out unit 1 on Bus.Port at 9600bps; while running,
                // the Start button is disabled.
                Assert.Equal(string.Format("设备地址:1 协议:Modbus-RTU {0},9600bps,8位数据位,无校验,1位停止位", Bus.Port), host.Text("textBoxCommParams"));
                Assert.False(host.Find<Button>("buttonStartComm").Enabled);
                host.WaitText("textBoxDeviceInfo", "Flex4005 Ver1.0 1.0");

                host.Click("buttonStopComm");
                Assert.False(host.Panel.IsRunning());
                Assert.True(host.Find<Button>("buttonStartComm").Enabled);
                // After Stop, both a Get button and a DQ switch must be refused with the
                // not-started message. The second refusal is counted without waiting, so it is
                // reported within the click.
                host.Click("buttonGetDeviceInfo");
                host.WaitFor(() => host.Messages.Exists(m => m.Contains("尚未启动通信")), "尚未启动通信");
                host.ClickCheckBox("checkBoxStatusDQ2");
                Assert.Equal(2, host.Messages.FindAll(m => m.Contains("尚未启动通信")).Count);
            }
        }

        [Fact]
        public void RefreshAllRereadsTheModule()
        {
            using (var host = PanelHost<UCFlex4005>.Started(Bus.Unit4005))
            {
                // Two fields from different groups, identity and manufacture date, must both be
                // refilled by the one refresh click.
                Reads(host, "buttonRefreshAllParams", "textBoxDeviceInfo=Flex4005 Ver1.0 1.0", "textBoxDeviceManuDate=2025-12-31");
            }
        }

        [Fact]
        public void ReadsIdentity()
        {
            using (var host = PanelHost<UCFlex4005>.Started(Bus.Unit4005))
            {
                Reads(host, "buttonGetDeviceInfo", "textBoxDeviceInfo=Flex4005 Ver1.0 1.0");
            }
        }

        [Fact]
        public void ReadsModuleInfo()
        {
            using (var host = PanelHost<UCFlex4005>.Started(Bus.Unit4005))
            {
                Reads(host, "buttonGetModInfo", "textBoxDeviceManuDate=2025-12-31", "textBoxDeviceManuTime=14:45", "textBoxDeviceSerNo=1234");
            }
        }

        [Fact]
        public void ReadsAndWritesSerialParams()
        {
            using (var host = PanelHost<UCFlex4005>.Started(Bus.Unit4005))
            {
                // Combos are given by value (baud 3, protocol 0, parity 2 …). The switch address
                // is read here but left out of the write.
                Reads(host, "buttonGetUsart", "textBoxUsartAddress=1", "comboBoxUsartBaudrate=3", "comboBoxUsartProtocol=0", "comboBoxUsartParity=2",
                    "comboBoxUsartDataBits=1", "comboBoxUsartStopBits=0", "textBoxUsartResponseDelay=10", "textBoxUsartActiveOutputInterval=100", "textBoxUsartAddressSwitch=1");
                // The eight specs map to 0x0200 through 0x0207, from the unit address to the
                // active-output interval; e.g. "20" becomes "020" in the response-delay box.
                Writes(host, "buttonSetUsart", 0x0200, "textBoxUsartAddress=5", "comboBoxUsartBaudrate=7", "comboBoxUsartProtocol=1", "comboBoxUsartParity=1",
                    "comboBoxUsartDataBits=1", "comboBoxUsartStopBits=1", "textBoxUsartResponseDelay=20", "textBoxUsartActiveOutputInterval=200");
            }
        }

        [Fact]
        public void ShowsMeasuredValues()
        {
            using (var host = PanelHost<UCFlex4005>.Started(Bus.Unit4005))
            {
                // 65538 is above 65535, so channel 0's measured value is shown wider than a single
                // 16-bit register.
                Reads(host, "buttonGetMSV", "textBoxMSVChnl0=65538", "textBoxMSVChnl1=-300");
            }
        }

        [Fact]
        public void ShowsCalibratedValues()
        {
            using (var host = PanelHost<UCFlex4005>.Started(Bus.Unit4005))
            {
                Reads(host, "buttonGetCalibedMSV", "textBoxCalibedMSVChnl0=215", "textBoxCalibedMSVChnl1=-40");
            }
        }

        [Fact]
        public void ReadsAndWritesCalibrationValue()
        {
            using (var host = PanelHost<UCFlex4005>.Started(Bus.Unit4005))
            {
                Reads(host, "buttonGetCalibedValue", "textBoxCalibValueChnl0=12", "textBoxCalibValueChnl1=-7");
                // Channel 0 is written at 0x0030 and channel 1 at 0x0031; "-3" is typed as "-03"
                // and must read back as the signed register value -3.
                Writes(host, "buttonSetCalibedValue", 0x0030, "textBoxCalibValueChnl0=20", "textBoxCalibValueChnl1=-3");
            }
        }

        [Fact]
        public void ReadsAndWritesSensorTypes()
        {
            using (var host = PanelHost<UCFlex4005>.Started(Bus.Unit4005))
            {
                Reads(host, "buttonGetSensorType", "comboBoxSensorTypeChnl0=3", "comboBoxSensorTypeChnl1=5");
                // Selecting index 7 of the All combo copies into each channel, and Shown reports
                // the value "7" for channel 0, so this item's index and value agree.
                host.Find<ComboBox>("comboBoxSensorTypeAll").SelectedIndex = 7;
                Assert.Equal("7", Shown(host, "comboBoxSensorTypeChnl0"));
                // Channel 1 then gets 12 through its own combo, so the two registers 0x0060 and
                // 0x0061 end up different.
                Writes(host, "buttonSetSensorType", 0x0060, "comboBoxSensorTypeChnl0=7", "comboBoxSensorTypeChnl1=12");
            }
        }

        [Fact]
        public void ReadsAndWritesFilterOrders()
        {
            using (var host = PanelHost<UCFlex4005>.Started(Bus.Unit4005))
            {
                Reads(host, "buttonGetFilterOrder", "comboBoxFilterOrderChnl0=4", "comboBoxFilterOrderChnl1=9");
                // Index 2 of the All filter combo must show up as value "2" in channel 1 before
                // the write sets channel 1 to 15 at 0x0071.
                host.Find<ComboBox>("comboBoxFilterOrderAll").SelectedIndex = 2;
                Assert.Equal("2", Shown(host, "comboBoxFilterOrderChnl1"));
                Writes(host, "buttonSetFilterOrder", 0x0070, "comboBoxFilterOrderChnl0=2", "comboBoxFilterOrderChnl1=15");
            }
        }

        [Theory]
        [InlineData("AlarmHigh", 0x0100, "800", "-50")]
        [InlineData("AlarmHighDeadBand", 0x0110, "5", "6")]
        [InlineData("AlarmLow", 0x0120, "-100", "20")]
        [InlineData("AlarmLowDeadBand", 0x0130, "7", "8")]
        [InlineData("SetPoint", 0x0140, "250", "300")]
        [InlineData("SetPointDeadBand", 0x0150, "3", "4")]
        public void ReadsAndWritesAlarmValues(string job, int address, string seed0, string seed1)
        {
            using (var host = PanelHost<UCFlex4005>.Started(Bus.Unit4005))
            {
                Reads(host, "buttonGet" + job, "textBox" + job + "Chnl0=" + seed0, "textBox" + job + "Chnl1=" + seed1);
                // Every block gets -21 and 11: channel 0 at its base address and channel 1 at base
                // + 1, e.g. 0x0120 and 0x0121 for AlarmLow.
                Writes(host, "buttonSet" + job, address, "textBox" + job + "Chnl0=-21", "textBox" + job + "Chnl1=11");
            }
        }

        [Fact]
        public void ReadsAndWritesDqAlarmChannels()
        {
            using (var host = PanelHost<UCFlex4005>.Started(Bus.Unit4005))
            {
                Reads(host, "buttonGetAlmCfgDQ", "comboBoxAlmCfgDQ0=0", "comboBoxAlmCfgDQ1=1", "comboBoxAlmCfgDQ2=1", "comboBoxAlmCfgDQ3=0");
                // The four DQ links sit at 0x00F0 through 0x00F3; each one swaps the seeded 0 and
                // 1.
                Writes(host, "buttonSetAlmCfgDQ", 0x00F0, "comboBoxAlmCfgDQ0=1", "comboBoxAlmCfgDQ1=0", "comboBoxAlmCfgDQ2=0", "comboBoxAlmCfgDQ3=1");
            }
        }

        [Fact]
        public void ReadsAndWritesDqControlMethods()
        {
            using (var host = PanelHost<UCFlex4005>.Started(Bus.Unit4005))
            {
                Reads(host, "buttonGetCtrlMethod", "comboBoxCtrlMethodDQ0=1", "comboBoxCtrlMethodDQ1=3", "comboBoxCtrlMethodDQ2=4", "comboBoxCtrlMethodDQ3=6");
                // Control methods for DQ0 to DQ3 go to 0x00E0 through 0x00E3; DQ3 keeps its seeded
                // 6.
                Writes(host, "buttonSetCtrlMethod", 0x00E0, "comboBoxCtrlMethodDQ0=0", "comboBoxCtrlMethodDQ1=2", "comboBoxCtrlMethodDQ2=5", "comboBoxCtrlMethodDQ3=6");
            }
        }

        [Fact]
        public void ReadsAndWritesDqSafeValues()
        {
            using (var host = PanelHost<UCFlex4005>.Started(Bus.Unit4005))
            {
                string[] seeded = { "checkBoxSafeValueDQ0=ON", "checkBoxSafeValueDQ1=OFF", "checkBoxSafeValueDQ2=ON", "checkBoxSafeValueDQ3=OFF" };
                Reads(host, "buttonGetSafeValueDQ", seeded);
                // ClickCheckBox toggles the box: DQ0 goes from its seeded ON to OFF and DQ1 from
                // OFF to ON. The caption changes at once, before anything is written.
                host.ClickCheckBox("checkBoxSafeValueDQ0");
                host.ClickCheckBox("checkBoxSafeValueDQ1");
                Assert.Equal("ON", host.Text("checkBoxSafeValueDQ1"));
                // Clearing after the clicks means the waits below can only be satisfied by the
                // re-read that follows the write.
                Clear(host, seeded);
                host.Click("buttonSetSafeValueDQ");
                // Bits follow the DQ numbers: with DQ1 and DQ2 on and DQ0 and DQ3 off, register
                // 0x00D1 holds 0b0110 = 6.
                host.WaitFor(() => Bus.Value(Bus.Unit4005, 'h', 0x00D1) == 6, "safe values 0b0110");
                WaitShown(host, new[] { "checkBoxSafeValueDQ0=OFF", "checkBoxSafeValueDQ1=ON", "checkBoxSafeValueDQ2=ON", "checkBoxSafeValueDQ3=OFF" });
            }
        }

        [Fact]
        public void ShowsDqStates()
        {
            using (var host = PanelHost<UCFlex4005>.Started(Bus.Unit4005))
            {
                // The seeded states ON, OFF, OFF, ON must return for all four DQs after the blank.
                Reads(host, "buttonGetStatusDQ", "checkBoxStatusDQ0=ON", "checkBoxStatusDQ1=OFF", "checkBoxStatusDQ2=OFF", "checkBoxStatusDQ3=ON");
            }
        }

        [Fact]
        public void SwitchesOneDq()
        {
            using (var host = PanelHost<UCFlex4005>.Started(Bus.Unit4005))
            {
                // Waiting for DQ0's seeded ON first makes sure the start has already shown the
                // output states before DQ2 is switched.
                host.WaitText("checkBoxStatusDQ0", "ON");
                // Each click toggles coil 2 in the 'c' table. The coil is checked first, then the
                // caption, in both directions.
                host.ClickCheckBox("checkBoxStatusDQ2");
                host.WaitFor(() => Bus.Value(Bus.Unit4005, 'c', 2) == 1, "coil 2 on");
                host.WaitText("checkBoxStatusDQ2", "ON");
                host.ClickCheckBox("checkBoxStatusDQ2");
                host.WaitFor(() => Bus.Value(Bus.Unit4005, 'c', 2) == 0, "coil 2 off");
                host.WaitText("checkBoxStatusDQ2", "OFF");
            }
        }

        [Fact]
        public void ReadsAndWritesSafeValueTimeout()
        {
            using (var host = PanelHost<UCFlex4005>.Started(Bus.Unit4005))
            {
                Reads(host, "buttonGetSafeValueTimeout", "textBoxSafeValueTimeOut=50");
                // The timeout read as 50 is rewritten as 30, typed "030", at register 0x00D0.
                Writes(host, "buttonSetSafeValueTimeout", 0x00D0, "textBoxSafeValueTimeOut=30");
            }
        }

        [Fact]
        public void NoAnswerShowsFailure()
        {
            using (var host = new PanelHost<UCFlex4005>())
            {
                host.Start(9); // no module answers at unit 9
                // The status box must name the failed system-information read and turn red.
                host.WaitFor(() => host.Status().Contains("读取系统信息失败"), "read failure");
                Assert.Equal(Color.Red, host.Find<TextBox>("textBoxCurrentStatus").BackColor);
            }
            // the worker ends its last unanswered request before the next test opens the port
            PanelHost<UCFlex4005>.Pump(1000);
        }

        [Fact]
        public void BadInputIsRefusedAndNotSent()
        {
            using (var host = PanelHost<UCFlex4005>.Started(Bus.Unit4005))
            {
                // Waits until the stop-bits combo has a value, which means the serial read has
                // finished. The first Set below can then be refused for the bad delay alone.
                host.WaitFor(() => Shown(host, "comboBoxUsartStopBits") != "", "serial params read");
                host.SetText("textBoxUsartAddress", "7");
                // Address 7 is valid but the delay "x" is not, so the serial Set is refused before
                // it can send the 7.
                host.SetText("textBoxUsartResponseDelay", "x");
                host.Click("buttonSetUsart");
                host.WaitFor(() => host.Messages.Exists(m => m.Contains("输入错误!")), "输入错误!");
                // A combo box with no selection, as at load, is refused too.
                host.SetText("textBoxUsartResponseDelay", "0");
                host.Blank("comboBoxUsartParity", "comboBoxSensorTypeChnl1");
                host.Click("buttonSetUsart");
                host.Click("buttonSetSensorType");
                // Across the three refusals, two input-error messages are expected and at least
                // one value-error message.
                Assert.Equal(2, host.Messages.FindAll(m => m.Contains("输入错误!")).Count);
                Assert.Contains(host.Messages, m => m.Contains("值错误，请重新输入"));
                // The pump lets any queued request run before the check: the address register must
                // not hold the 7 typed earlier.
                PanelHost<UCFlex4005>.Pump(300);
                Assert.NotEqual(7, Bus.Value(Bus.Unit4005, 'h', 0x0200));
            }
        }
    }
}
