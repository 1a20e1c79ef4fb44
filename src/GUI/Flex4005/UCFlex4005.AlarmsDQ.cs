/*
 * This partial of a Windows Forms user control turns button and checkbox clicks into queued device
 * commands. Each read handler checks IsRunning and then queues a CommRequest that carries only a
 * command code. Each write method reads per-channel text boxes, combo boxes or checkboxes,
 * converts every entry, packs the values into DataUnion items and queues the request through
 * commService. Within a method, all input is converted before the request is queued, so one bad
 * field means nothing is sent. The four DQ status checkboxes relabel themselves ON or OFF and send
 * one channel's state; the safe-value checkboxes only relabel until the safe-value mask is
 * written.
 */
using System;
using System.Windows.Forms;
using Com.DrasaRen.FlexOneSet.Common;

namespace Com.DrasaRen.FlexOneSet.GUI.Flex4005
{
    public partial class UCFlex4005 : UserControl, ICommController
    {

        #region 报警高报设定值及死区
        /// <summary>
        /// 报警高限设定
        /// 对输入的报警高限设定值进行判断
        /// </summary>
        private void SetAlarmHigh()
        {
            // One slot per sensor input channel; the whole array is filled before any request
            // exists, so a partial set of values is never sent.
            short[] values = new short[Flex4005DataModel.CHANNEL_TOTALNUM_SNRINPUT];

            try
            {
                // Every channel is parsed before anything is queued: if channel 3 of 4 fails,
                // channels 0 to 2 are dropped as well.
                for (int dataCounter = 0; dataCounter < Flex4005DataModel.CHANNEL_TOTALNUM_SNRINPUT; dataCounter++)
                {
                    string ss = arrayTextBoxAlarmHigh[dataCounter].Text;
                    // short.Parse throws on empty text, non-numeric text, or values outside
                    // -32768..32767; for example "40000" raises an OverflowException and "" raises
                    // a FormatException, and both land in the catch below.
                    values[dataCounter] = short.Parse(ss);
                }
            }
            catch (Exception e)
            {
                // The catch takes any exception, including an IndexOutOfRangeException if the text
                // box array has fewer entries than the channel count, and returns before a request
                // is built.
                MessageBox.Show("值错误，请重新输入");
                return;
            }
            // The request is built only after every channel parsed, so reaching this line means
            // values is complete.
            CommRequest cr = new CommRequest();
            cr.command = (int)ENUM_COMMAND_FLEX4005.SetAlarmHigh; //报警高报设定    337
            DataUnion du;
            // Data entries are appended in channel index order, so channel 0's value is the first
            // entry and channel N's is entry N.
            for (int channel = 0; channel < Flex4005DataModel.CHANNEL_TOTALNUM_SNRINPUT; channel++)
            {
                du = new DataUnion();
                // Each channel gets its own DataUnion, with the signed 16-bit value placed in
                // SHORT16_0.
                du.SHORT16_0 = values[channel];
                cr.data.Add(du);
            }
            commService.AddUserRequest(cr);
        }

        #endregion


        #region 报警高报死区设定值

        /// <summary>
        /// Read handlers share this guard: when communication is not running they show a message
        /// and queue nothing.
        /// </summary>
        private void buttonGetAlarmHighDeadBand_Click(object sender, EventArgs e)
        {
            if (!this.IsRunning())
            {
                MessageBox.Show("尚未启动通信");
                return;
            }
            GetAlarmHighDeadBand();
        }

        /// <summary>
        /// A read request has an empty data list; the command code alone identifies what is being
        /// asked for.
        /// </summary>
        private void GetAlarmHighDeadBand()
        {
            CommRequest cr = new CommRequest();
            cr.command = (int)ENUM_COMMAND_FLEX4005.GetAlarmHighDeadBand; //报警高报死区    338
            commService.AddUserRequest(cr);
        }

        private void buttonSetAlarmHighDeadBand_Click(object sender, EventArgs e)
        {
            if (!this.IsRunning())
            {
                MessageBox.Show("尚未启动通信");
                return;
            }
            SetAlarmHighDeadBand();
        }

