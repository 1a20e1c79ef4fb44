 /*
  * Handles the Flex3015 control's alarm, set point, digital output and safe value pages by turning
  * button and check box clicks into CommRequest commands for commService. Each click handler first
  * calls IsRunning. If communication has not started, it shows a notice and sends nothing. The Get
  * methods queue a request that holds only a command code. The Set methods read text boxes, combo
  * boxes or check boxes, build one DataUnion per value, and queue the request only after every
  * value has been read successfully. The safe value check boxes are shared state: their clicks
  * only relabel them, and SetSafetyValueDQ and SetCfgDQ read them later, while status check boxes
  * send a command for their own channel at once.
  */
 using System;
using System.Windows.Forms;
using Com.DrasaRen.FlexOneSet.Common;

namespace Com.DrasaRen.FlexOneSet.GUI.Flex3015
{
    public partial class UCFlex3015 : UserControl, ICommController
    {
        #region -------------------AlarmHigh---------------------------
        //-------------------------------------------------------
        //设置 高报警设定
        //-------------------------------------------------------
        private void SetAlarmHigh()
        {
            // Values are collected into a separate array before any request exists, so one bad
            // entry in any channel aborts the whole command and no partial set of channels is ever
            // sent.
            Int16[] inputValue = new Int16[Flex3015DataModel.CHANNEL_TOTALNUM_SNRINPUT];
            try
            {
                for (int k = 0; k < Flex3015DataModel.CHANNEL_TOTALNUM_SNRINPUT; k++)
                {
                    string strInputValue = arrayTextBoxAlarmHigh[k].Text;
                    // Int16.Parse throws on empty text, non-numeric text such as "1.5", or numbers
                    // outside -32768..32767 such as "40000"; the catch below turns every one of
                    // these into a single message.
                    inputValue[k] = Int16.Parse(strInputValue);
                }
            }
            catch (Exception)
            {
                // The message asks the user to re-enter a value; the method returns before a
                // CommRequest is created, so the device receives nothing.
                MessageBox.Show("值错误，请重新输入");
                return;
            }

            // The command code tells the communication service which operation this request
            // performs; the data list carries the values.
            CommRequest cmdSetAlarmHigh = new CommRequest();
            cmdSetAlarmHigh.command = (int)ENUM_COMMAND_FLEX3015.SetAlarmHigh;
            DataUnion du;
            // One DataUnion per channel, in channel index order, with the signed value in
            // SHORT16_0. Position k in the request's data therefore belongs to channel k, and with
            // N input channels the request carries exactly N entries.
            for (int k = 0; k < Flex3015DataModel.CHANNEL_TOTALNUM_SNRINPUT; k++)
            {
                du = new DataUnion();
                du.SHORT16_0 = inputValue[k];
                cmdSetAlarmHigh.data.Add(du);
            }
            // Queues the request and returns at once; nothing in this method waits for or checks
            // the device's reply.
            commService.AddUserRequest(cmdSetAlarmHigh);
        }
        //-------------------------------------------------------
        //获取 高报警死区
        //-------------------------------------------------------
        private void buttonGetAlarmHighDeadBand_Click(object sender, EventArgs e)
        {
            // Every click handler in this file uses this guard: without running communication, it
            // shows that communication has not started and skips the command.
            if (!IsRunning())
            {
                MessageBox.Show("尚未启动通信");
                return;
            }
            GetAlarmHighDeadBand();
        }
        private void GetAlarmHighDeadBand()
        {
            // A read request carries only its command code and no data entries; the answer is not
            // handled in this method.
            CommRequest cmdGetAlarmHighDeadBand = new CommRequest();
            cmdGetAlarmHighDeadBand.command = (int)ENUM_COMMAND_FLEX3015.GetAlarmHighDeadBand;
            commService.AddUserRequest(cmdGetAlarmHighDeadBand);
        }
        //-------------------------------------------------------
        //设置 高报警死区
        //-------------------------------------------------------
        private void buttonSetAlarmHighDeadBand_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show("尚未启动通信");
                return;
            }
            SetAlarmHighDeadBand();
        }
        private void SetAlarmHighDeadBand()
        {
            // Same parse-then-build steps as SetAlarmHigh, but reading the high alarm dead band
            // boxes; every channel must parse or none is sent.
            Int16[] inputValue = new Int16[Flex3015DataModel.CHANNEL_TOTALNUM_SNRINPUT];
            try
            {
                for (int k = 0; k < Flex3015DataModel.CHANNEL_TOTALNUM_SNRINPUT; k++)
                {
                    string strInputValue = arrayTextBoxAlarmHighDeadBand[k].Text;
                    inputValue[k] = Int16.Parse(strInputValue);
                }
            }
            catch (Exception)
            {
                MessageBox.Show("值错误，请重新输入");
                return;
            }
            // The request is built only after the parse loop has finished without error, so the
            // values are already validated here.
            CommRequest cmdSetAlarmHighDeadBand = new CommRequest();
            cmdSetAlarmHighDeadBand.command = (int)ENUM_COMMAND_FLEX3015.SetAlarmHighDeadBand;
            DataUnion du;
            for (int k = 0; k < Flex3015DataModel.CHANNEL_TOTALNUM_SNRINPUT; k++)
            {
                du = new DataUnion();
                du.SHORT16_0 = inputValue[k];
                cmdSetAlarmHighDeadBand.data.Add(du);
            }
            commService.AddUserRequest(cmdSetAlarmHighDeadBand);
        }
        #endregion-------------------AlarmHigh---------------------------

        #region -------------------AlarmLow---------------------------
        //-------------------------------------------------------
        //获取 低报警设定
        //-------------------------------------------------------
        private void buttonGetAlarmLow_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show("尚未启动通信");
                return;
            }
            GetAlarmLow();
        }
        private void GetAlarmLow()
        {
            CommRequest cmdGetAlarmLow = new CommRequest();
            cmdGetAlarmLow.command = (int)ENUM_COMMAND_FLEX3015.GetAlarmLow;
            commService.AddUserRequest(cmdGetAlarmLow);
        }
        //-------------------------------------------------------
        //设置 低报警设定
        //-------------------------------------------------------
        private void buttonSetAlarmLow_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show("尚未启动通信");
                return;
            }
            SetAlarmLow();
        }
        private void SetAlarmLow()
        {
            // Same parse-then-build steps as SetAlarmHigh, reading the low alarm boxes; a single
            // bad channel cancels the whole command.
            Int16[] inputValue = new Int16[Flex3015DataModel.CHANNEL_TOTALNUM_SNRINPUT];
            try
            {
                for (int k = 0; k < Flex3015DataModel.CHANNEL_TOTALNUM_SNRINPUT; k++)
                {
                    string strInputValue = arrayTextBoxAlarmLow[k].Text;
                    inputValue[k] = Int16.Parse(strInputValue);
                }
            }
            catch (Exception)
            {
                MessageBox.Show("值错误，请重新输入");
                return;
            }
            CommRequest cmdSetAlarmLow = new CommRequest();
            cmdSetAlarmLow.command = (int)ENUM_COMMAND_FLEX3015.SetAlarmLow;
            DataUnion du;
            for (int k = 0; k < Flex3015DataModel.CHANNEL_TOTALNUM_SNRINPUT; k++)
            {
                du = new DataUnion();
                du.SHORT16_0 = inputValue[k];
                cmdSetAlarmLow.data.Add(du);
            }
            commService.AddUserRequest(cmdSetAlarmLow);
        }
        //-------------------------------------------------------
        //获取 低报警死区
        //-------------------------------------------------------
        private void buttonGetAlarmLowDeadBand_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show("尚未启动通信");
                return;
            }
            GetAlarmLowDeadBand();
        }
        private void GetAlarmLowDeadBand()
        {
            CommRequest cmdGetAlarmLowDeadBand = new CommRequest();
            cmdGetAlarmLowDeadBand.command = (int)ENUM_COMMAND_FLEX3015.GetAlarmLowDeadBand;
            commService.AddUserRequest(cmdGetAlarmLowDeadBand);
        }
        //-------------------------------------------------------
        //设置 低报警死区
        //-------------------------------------------------------
        private void buttonSetAlarmLowDeadBand_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show("尚未启动通信");
                return;
            }
            SetAlarmLowDeadBand();
        }
        private void SetAlarmLowDeadBand()
        {
            // Same parse-then-build steps, reading the low alarm dead band boxes; the range is the
            // signed 16-bit range enforced by Int16.Parse.
            Int16[] inputValue = new Int16[Flex3015DataModel.CHANNEL_TOTALNUM_SNRINPUT];
            try
            {
                for (int k = 0; k < Flex3015DataModel.CHANNEL_TOTALNUM_SNRINPUT; k++)
                {
                    string strInputValue = arrayTextBoxAlarmLowDeadBand[k].Text;
                    inputValue[k] = Int16.Parse(strInputValue);
                }
            }
            catch (Exception)
            {
                MessageBox.Show("值错误，请重新输入");
                return;
            }
            CommRequest cmdSetAlarmLowDeadBand = new CommRequest();
            cmdSetAlarmLowDeadBand.command = (int)ENUM_COMMAND_FLEX3015.SetAlarmLowDeadBand;
            DataUnion du;
            for (int k = 0; k < Flex3015DataModel.CHANNEL_TOTALNUM_SNRINPUT; k++)
            {
                du = new DataUnion();
                du.SHORT16_0 = inputValue[k];
                cmdSetAlarmLowDeadBand.data.Add(du);
            }
            commService.AddUserRequest(cmdSetAlarmLowDeadBand);
        }
        #endregion-------------------AlarmLow---------------------------

        #region -------------------SetPoint---------------------------
        //-------------------------------------------------------
        //获取 设定值
        //-------------------------------------------------------
        private void buttonGetSetPoint_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show("尚未启动通信");
                return;
            }
            GetSetPoint();
        }
        private void GetSetPoint()
        {
            CommRequest cmdGetSetPoint = new CommRequest();
            cmdGetSetPoint.command = (int)ENUM_COMMAND_FLEX3015.GetSetPoint;
            commService.AddUserRequest(cmdGetSetPoint);
        }
        //-------------------------------------------------------
        //设置 设定值
        //-------------------------------------------------------
        private void buttonSetSetPoint_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show("尚未启动通信");
                return;
            }
            SetSetPoint();
        }
        private void SetSetPoint()
        {
            // Same parse-then-build steps, reading the set point boxes; for example "-20" in
            // channel 0 becomes the first entry's SHORT16_0 value of -20.
            Int16[] inputValue = new Int16[Flex3015DataModel.CHANNEL_TOTALNUM_SNRINPUT];
            try
            {
                for (int k = 0; k < Flex3015DataModel.CHANNEL_TOTALNUM_SNRINPUT; k++)
                {
                    string strInputValue = arrayTextBoxSetPoint[k].Text;
                    inputValue[k] = Int16.Parse(strInputValue);
                }
            }
            catch (Exception)
            {
                MessageBox.Show("值错误，请重新输入");
                return;
            }
            CommRequest cmdSetSetPoint = new CommRequest();
            cmdSetSetPoint.command = (int)ENUM_COMMAND_FLEX3015.SetSetPoint;
            DataUnion du;
            for (int k = 0; k < Flex3015DataModel.CHANNEL_TOTALNUM_SNRINPUT; k++)
            {
                du = new DataUnion();
                du.SHORT16_0 = inputValue[k];
                cmdSetSetPoint.data.Add(du);
            }
            commService.AddUserRequest(cmdSetSetPoint);
        }
        //-------------------------------------------------------
        //获取 设定值死区
        //-------------------------------------------------------
        private void buttonGetSetPointDeadBand_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show("尚未启动通信");
                return;
            }
            GetSetPointDeadBand();
        }
        private void GetSetPointDeadBand()
        {
            CommRequest cmdGetSetPointDeadBand = new CommRequest();
            cmdGetSetPointDeadBand.command = (int)ENUM_COMMAND_FLEX3015.GetSetPointDeadBand;
            commService.AddUserRequest(cmdGetSetPointDeadBand);
        }
        //-------------------------------------------------------
        //设置 设定值死区
        //-------------------------------------------------------
        private void buttonSetSetPointDeadBand_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show("尚未启动通信");
                return;
            }
            SetSetPointDeadBand();
        }
        private void SetSetPointDeadBand()
        {
            // Same parse-then-build steps, reading the set point dead band boxes, one entry per
            // input channel.
            Int16[] inputValue = new Int16[Flex3015DataModel.CHANNEL_TOTALNUM_SNRINPUT];
            try
            {
                for (int k = 0; k < Flex3015DataModel.CHANNEL_TOTALNUM_SNRINPUT; k++)
                {
                    string strInputValue = arrayTextBoxSetPointDeadBand[k].Text;
                    inputValue[k] = Int16.Parse(strInputValue);
                }
            }
            catch (Exception)
            {
                MessageBox.Show("值错误，请重新输入");
                return;
            }
            CommRequest cmdSetSetPointDeadBand = new CommRequest();
            cmdSetSetPointDeadBand.command = (int)ENUM_COMMAND_FLEX3015.SetSetPointDeadBand;
            DataUnion du;
            for (int k = 0; k < Flex3015DataModel.CHANNEL_TOTALNUM_SNRINPUT; k++)
            {
                du = new DataUnion();
                du.SHORT16_0 = inputValue[k];
                cmdSetSetPointDeadBand.data.Add(du);
            }
            commService.AddUserRequest(cmdSetSetPointDeadBand);
        }

        #endregion-------------------SetPoint---------------------------

        #region -------------------DQAlarm---------------------------
        //-------------------------------------------------------
        //获取 开关量报警配置
        //-------------------------------------------------------
        private void buttonGetAlmCfgDQ_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show("尚未启动通信");
                return;
            }
            GetAlmCfgDQ();
        }
        private void GetAlmCfgDQ()
        {
            CommRequest cmdGetAlmCfgDQ = new CommRequest();
            cmdGetAlmCfgDQ.command = (int)ENUM_COMMAND_FLEX3015.GetAlmCfgDQ;
            commService.AddUserRequest(cmdGetAlmCfgDQ);
        }
        //-------------------------------------------------------
        //设置 开关量报警配置
        //-------------------------------------------------------
        private void buttonSetAlmCfgDQ_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show("尚未启动通信");
                return;
            }
            SetAlmCfgDQ();
        }
        private void SetAlmCfgDQ()
        {
            // Builds one entry per digital output alarm combo box from its selected value; unlike
            // the text box commands, no try/catch is involved.
            CommRequest cmdSetAlmCfgDQ = new CommRequest();
            cmdSetAlmCfgDQ.command = (int)ENUM_COMMAND_FLEX3015.SetAlmCfgDQ;
            DataUnion du;
            // The loop count is the length of the combo box array, not the input channel constant,
            // so the number of entries follows how many of these combo boxes exist.
            for (int k = 0; k < arrayComboBoxAlmCfgDQ.Length; k++)
            {
                du = new DataUnion();
                // A combo box with no selection stops the method. Entries already added for
                // earlier channels are dropped with the request, because it is never queued.
                if (arrayComboBoxAlmCfgDQ[k].SelectedValue == null)
                {
                    MessageBox.Show("值错误，请重新输入");
                    return;
                }
                // SelectedValue must hold a boxed int, because the (int) unbox throws
                // InvalidCastException for any other type and this path has no catch. The int is
                // then narrowed to 16 bits, so a value of 3 is sent as 0x0003.
                UInt16 comboIndex = (UInt16)(int)arrayComboBoxAlmCfgDQ[k].SelectedValue;
                du.USHORT16_0 = comboIndex;
                cmdSetAlmCfgDQ.data.Add(du);
            }
            commService.AddUserRequest(cmdSetAlmCfgDQ);

        }

        #endregion--------------------DQAlarm---------------------------

        #region -------------------DQStatus---------------------------
        //-------------------------------------------------------
        //获取 开关量状态
        //-------------------------------------------------------
        private void buttonGetStatusDQ_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show("尚未启动通信");
                return;
            }
            GetStatusDQ();
        }
        private void GetStatusDQ()
        {
            CommRequest cmdGetStatusDQ = new CommRequest();
            cmdGetStatusDQ.command = (int)ENUM_COMMAND_FLEX3015.GetStatusDQ;
            // Unlike the other read requests in this file, the status read is queued through
            // AddCommonRequest rather than AddUserRequest.
            commService.AddCommonRequest(cmdGetStatusDQ);
        }

        #endregion-------------------DQStatus---------------------------

        #region -------------------DQSafeValue---------------------------


        //-------------------------------------------------------
        //获取 开关量安全值
        //-------------------------------------------------------
        private void buttonGetSafeValueDQ_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show("尚未启动通信");
                return;
            }
            GetSafetyValueDQ();
        }
        private void GetSafetyValueDQ()
        {
            CommRequest cmdGetSafeValueDQ = new CommRequest();
            cmdGetSafeValueDQ.command = (int)ENUM_COMMAND_FLEX3015.GetSafetyValueDQ;
            commService.AddUserRequest(cmdGetSafeValueDQ);
        }
        //-------------------------------------------------------
        //设置 开关量安全值
        //-------------------------------------------------------
        private void buttonSetSafeValueDQ_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show("尚未启动通信");
                return;
            }
            SetSafetyValueDQ();
        }
        private void SetSafetyValueDQ()
        {
            CommRequest cmdSetSafetyValueDQ = new CommRequest();
            cmdSetSafetyValueDQ.command = (int)ENUM_COMMAND_FLEX3015.SetSafetyValueDQ;
            // The mask starts at zero, so each channel whose box is unchecked contributes a 0 bit.
            UInt16 valueSafetyValue = 0;
            DataUnion du;
            // The loop bound is the control method combo array's length, so
            // arrayCheckBoxSafeValueDQ must hold at least that many boxes.
            for (int k = 0; k < arrayComboBoxCtrlMethodDQ.Length; k++)
            {
                //计算安全值
                if (arrayCheckBoxSafeValueDQ[k].Checked)
                {
                    // Bit k is set for each checked channel k. For example, boxes 0 and 2 checked
                    // gives 0x0001 | 0x0004 = 0x0005. Convert.ToUInt16 accepts 1 << k only while k
                    // is at most 15.
                    valueSafetyValue = (UInt16)(valueSafetyValue | Convert.ToUInt16((1 << k)));
                }
            }
            // The whole mask goes out as a single DataUnion, unlike the per-channel commands
            // above.
            du = new DataUnion();
            du.USHORT16_0 = valueSafetyValue;
            cmdSetSafetyValueDQ.data.Add(du);
            commService.AddUserRequest(cmdSetSafetyValueDQ);

        }

        #endregion--------------------DQSafeValue---------------------------

        #region -------------------DQCfg---------------------------


        //-------------------------------------------------------
        //获取 开关量配置
        //-------------------------------------------------------
        private void buttonGetCtrlMethod_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show("尚未启动通信");
                return;
            }
            GetCfgDQ();
        }
        private void GetCfgDQ()
        {
            CommRequest cmdGetCfgDQ = new CommRequest();
            cmdGetCfgDQ.command = (int)ENUM_COMMAND_FLEX3015.GetCfgDQ;
            commService.AddUserRequest(cmdGetCfgDQ);
        }
        //-------------------------------------------------------
        //设置 开关量配置
        //-------------------------------------------------------
        private void buttonSetCtrlMethod_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show("尚未启动通信");
                return;
            }
            SetCfgDQ();
        }
        private void SetCfgDQ()
        {
            // Builds one 16-bit configuration word per digital output channel from that channel's
            // control method combo box and its safe value check box.
            CommRequest cmdSetCfgDQ = new CommRequest();
            cmdSetCfgDQ.command = (int)ENUM_COMMAND_FLEX3015.SetCfgDQ;
            DataUnion du;
            for (int k = 0; k < arrayComboBoxCtrlMethodDQ.Length; k++)
            {
                du = new DataUnion();
                // A missing selection aborts the whole command in the same way as in SetAlmCfgDQ;
                // earlier channels' entries are discarded with the unqueued request.
                if (arrayComboBoxCtrlMethodDQ[k].SelectedValue == null)
                {
                    MessageBox.Show("值错误，请重新输入");
                    return;
                }
                // The same boxed-int rule as in SetAlmCfgDQ applies: the selected value must be an
                // int, or the unbox throws.
                UInt16 comboIndex = (UInt16)(int)arrayComboBoxCtrlMethodDQ[k].SelectedValue;
                // Bit 6 of each channel's word follows the same safe value check box that
                // SetSafetyValueDQ reads into its mask.
                if (arrayCheckBoxSafeValueDQ[k].Checked)
                {
                    // Sets bit 6 and keeps all other bits. For example, a selected value of 3 with
                    // the box checked is sent as 0x0043.
                    comboIndex |= 0x0040;
                }
                else
                {
                    // 0xFFBF has every bit set except bit 6, so this clears only bit 6. For
                    // example, a selected value of 0x0043 with the box unchecked is sent as
                    // 0x0003.
                    comboIndex &= 0xFFBF;
                }
                du.USHORT16_0 = comboIndex;
                cmdSetCfgDQ.data.Add(du);
            }
            commService.AddUserRequest(cmdSetCfgDQ);

        }
        #endregion------------------DQCfg---------------------------
        #region -------------------Status---------------------------

        /// <summary>
        /// Each of the eight status handlers passes its own fixed channel number, 0 through 7, to
        /// checkBoxDQClick.
        /// </summary>
        private void checkBoxStatusDQ0_Click(object sender, EventArgs e)
        {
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

        private void checkBoxStatusDQ4_Click(object sender, EventArgs e)
        {
            checkBoxDQClick(4);
        }

        private void checkBoxStatusDQ5_Click(object sender, EventArgs e)
        {
            checkBoxDQClick(5);
        }

        private void checkBoxStatusDQ6_Click(object sender, EventArgs e)
        {
            checkBoxDQClick(6);
        }

        private void checkBoxStatusDQ7_Click(object sender, EventArgs e)
        {
            checkBoxDQClick(7);
        }

        private void checkBoxDQClick(int dqChnl)
        {
            // The label is updated before the running check, so the box's text matches its checked
            // state even when no command is sent.
            updateCheckBoxDQStatus(dqChnl);
            if (!IsRunning())
            {
                MessageBox.Show("尚未启动通信");
                return;
            }
            // This line is reached only with communication running. Otherwise the box keeps its
            // new state on screen without the device being told.
            SetStatusDQ(dqChnl);
        }

        private void updateCheckBoxDQStatus(int dqChnl)
        {
            // dqChnl must be a valid index into arrayCheckBoxStatusDQ; the handlers above pass
            // only 0 through 7.
            CheckBox cb = arrayCheckBoxStatusDQ[dqChnl];
            if (cb.Checked)
            {
                // Writing back the value the box already has leaves its state as it is; only the
                // text changes, to ON or OFF.
                cb.Checked = true;
                cb.Text = "ON";
            }
            else
            {
                cb.Checked = false;
                cb.Text = "OFF";
            }
        }

        private void SetStatusDQ(int dqChnl)
        {
            // The value sent is the box's Checked state as it stands when the handler runs.
            CheckBox cb = arrayCheckBoxStatusDQ[dqChnl];
            bool valueStatus = cb.Checked;
            CommRequest cmdSetStatusDQ = new CommRequest();
            cmdSetStatusDQ.command = (int)ENUM_COMMAND_FLEX3015.SetStatusDQ;
            DataUnion du;
            du = new DataUnion();
            // On is sent as 0xFF and off as 0x00 in a single byte. The channel goes in the
            // request's channel field rather than in the data.
            du.UBYTE8_0 = (byte)(valueStatus ? 0xff : 0x00);
            cmdSetStatusDQ.channel = dqChnl;
            cmdSetStatusDQ.data.Add(du);
            commService.AddUserRequest(cmdSetStatusDQ);
        }

        /// <summary>
        /// Each of the eight safe value handlers passes its fixed channel number, 0 through 7, to
        /// checkBoxDQSafeValueClick.
        /// </summary>
        private void checkBoxSafeValueDQ0_Click(object sender, EventArgs e)
        {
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

        private void checkBoxSafeValueDQ4_Click(object sender, EventArgs e)
        {
            checkBoxDQSafeValueClick(4);
        }

        private void checkBoxSafeValueDQ5_Click(object sender, EventArgs e)
        {
            checkBoxDQSafeValueClick(5);
        }

        private void checkBoxSafeValueDQ6_Click(object sender, EventArgs e)
        {
            checkBoxDQSafeValueClick(6);
        }

        private void checkBoxSafeValueDQ7_Click(object sender, EventArgs e)
        {
            checkBoxDQSafeValueClick(7);
        }

        private void checkBoxDQSafeValueClick(int dqChnl)
        {
            // This only relabels the box and sends nothing. The checked states take effect only
            // when SetSafetyValueDQ or SetCfgDQ later builds its request from these boxes.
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
        #endregion-------------------Status--------------------------

        #region --------------------SafeValueTimeOut--------------
        //-------------------------------------------------------
        //获取 安全值超时
        //-------------------------------------------------------
        private void buttonGetSafeValueTimeout_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show("尚未启动通信");
                return;
            }
            GetSafeValueTimeout();
        }
        private void GetSafeValueTimeout()
        {
            CommRequest cmdGetSafeValueTimeout = new CommRequest();
            cmdGetSafeValueTimeout.command = (int)ENUM_COMMAND_FLEX3015.GetSafeValueTimeout;
            commService.AddUserRequest(cmdGetSafeValueTimeout);
        }
        //-------------------------------------------------------
        //设置 安全值超时
        //-------------------------------------------------------
        private void buttonSetSafeValueTimeout_Click(object sender, EventArgs e)
        {
            if (!IsRunning())
            {
                MessageBox.Show("尚未启动通信");
                return;
            }
            SetSafeValueTimeout();
        }
        private void SetSafeValueTimeout()
        {
            // A single unsigned value from one text box, not one value per channel as in the set
            // point and alarm commands.
            UInt16 valueInput = 0;
            try
            {
                string strInputValue = textBoxSafeValueTimeOut.Text;
                // UInt16.Parse throws on empty text, "-1" or "70000", which the catch turns into
                // the re-entry message. A valid entry such as "500" is sent as 500.
                valueInput = UInt16.Parse(strInputValue);
            }
            catch (Exception)
            {
                MessageBox.Show("值错误，请重新输入");
                return;
            }
            CommRequest cmdSetSafeValueTimeout = new CommRequest();
            cmdSetSafeValueTimeout.command = (int)ENUM_COMMAND_FLEX3015.SetSafeValueTimeout;
            DataUnion du;
            // The timeout is carried as one unsigned 16-bit entry, USHORT16_0.
            du = new DataUnion();
            du.USHORT16_0 = valueInput;
            cmdSetSafeValueTimeout.data.Add(du);
            commService.AddUserRequest(cmdSetSafeValueTimeout);
        }
        #endregion-----------------------SafeValueTimeOut----------

        /// <summary>
        /// Releases the designer's component container only on an explicit Dispose call, when
        /// disposing is true, and then always lets the base UserControl release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The null check covers a form with no designer components, where components was never
            // created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
