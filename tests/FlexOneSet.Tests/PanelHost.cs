using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Com.DrasaRen.FlexOneSet.GUI;
using Xunit;

namespace FlexOneSet.Tests
{
    /// <summary>
    /// Hosts one module panel in a form as FormMain's tab does, and works it as a user would:
    /// buttons are clicked, text boxes and combo boxes read and filled by control name, and
    /// message boxes answered by a WinForms timer (recorded in Messages).
    /// </summary>
    public sealed class PanelHost<T> : IDisposable where T : UserControl, ICommController, new()
    {
        public readonly T Panel;
        public readonly List<string> Messages = new List<string>();
        private readonly Form form;
        private readonly System.Windows.Forms.Timer answerer;

        public PanelHost()
        {
            form = new Form();
            form.Size = new System.Drawing.Size(1200, 900);
            Panel = new T();
            form.Controls.Add(Panel);
            form.Show();
            answerer = new System.Windows.Forms.Timer();
            answerer.Interval = 50;
            answerer.Tick += AnswerMessageBoxes;
            answerer.Start();
            Pump(100);
        }

        /// <summary>A hosted panel, started on UNIT.</summary>
        public static PanelHost<T> Started(int unit)
        {
            PanelHost<T> host = new PanelHost<T>();
            host.Start(unit);
            return host;
        }

        /// <summary>Hands the panel its settings as FormMain does, and presses 开始通信.</summary>
        public void Start(int unit)
        {
            // DeviceCommParams is not part of ICommController, so it is set by reflection; a T
            // without that property throws here.
            typeof(T).GetProperty("DeviceCommParams").SetValue(Panel, Bus.Params(unit), null);
            Click("buttonStartComm");
        }

        public C Find<C>(string name) where C : Control
        {
            Control[] found = Panel.Controls.Find(name, true);
            // Fails with the name when the control is missing or appears more than once.
            Assert.True(found.Length == 1, "no control " + name);
            return (C)found[0];
        }

        public string Text(string name)
        {
            return Find<Control>(name).Text;
        }

        public void SetText(string name, string text)
        {
            Find<Control>(name).Text = text;
        }

        public void Click(string name)
        {
            Find<Button>(name).PerformClick();
            // A short pump lets handlers posted by the click run before the caller reads anything.
            Pump(10);
        }

        /// <summary>A user's click on a check box: it toggles and raises Click.</summary>
        public void ClickCheckBox(string name)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(Find<CheckBox>(name), new object[] { EventArgs.Empty });
            Pump(10);
        }

        /// <summary>Empties text boxes and combo boxes, so that only a later read can fill them.</summary>
        public void Blank(params string[] names)
        {
            foreach (string name in names)
            {
                ComboBox comboBox = Find<Control>(name) as ComboBox;
                if (comboBox != null)
                {
                    // A bound combo box may fall back to item 0 on the first -1 (known WinForms quirk).
                    comboBox.SelectedIndex = -1;
                    comboBox.SelectedIndex = -1;
                }
                else
                {
                    SetText(name, "");
                }
                // Checks that the blanking took, so a later non-empty value can only come from a
                // read.
                Assert.Equal("", Text(name));
            }
        }

        public void WaitMessage(string text)
        {
            WaitFor(() => Messages.Any(m => m.Contains(text)), "message " + text);
        }

        /// <summary>Pumps the message loop until the condition holds, else fails.</summary>
        public void WaitFor(Func<bool> condition, string what, int timeoutMs = 8000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(timeoutMs);
            // The condition is tested before the first pump, so one that already holds returns at
            // once; a timeout adds the panel status to the failure.
            while (!condition())
            {
                if (DateTime.Now > end)
                {
                    Assert.Fail("timed out waiting for " + what + "; status: " + Status());
                }
                Pump(20);
            }
        }

        /// <summary>Waits until text box NAME shows EXPECTED.</summary>
        public void WaitText(string name, string expected, int timeoutMs = 8000)
        {
            // The message is built once at the call, so "is" shows the value from when the wait
            // began.
            WaitFor(() => Text(name) == expected, name + " = " + expected + " (is " + Text(name) + ")", timeoutMs);
        }

        public string Status()
        {
            Control[] found = Panel.Controls.Find("textBoxCurrentStatus", true);
            // Empty when the panel has no status box, so failure messages can still be built.
            return found.Length == 1 ? found[0].Text : "";
        }

        public static void Pump(int ms)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            // do-while pumps at least once, even for zero or negative ms.
            do
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
            while (DateTime.Now < end);
        }

        private void AnswerMessageBoxes(object sender, EventArgs e)
        {
            // Snapshot, because Close removes the form from OpenForms during the loop.
            foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
            {
                if (open.GetType().Name.Contains("MessageBox"))
                {
                    Messages.Add(MessageText(open));
                    open.Close();
                }
            }
        }

        private static string MessageText(Form box)
        {
            string text = box.Text;
            // The message body is taken from non-public string fields whose names contain "text",
            // appended after the caption.
            foreach (System.Reflection.FieldInfo field in box.GetType().GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic))
            {
                if (field.FieldType == typeof(string) && field.Name.Contains("text"))
                {
                    text += " " + field.GetValue(box);
                }
            }
            return text;
        }

        public void Dispose()
        {
            // Stop is called only on a running panel.
            if (Panel.IsRunning())
            {
                Panel.Stop();
            }
            form.Close();
            form.Dispose();
            // Pumping after the close lets queued messages run and any box raised while closing be
            // answered before the timer stops.
            Pump(50);
            answerer.Stop();
        }
    }
}