        private void SetAlarmHighDeadBand()
        {
            // Same pattern as SetAlarmHigh, but it reads the high dead-band text boxes, so the
            // same parse range and all-or-nothing rule apply.
            short[] values = new short[Flex4005DataModel.CHANNEL_TOTALNUM_SNRINPUT];

            try
            {
                for (int dataCounter = 0; dataCounter < Flex4005DataModel.CHANNEL_TOTALNUM_SNRINPUT; dataCounter++)
                {
                    string ss = arrayTextBoxAlarmHighDeadBand[dataCounter].Text;
                    values[dataCounter] = short.Parse(ss);
                }
            }
            catch (Exception e)
            {
                MessageBox.Show("值错误，请重新输入");
                return;
            }
            // Built only after all dead-band entries parsed; one DataUnion per channel follows.
            CommRequest cr = new CommRequest();
            cr.command = (int)ENUM_COMMAND_FLEX4005.SetAlarmHighDeadBand; //报警高报死区设定    339
            DataUnion du;
            for (int channel = 0; channel < Flex4005DataModel.CHANNEL_TOTALNUM_SNRINPUT; channel++)
            {
                du = new DataUnion();
                du.SHORT16_0 = values[channel];
                cr.data.Add(du);
            }
            commService.AddUserRequest(cr);
        }

        #endregion


        #region 报警低报设定值及死区

        private void buttonGetAlarmLow_Click(object sender, EventArgs e)
        {
            if (!this.IsRunning())
            {
                MessageBox.Show("尚未启动通信");
                return;
            }
            GetAlarmLow();
        }

        /// <summary>
        /// Queues a read of the low alarm values with no payload.
        /// </summary>
        private void GetAlarmLow()
        {
            CommRequest cr = new CommRequest();
            cr.command = (int)ENUM_COMMAND_FLEX4005.GetAlarmLow; //报警低报值   352
            commService.AddUserRequest(cr);
        }

        private void buttonSetAlarmLow_Click(object sender, EventArgs e)
        {
            if (!this.IsRunning())
            {
                MessageBox.Show("尚未启动通信");
                return;
            }
            SetAlarmLow();
        }

        private void SetAlarmLow()
        {
            // Same pattern again, this time over arrayTextBoxAlarmLow; a single bad entry cancels
            // the whole low-alarm write.
            short[] values = new short[Flex4005DataModel.CHANNEL_TOTALNUM_SNRINPUT];

            try
            {
                for (int dataCounter = 0; dataCounter < Flex4005DataModel.CHANNEL_TOTALNUM_SNRINPUT; dataCounter++)
                {
                    string ss = arrayTextBoxAlarmLow[dataCounter].Text;
                    values[dataCounter] = short.Parse(ss);
                }
            }
            catch (Exception e)
            {
                MessageBox.Show("值错误，请重新输入");
                return;
            }
            // The command code is the only thing that separates this request from the high-alarm
            // write; the payload layout is the same.
            CommRequest cr = new CommRequest();
            cr.command = (int)ENUM_COMMAND_FLEX4005.SetAlarmLow; //报警低报设定   353
            DataUnion du;
            for (int channel = 0; channel < Flex4005DataModel.CHANNEL_TOTALNUM_SNRINPUT; channel++)
            {
                du = new DataUnion();
                du.SHORT16_0 = values[channel];
                cr.data.Add(du);
            }
            commService.AddUserRequest(cr);
        }

        #endregion


        #region 报警低报死区设定值

        private void buttonGetAlarmLowDeadBand_Click(object sender, EventArgs e)
        {
            if (!this.IsRunning())
            {
                MessageBox.Show("尚未启动通信");
                return;
            }
            GetAlarmLowDeadBand();
        }

        private void GetAlarmLowDeadBand()
        {
            CommRequest cr = new CommRequest();
            cr.command = (int)ENUM_COMMAND_FLEX4005.GetAlarmLowDeadBand; //报警低报死区    354
            commService.AddUserRequest(cr);
        }

        private void buttonSetAlarmLowDeadBand_Click(object sender, EventArgs e)
        {
            if (!this.IsRunning())
            {
                MessageBox.Show("尚未启动通信");
                return;
            }
            SetAlarmLowDeadBand();
        }

