/*
 * Drives the real FormMain through its toolbar, tree view and dialogs with xUnit. MainWindow owns
 * the shown form and a 50 ms WinForms timer whose Answer handler fills in or dismisses whatever
 * dialog is open. That handler uses the public fields Confirm, AbsentPort and About as its inputs
 * and outputs. Because answers arrive only on timer ticks, each step is followed by
 * PanelHost<UCFlex4011>.Pump calls before the tests check results. Start4011 chains search,
 * double-click and start into the state that the closing tests need.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Com.DrasaRen.FlexOneSet.GUI;
using Com.DrasaRen.FlexOneSet.GUI.Flex4011;
using Xunit;

namespace FlexOneSet.Tests
{
    /// <summary>
    /// The main window as the user drives it: device search over the stand-in bus, double-click on a
    /// found module, closing the window. Dialogs are answered from a WinForms timer as a user would.
    /// </summary>
    public class MainWindowTests
    {
        /// <summary>
        /// Holds the form and the answering timer for one test. Tests change Confirm or AbsentPort
        /// before the action they affect.
        /// </summary>
        private sealed class MainWindow : IDisposable
        {
            public readonly FormMain Form = new FormMain();
            private readonly Timer answerer = new Timer();
            public string About;
            public DialogResult Confirm = DialogResult.OK;
            public string AbsentPort;

            public MainWindow()
            {
                Form.Show();
                answerer.Interval = 50;
                answerer.Tick += Answer;
                answerer.Start();
                // Pumps once so the timer and the newly shown form are processed before the first
                // action.
                PanelHost<UCFlex4011>.Pump(100);
            }

            public C Find<C>(string name) where C : Control
            {
                // Single makes the lookup fail unless exactly one control in the whole form has
                // that name.
                return (C)Form.Controls.Find(name, true).Single();
            }

            /// <summary>
            /// Clicks the search button, then returns the children of the top node's child whose
            /// text equals Bus.Port, which are the modules found on that port.
            /// </summary>
            public TreeNode[] Search()
            {
                Find<ToolStrip>("toolStripMain").Items["toolStripButtonSearchDevices"].PerformClick();
                return Find<TreeView>("treeViewDevices").Nodes[0].Nodes.Cast<TreeNode>()
                    .Single(n => n.Text == Bus.Port).Nodes.Cast<TreeNode>().ToArray();
            }

            // Confirm on every confirmation; the search dialog gets the bus port, addresses 1..7 and a short
            // timeout; the about box is read and closed.
            private void Answer(object sender, EventArgs e)
            {
                // Takes a snapshot with ToList, because clicking OK or Close inside the loop
                // removes forms from OpenForms during the loop.
                foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (open.GetType().Name.Contains("MessageBox"))
                    {
                        open.DialogResult = Confirm;
                    }
                    else if (open is FormDeviceSearchParams && open.Visible)
                    {
                        CheckedListBox ports = (CheckedListBox)open.Controls["checkedListBoxCommPort"];
                        if (AbsentPort != null)
                        {
                            // Puts the absent port at the head of the list so it is tried before
                            // the real bus port.
                            ports.Items.Insert(0, new Com.DrasaRen.FlexOneSet.Common.DataItem { name = AbsentPort });
                        }
                        for (int i = 0; i < ports.Items.Count; i++)
                        {
                            // Checks only the bus port and, when set, the absent port. Every other
                            // listed port is unchecked.
                            ports.SetItemChecked(i, ports.GetItemText(ports.Items[i]) == Bus.Port || ports.GetItemText(ports.Items[i]) == AbsentPort);
                        }
                        open.Controls["textBoxModbusAddressFrom"].Text = "1";
                        // Searches the address range 1 through 8, which covers the seven modules
                        // expected at addresses 1 to 7.
                        open.Controls["textBoxModbusAddressTo"].Text = "8";
                        open.Controls["textBoxCommTimeout"].Text = "50";
                        ((Button)open.Controls["buttonOK"]).PerformClick();
                    }
                    else if (open is FormAboutUs && open.Visible)
                    {
                        // Records the about box's caption, product name and version, in that
                        // order, for AboutShowsNameAndVersion.
                        About = open.Text + ": " + open.Controls["labelProductName"].Text + " " + open.Controls["labelProductVersion"].Text;
                        ((Button)open.Controls["buttonClose"]).PerformClick();
                    }
                }
            }

            // Searches, double-clicks the 4011 node and presses 开始通信 until its identity shows.
            public UserControl Start4011()
            {
                TreeNode node = Search().Single(n => n.Text.StartsWith("Flex4011--"));
                TreeView tree = Find<TreeView>("treeViewDevices");
                tree.SelectedNode = node;
                // OnMouseDoubleClick is protected, so reflection calls it to raise
                // MouseDoubleClick on the tree with the 4011 node already selected.
                typeof(Control).GetMethod("OnMouseDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(tree, new object[] { new MouseEventArgs(MouseButtons.Left, 2, 10, 10, 0) });

                TabPage tab = Find<TabControl>("tabControlDevices").SelectedTab;
                Assert.Equal("tabPageFlex4011", tab.Name);
                UserControl panel = (UserControl)tab.Controls[0];
                // Before communication starts, the opened panel's summary must already name
                // address 2 and the bus port.
                Assert.StartsWith("设备地址:2 协议:Modbus-RTU " + Bus.Port, panel.Controls.Find("textBoxCommParams", true)[0].Text);

                ((Button)panel.Controls.Find("buttonStartComm", true)[0]).PerformClick();
                TextBox identity = (TextBox)panel.Controls.Find("textBoxDeviceInfo", true)[0];
                // Polls for up to 8 seconds, pumping 20 at a time, until the device identity reply
                // appears in textBoxDeviceInfo.
                DateTime end = DateTime.Now.AddSeconds(8);
                while (identity.Text != "Flex4011 Ver1.0 1.0" && DateTime.Now < end)
                {
                    PanelHost<UCFlex4011>.Pump(20);
                }
                Assert.Equal("Flex4011 Ver1.0 1.0", identity.Text);
                return panel;
            }

            /// <summary>
            /// Confirm is reset to OK first, so a test that set Cancel still lets the form close
            /// here. The timer is stopped only after the closing dialogs have been pumped.
            /// </summary>
            public void Dispose()
            {
                Confirm = DialogResult.OK;
                Form.Close();
                PanelHost<UCFlex4011>.Pump(100);
                answerer.Stop();
                Form.Dispose();
            }
        }

        // Also with a port searched first that was unplugged after the dialog listed it.
        [Theory]
        [InlineData(null)]
        [InlineData("/dev/ttyUSB8")]
        public void SearchFindsEveryModuleWithItsName(string absentPort)
        {
            using (var main = new MainWindow())
            {
                main.AbsentPort = absentPort;
                TreeNode[] found = main.Search();

                string[] expected = { "Flex4005", "Flex4011", "Flex4015", "Flex4019", "Flex4025", "Flex4029", "Flex3015" };
                Assert.Equal(expected.Length, found.Length);
                for (int i = 0; i < expected.Length; i++)
                {
                    // Module i is expected at Modbus address i+1 on the bus port with 9600 baud, 8
                    // data bits, no parity and 1 stop bit. For example, the second entry must
                    // start with "Flex4011--设备地址:2".
                    Assert.StartsWith(expected[i] + "--设备地址:" + (i + 1) + " 协议:Modbus-RTU " + Bus.Port + ",9600bps,8位数据位,无校验,1位停止位", found[i].Text);
                }
            }
        }

        [Fact]
        public void AboutShowsNameAndVersion()
        {
            using (var main = new MainWindow())
            {
                main.Find<ToolStrip>("toolStripMain").Items["toolStripButtonAboutUs"].PerformClick();
                Assert.Equal("关于系统: FlexOneSet 版本 1.0.0", main.About);
            }
        }

        [Fact]
        public void DoubleClickOpensTheModuleTabWithItsSettingsAndClosingStopsIt()
        {
            using (var main = new MainWindow())
            {
                UserControl panel = main.Start4011();

                // Closing the window with the default OK confirmation must leave the panel's
                // controller reporting not running.
                main.Form.Close();
                PanelHost<UCFlex4011>.Pump(100);
                Assert.False(((ICommController)panel).IsRunning());
            }
        }

        [Fact]
        public void CancelWhenClosingKeepsTheWindowAndCommunication()
        {
            using (var main = new MainWindow())
            {
                UserControl panel = main.Start4011();

                // Answering Cancel to the close confirmation must leave the form undisposed and
                // visible, and its communication still running.
                main.Confirm = DialogResult.Cancel;
                main.Form.Close();
                PanelHost<UCFlex4011>.Pump(100);
                Assert.False(main.Form.IsDisposed);
                Assert.True(main.Form.Visible);
                Assert.True(((ICommController)panel).IsRunning());
            }
        }
    }
}