        private void SetAlarmLowDeadBand()
        {
            // Low dead-band values follow the same parse-all-then-send flow as the other
            // per-channel writes.
            short[] values = new short[Flex4005DataModel.CHANNEL_TOTALNUM_SNRINPUT];

            try
            {
                for (int dataCounter = 0; dataCounter < Flex4005DataModel.CHANNEL_TOTALNUM_SNRINPUT; dataCounter++)
                {
                    string ss = arrayTextBoxAlarmLowDeadBand[dataCounter].Text;
                    values[dataCounter] = short.Parse(ss);
                }
            }
            catch (Exception e)
            {
                MessageBox.Show("值错误，请重新输入");
                return;
            }
            // One DataUnion per channel in index order, as in the other per-channel writes.
            CommRequest cr = new CommRequest();
            cr.command = (int)ENUM_COMMAND_FLEX4005.SetAlarmLowDeadBand; //报警低报死区设定    355
            DataUnion du;
            for (int channel = 0; channel < Flex4005DataModel.CHANNEL_TOTALNUM_SNRINPUT; channel++)
            {
                du = new DataUnion();
                du.SHORT16_0 = values[channel];
                cr.data.Add(du);
            }
            commService.AddUserRequest(cr);
        }

        #endregion

        #region 测量上下限及死区
         //上限
        private void buttonGetSetPoint_Click(object sender, EventArgs e)
        {
            if (!this.IsRunning())
            {
                MessageBox.Show("尚未启动通信");
                return;
            }
            GetSetPoint();
        }

        /// <summary>
        /// The read request carries no data and relies on the command code alone.
        /// </summary>
        private void GetSetPoint()
        {
            CommRequest cr = new CommRequest();
            cr.command = (int)ENUM_COMMAND_FLEX4005.GetSetPoint; //允许输出上下限   368
            commService.AddUserRequest(cr);
        }
        //设置上限
        private void buttonSetSetPoint_Click(object sender, EventArgs e)
        {
            if (!this.IsRunning())
            {
                MessageBox.Show("尚未启动通信");
                return;
            }
            SetSetPoint();
        }

        private void SetSetPoint()
        {
            // Values come from arrayTextBoxSetPoint and are parsed as signed 16-bit numbers in
            // channel order.
            short[] values = new short[Flex4005DataModel.CHANNEL_TOTALNUM_SNRINPUT];

            try
            {
                for (int dataCounter = 0; dataCounter < Flex4005DataModel.CHANNEL_TOTALNUM_SNRINPUT; dataCounter++)
                {
                    string ss = arrayTextBoxSetPoint[dataCounter].Text;
                    values[dataCounter] = short.Parse(ss);
                }
            }
            catch (Exception e)
            {
                MessageBox.Show("值错误，请重新输入");
                return;
            }
            // Reached only when all set-point entries parsed successfully.
            CommRequest cr = new CommRequest();
            cr.command = (int)ENUM_COMMAND_FLEX4005.SetSetPoint; //允许输出上下限设定   369
            DataUnion du;
            for (int channel = 0; channel < Flex4005DataModel.CHANNEL_TOTALNUM_SNRINPUT; channel++)
            {
                du = new DataUnion();
                du.SHORT16_0 = values[channel];
                cr.data.Add(du);
            }
            commService.AddUserRequest(cr);
        }

        private void buttonGetSetPointDeadBand_Click(object sender, EventArgs e)
        {
            if (!this.IsRunning())
            {
                MessageBox.Show("尚未启动通信");
                return;
            }
            GetSetPointDeadBand();
        }

        private void GetSetPointDeadBand()
        {
            CommRequest cr = new CommRequest();
            cr.command = (int)ENUM_COMMAND_FLEX4005.GetSetPointDeadBand; //允许输出上下限死区   370
            commService.AddUserRequest(cr);
        }

        private void buttonSetSetPointDeadBand_Click(object sender, EventArgs e)
        {
            if (!this.IsRunning())
            {
                MessageBox.Show("尚未启动通信");
                return;
            }
            SetSetPointDeadBand();
        }

        private void SetSetPointDeadBand()
        {
            // Set-point dead-band values use the same signed 16-bit parse and the same
            // all-or-nothing rule.
            short[] values = new short[Flex4005DataModel.CHANNEL_TOTALNUM_SNRINPUT];

            try
            {
                for (int dataCounter = 0; dataCounter < Flex4005DataModel.CHANNEL_TOTALNUM_SNRINPUT; dataCounter++)
                {
                    string ss = arrayTextBoxSetPointDeadBand[dataCounter].Text;
                    values[dataCounter] = short.Parse(ss);
                }
            }
            catch (Exception e)
            {
                MessageBox.Show("值错误，请重新输入");
                return;
            }
            // The payload has one entry per channel, ordered by channel index.
            CommRequest cr = new CommRequest();
            cr.command = (int)ENUM_COMMAND_FLEX4005.SetSetPointDeadBand; //允许输出上下限死区设定   371
            DataUnion du;
            for (int channel = 0; channel < Flex4005DataModel.CHANNEL_TOTALNUM_SNRINPUT; channel++)
            {
                du = new DataUnion();
                du.SHORT16_0 = values[channel];
                cr.data.Add(du);
            }
            commService.AddUserRequest(cr);
        }

        #endregion
        
        #region 控制DQ的配置
        /// <summary>
        /// 读取DQ控制方式配置
        /// </summary>
        private void buttonGetAlmCfgDQ_Click(object sender, EventArgs e)
        {
            if (!this.IsRunning())
            {
                MessageBox.Show("尚未启动通信");
                return;
            }
            GetAlmCfgDQ();
        }

        /// <summary>
        /// Queues a read of the DQ alarm configuration with no payload.
        /// </summary>
        private void GetAlmCfgDQ()
        {
            CommRequest cr = new CommRequest();
            cr.command = (int)ENUM_COMMAND_FLEX4005.GetAlmCfgDQ; //控制信号输出方式  384
            commService.AddUserRequest(cr);
        }

        private void buttonSetAlmCfgDQ_Click(object sender, EventArgs e)
        {
            if (!this.IsRunning())
            {
                MessageBox.Show("尚未启动通信");
                return;
            }
            SetAlmCfgDQ();
        }

        private void SetAlmCfgDQ()
        {
            CommRequest cr = new CommRequest();
            cr.command = (int)ENUM_COMMAND_FLEX4005.SetAlmCfgDQ; //控制信号输出方式设定   385
            DataUnion du;

            // The loop bound is the combo box array length, not the sensor channel count, so the
            // payload size follows how many DQ combo boxes exist.
            for (int i = 0; i < arrayComboBoxAlmCfgDQ.Length; i++)
            {
                du = new DataUnion();
                // If any combo box has no selection, the method returns before AddUserRequest;
                // entries already added to cr are discarded along with it.
                if (arrayComboBoxAlmCfgDQ[i].SelectedValue == null)
                {
                    MessageBox.Show("值错误，请重新输入");
                    return;
                }
                // SelectedValue must be a boxed int, because the unboxing cast throws
                // InvalidCastException otherwise and nothing here catches it; in an unchecked
                // context the narrowing keeps the low 16 bits, so 65537 becomes 1.
                ushort value = (ushort)(int)arrayComboBoxAlmCfgDQ[i].SelectedValue;
                du.USHORT16_0 = value;
                cr.data.Add(du);
            }
            commService.AddUserRequest(cr);
        }

        /// <summary>
        /// 获得DQ设置的状态
        /// </summary>
        private void buttonGetStatusDQ_Click(object sender, EventArgs e)
        {
            if (!this.IsRunning())
            {
                MessageBox.Show("尚未启动通信");
                return;
            }
            GetStatusDQ();
        }

        private void GetStatusDQ()
        {
            // A read of the current DQ output states.
            CommRequest cr = new CommRequest();
            cr.command = (int)ENUM_COMMAND_FLEX4005.GetStatusDQ; //开关量输出状态   400
            // This is the only request in the file queued through AddCommonRequest; all others go
            // through AddUserRequest.
            commService.AddCommonRequest(cr);
        }



        //安全输出设定
        private void buttonGetSafeValueDQ_Click(object sender, EventArgs e)
        {
            if (!this.IsRunning())
            {
                MessageBox.Show("尚未启动通信");
                return;
            }
            GetSafetyValueDQ();
        }

        /// <summary>
        /// Queues a read of the DQ safe-value mask.
        /// </summary>
        private void GetSafetyValueDQ()
        {
            CommRequest cr = new CommRequest();
            cr.command = (int)ENUM_COMMAND_FLEX4005.GetSafetyValueDQ; //开关量输出安全值   388
            commService.AddUserRequest(cr);

        }

        //设置安全输出
        private void buttonSetSafeValueDQ_Click(object sender, EventArgs e)
        {
            if (!this.IsRunning())
            {
                MessageBox.Show("尚未启动通信");
                return;
            }
            SetSafetyValueDQ();
        }

        private void SetSafetyValueDQ()
        {
            CommRequest cr = new CommRequest();
            cr.command = (int)ENUM_COMMAND_FLEX4005.SetSafetyValueDQ; //开关量输出安全值设定   389
            // All DQ safe values travel as a single 16-bit mask rather than one DataUnion per
            // channel.
            UInt16 dqValue = 0;
            DataUnion du = new DataUnion();
            // The bound comes from arrayComboBoxCtrlMethodDQ while the body indexes
            // arrayCheckBoxSafeValueDQ, so the checkbox array needs at least as many entries as
            // the combo box array.
            for (int i = 0; i < arrayComboBoxCtrlMethodDQ.Length; i++)
            {
                if (arrayCheckBoxSafeValueDQ[i].Checked)
                {
                    // Checkbox i sets bit i; for example, with checkboxes 0 and 2 checked the mask
                    // is 0b0101, which is 5, and unchecked boxes leave their bits at 0.
                    dqValue = (UInt16)(dqValue | (UInt16)(1 << i));
                }
            }
            // The mask goes out as one unsigned 16-bit value in a single data entry.
            du.USHORT16_0 = dqValue;
            cr.data.Add(du);
            commService.AddUserRequest(cr);
        }

        //DQ控制配置 386
        private void buttonGetCtrlMethod_Click(object sender, EventArgs e)
        {
            if (!this.IsRunning())
            {
                MessageBox.Show("尚未启动通信");
                return;
            }
            GetCfgDQ();
        }
        //DQ控制配置 386
        private void GetCfgDQ()
        {
            // Queues a read of the DQ control method configuration with no payload.
            CommRequest cr = new CommRequest();
            cr.command = (int)ENUM_COMMAND_FLEX4005.GetCfgDQ;//控制信号输出方式
            commService.AddUserRequest(cr);
        }

        private void buttonSetCtrlMethod_Click(object sender, EventArgs e)
        {
            if (!this.IsRunning())
            {
                MessageBox.Show("尚未启动通信");
                return;
            }
            SetCfgDQ();
        }

        private void SetCfgDQ()
        {
            CommRequest cr = new CommRequest();
            cr.command = (int)ENUM_COMMAND_FLEX4005.SetCfgDQ; //控制信号输出方式设定   387
            DataUnion du;
            // Same combo-box-to-ushort flow as SetAlmCfgDQ, over arrayComboBoxCtrlMethodDQ: one
            // entry per combo box, and a missing selection cancels the send.
            for (int i = 0; i < arrayComboBoxCtrlMethodDQ.Length; i++)
            {
                du = new DataUnion();
                if (arrayComboBoxCtrlMethodDQ[i].SelectedValue == null)
                {
                    MessageBox.Show("值错误，请重新输入");
                    return;
                }
                // The same boxed-int requirement and 16-bit narrowing as in SetAlmCfgDQ apply
                // here.
                ushort value = (ushort)(int)arrayComboBoxCtrlMethodDQ[i].SelectedValue;
                du.USHORT16_0 = value;
                cr.data.Add(du);
            }
            commService.AddUserRequest(cr);
        }

        //状态输出
        //由来于GUI
        private void checkBoxStatusDQ0_Click(object sender, EventArgs e)
        {
            // The four status handlers differ only in the DQ channel index they pass on.
            checkBoxDQClick(0);
        }

        private void checkBoxStatusDQ1_Click(object sender, EventArgs e)
        {
            checkBoxDQClick(1);
        }

        private void checkBoxStatusDQ2_Click(object sender, EventArgs e)
        {
            checkBoxDQClick(2);
        }

        private void checkBoxStatusDQ3_Click(object sender, EventArgs e)
        {
            checkBoxDQClick(3);
        }

        private void checkBoxDQClick(int dqChnl)
        {
            // The label is updated before the IsRunning check, so the checkbox shows ON or OFF
            // even when communication is not running and nothing is sent.
            updateCheckBoxDQStatus(dqChnl);
            if (!this.IsRunning())
            {
                MessageBox.Show("尚未启动通信");
                return;
            }
            // Reached only while communication is running, and it sends the state of this one
            // channel.
            SetStatusDQ(dqChnl);
        }

        private void updateCheckBoxDQStatus(int dqChnl)
        {
            CheckBox cb = arrayCheckBoxStatusDQ[dqChnl];
            // When Click is raised, Checked already holds the toggled state, so setting it to the
            // same value changes nothing; only Text actually changes here.
            if (cb.Checked)
            {
                cb.Checked = true;
                cb.Text = "ON";
            }
            else
            {
                cb.Checked = false;
                cb.Text = "OFF";
            }
        }

        /// <summary>
        /// Unlike the other writes, this addresses one channel through cr.channel instead of
        /// sending a value for every channel.
        /// </summary>
        private void SetStatusDQ(int dqChnl)
        {
            CheckBox cb = arrayCheckBoxStatusDQ[dqChnl];
            bool checkedValue = (bool)cb.Checked;
            CommRequest cr = new CommRequest();
            cr.command = (int)ENUM_COMMAND_FLEX4005.SetStatusDQ; //开关量输出状态设定   401
            DataUnion du = new DataUnion();
            // A single byte carries the state: 0xFF for on and 0 for off.
            du.UBYTE8_0 = checkedValue ? (byte)0xff : (byte)0;
            // The only request in this file that sets cr.channel; the payload holds just that
            // channel's byte.
            cr.channel = dqChnl;
            cr.data.Add(du);
            commService.AddUserRequest(cr);
        }

        /// <summary>
        /// 安全输出 监控
        /// </summary>
        private void checkBoxSafeValueDQ0_Click(object sender, EventArgs e)
        {
            // These safe-value handlers only relabel the checkbox; the device learns the new
            // values when SetSafetyValueDQ builds and sends the mask.
            checkBoxDQSafeValueClick(0);
        }

        private void checkBoxSafeValueDQ1_Click(object sender, EventArgs e)
        {
            checkBoxDQSafeValueClick(1);
        }

        private void checkBoxSafeValueDQ2_Click(object sender, EventArgs e)
        {
            checkBoxDQSafeValueClick(2);
        }

        private void checkBoxSafeValueDQ3_Click(object sender, EventArgs e)
        {
            checkBoxDQSafeValueClick(3);
        }

        private void checkBoxDQSafeValueClick(int dqChnl)
        {
            // As with the status boxes, Checked already reflects the click, so only the ON/OFF
            // text changes.
            CheckBox cb = arrayCheckBoxSafeValueDQ[dqChnl];
            if (cb.Checked)
            {
                cb.Checked = true;
                cb.Text = "ON";
            }
            else
            {
                cb.Checked = false;
                cb.Text = "OFF";
            }
        }
        #endregion

        #region 安全值超时时间
        private void buttonGetSafeValueTimeout_Click(object sender, EventArgs e)
        {
            if (!this.IsRunning())
            {
                MessageBox.Show("尚未启动通信");
                return;
            }
            GetSafeValueTimeout();
        }

        /// <summary>
        /// Queues a read of the safe-value timeout with no payload.
        /// </summary>
        private void GetSafeValueTimeout()
        {
            CommRequest cr = new CommRequest();
            cr.command = (int)ENUM_COMMAND_FLEX4005.GetSafeValueTimeout; //安全值超时检测时间(x100ms) 432
            commService.AddUserRequest(cr);
        }

        private void buttonSetSafeValueTimeout_Click(object sender, EventArgs e)
        {
            if (!this.IsRunning())
            {
                MessageBox.Show("尚未启动通信");
                return;
            }
            SetSafeValueTimeout();
        }

        private void SetSafeValueTimeout()
        {
            // Starts at 0, but the catch returns before it is used, so 0 is never sent by accident
            // on bad input.
            ushort value = 0;
            try
            {
                string s = textBoxSafeValueTimeOut.Text;
                // ushort.Parse accepts only 0..65535, so "-1" or "70000" are rejected with the
                // error message rather than wrapped around.
                value = ushort.Parse(s);
            }
            catch (Exception e)
            {
                MessageBox.Show("值错误，请重新输入");
                return;
            }
            CommRequest cr = new CommRequest();
            cr.command = (int)ENUM_COMMAND_FLEX4005.SetSafeValueTimeout; //安全值超时检测时间(x100ms)设定 433
            DataUnion du = new DataUnion();
            // A single unsigned 16-bit value; this is not per-channel, unlike the alarm and
            // set-point writes.
            du.USHORT16_0 = value;
            cr.data.Add(du);
            commService.AddUserRequest(cr);
        }
        #endregion


        /// <summary>
        /// Delegate for handlers that take a MessageEventArgs and return nothing.
        /// </summary>
        public delegate void MessageHandler(MessageEventArgs e);

    }
}
