/*
 * Runs a single worker loop that owns one serial port and an RTU Modbus master, and turns queued
 * requests into register reads and writes on one slave device. Any thread may queue requests: user
 * requests are taken once each in arrival order, while common requests stay in their list and are
 * polled in turn whenever no user request is waiting. Each request becomes a CommResponse with the
 * register words packed into DataUnion entries, and the MessageSend event raises it on the worker
 * thread. Every queued item is reached through the lock on its list, and the loop runs until
 * RequestStop sets the volatile flag.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;
using Com.DrasaRen.FlexOneSet.Common;
using Modbus.Device;

namespace Com.DrasaRen.FlexOneSet.GUI.Flex4019
{
    /// <summary>
    /// Turns queued requests into Modbus register transactions with one device and reports each
    /// result through MessageSend. DoWork runs the whole exchange on the calling thread.
    /// </summary>
    public class CommSrviceFlex4019
    {
        /// <summary>
        /// One-shot queue. DoWork removes each entry as it takes it, so every user request is sent
        /// once. AddUserRequest and DoWork reach it only under the lock on its SyncRoot.
        /// </summary>
        private List<CommRequest> listUserRequest = new List<CommRequest>();
        /// <summary>
        /// Polling set. Nothing in this class removes entries, so each common request is sent again
        /// on every pass of the round-robin. AddCommonRequest keeps at most one entry per command
        /// value.
        /// </summary>
        private List<CommRequest> listCommonRequest = new List<CommRequest>();
        /// <summary>
        /// DoWork reads the port settings, timeout and retry count once, before the loop starts. It
        /// reads modbusAddress again for every request, so a later change to the address takes
        /// effect on the next request but a later change to the port settings does not.
        /// </summary>
        private DeviceCommParams deviceCommParams;

        public CommSrviceFlex4019(DeviceCommParams deviceCommParams)
        {
            //基础配置参数
            this.deviceCommParams = deviceCommParams;
        }

        #region 请求队列
        /// <summary>
        /// Safe to call from any thread while DoWork runs. There is no duplicate check, so queuing
        /// the same command twice sends it twice, in order.
        /// </summary>
        public void AddUserRequest(CommRequest commRequest)
        {
            // This is the same SyncRoot that DoWork locks before it takes the head entry, so an
            // add and a removal never overlap.
            lock (((System.Collections.ICollection)listUserRequest).SyncRoot)
            {
                listUserRequest.Add(commRequest);
            }

        }

        /// <summary>
        /// Adds a request to the polling set unless one with the same command value is already
        /// there. Matching looks only at command, not at data or startReference, so a second
        /// request for a command is dropped silently, and the first one's payload keeps being sent.
        /// </summary>
        public void AddCommonRequest(CommRequest commRequest)
        {
            lock (((System.Collections.ICollection)listCommonRequest).SyncRoot)
            {
                // Linear scan under the lock. The set holds at most one entry per command, so its
                // size is bounded by the number of distinct commands added.
                bool existSameCommand = false;
                for (int i = 0; i < listCommonRequest.Count; i++)
                {
                    CommRequest request = listCommonRequest[i];
                    if (request.command == commRequest.command)
                    {
                        existSameCommand = true;
                        break;
                    }
                }
                // A duplicate leaves the list unchanged. This also leaves the worker's round-robin
                // index pointing at the same position.
                if (!existSameCommand)
                {
                    listCommonRequest.Add(commRequest);
                }
            }
        }

        #endregion

        #region 消息发送

        /// <summary>
        /// Signature of MessageSend handlers. e carries the CommResponse built for one request.
        /// </summary>
        public delegate void MessageEventHandler(object sender, MessageEventArgs e);
        /// <summary>
        /// Raised once per request that reaches a known command case or fails with an exception. It
        /// is raised on the thread executing DoWork, and the loop waits for all handlers to return
        /// before it takes the next request.
        /// </summary>
        public event MessageEventHandler MessageSend;

        /// <summary>
        /// Calls the handlers synchronously. If nobody has subscribed, the response is discarded.
        /// </summary>
        public void OnMessageSend(Object sender, MessageEventArgs e)
        {
            if (MessageSend != null) MessageSend(sender, e);
        }
        #endregion

        #region 线程方法

        public System.Threading.Thread sendthread;
        /// <summary>
        /// Marked volatile so that a write from RequestStop on another thread is seen by the next
        /// test at the top of DoWork's loop, and not held back in a cached copy.
        /// </summary>
        private volatile bool _shouldStop;

        // 这个方法将被线程执行
        public void DoWork()
        {
            // Body of the worker thread. It opens the port, then loops: it takes one request,
            // performs one Modbus transaction for it, raises a response, and repeats until
            // stopped. The port and master are local, so only this loop ever talks to the device.
            SerialPort port = null;
            port = new SerialPort(deviceCommParams.commPort);
            port.BaudRate = deviceCommParams.commBaudrate;
            port.DataBits = deviceCommParams.commDatabits;
            port.Parity = deviceCommParams.commParity;
            port.StopBits = deviceCommParams.commStopbits;
            // Nothing catches an exception from Open, for example when the port is missing or
            // already in use. In that case the method ends before the loop and no request is ever
            // served or answered.
            port.Open();

            // RTU framing over the opened port. All later reads and writes go through this master
            // and its Transport settings.
            IModbusSerialMaster master = ModbusSerialMaster.CreateRtu(port);
            // Default read timeout for the cases that do not override it. WriteTimeout is not set
            // here, so it keeps the transport's own default until a case changes it for a moment.
            master.Transport.ReadTimeout = deviceCommParams.commTimeout;
            master.Transport.Retries = deviceCommParams.commRetryCount;//重发设置，一级重发
            // Pause between a failed attempt and its retry. A request that keeps timing out can
            // therefore take about (Retries + 1) times the timeout, plus 50 ms per retry, before
            // it fails.
            master.Transport.WaitToRetryMilliseconds = 50;

            // Round-robin cursor into listCommonRequest. It is kept across loop passes so that
            // polling moves on to the next command each time instead of restarting at the first.
            int commonRequestIndex = 0;
            // The stop flag is tested only here. A stop request takes effect after the current
            // transaction, including all its retries, or after the 10 ms idle sleep.
            while (!_shouldStop)
            {
                ushort[] ushortArray = null;
                CommRequest currentRequest = null;
                // User requests go first. While any are waiting, no common request is polled, so
                // steady user traffic can pause polling.
                lock (((System.Collections.ICollection)listUserRequest).SyncRoot)
                {
                    if (listUserRequest.Count > 0)
                    {
                        // Take the head, then remove it inside the same lock. The entry is handled
                        // exactly once, in FIFO order.
                        currentRequest = listUserRequest[0];
                        listUserRequest.RemoveAt(0);
                    }
                }
                if (currentRequest == null)
                {
                    // Checked only when there is no user request. The list itself is never changed
                    // here; entries are read in place.
                    lock (((System.Collections.ICollection)listCommonRequest).SyncRoot)
                    {
                        if (listCommonRequest.Count > 0)
                        {
                            // Post-increment, then wrap. With three entries the cursor visits 0,
                            // 1, 2 and then returns to 0. Entries are only ever added, so after
                            // the wrap check the cursor is always below Count.
                            currentRequest = listCommonRequest[commonRequestIndex++];
                            if (commonRequestIndex >= listCommonRequest.Count)
                            {
                                commonRequestIndex = 0;
                            }
                        }
                    }
                }

                if (currentRequest == null)
                {
                    // Idle wait when both lists are empty, so the loop does not spin on the CPU. A
                    // request added during this wait is picked up on the next pass, at most about
                    // 10 ms later.
                    Thread.Sleep(10);
                    continue;
                }

                // A new response for every request. errorCode starts at -1 and each case sets it
                // to 0 only after its transaction succeeds, so a response sent from a catch block
                // still carries -1.
                CommResponse commResponse = new CommResponse();
                commResponse.command = currentRequest.command;
                commResponse.errorCode = -1;
                try
                {


                    // The integer command is cast to the Flex4019 command enum. A value with no
                    // matching case falls through to default.
                    switch ((ENUM_COMMAND_Flex4019)currentRequest.command)
                    {

                        // Reads all channel measurements in one transaction from the input
                        // registers (Modbus function 4), using two consecutive registers per
                        // channel.
                        case ENUM_COMMAND_Flex4019.GET_MEASVALUE:
                            // Save the current timeouts so they can be restored after the short
                            // 100 ms window used for this read.
                            int measurevalue_WriteTimeout = master.Transport.WriteTimeout;
                            int measurevalue_ReadTimeout = master.Transport.ReadTimeout;
                            master.Transport.WriteTimeout = 100; master.Transport.ReadTimeout = 100;
                            try
                            {
                                ushortArray = master.ReadInputRegisters((byte)deviceCommParams.modbusAddress,
                                    Flex4019DataModel.MBR_D_MEASUREVALUE_CHNL0, (ushort)(Flex4019DataModel.CHANNEL_TOTALNUM_SNRINPUT * 2));
                            }
                            finally
                            {
                                // Restoring in finally puts the saved timeouts back even when the
                                // read throws. Otherwise one failed read would leave every later
                                // transaction on 100 ms.
                                master.Transport.WriteTimeout = measurevalue_WriteTimeout;
                                master.Transport.ReadTimeout = measurevalue_ReadTimeout;
                            }
                            // The object created here is replaced on the first pass of the loop.
                            // Each channel gets its own DataUnion before it is added.
                            DataUnion measueValueDataUnion = new DataUnion();
                            for (int i = 0; i < Flex4019DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
                            {
                                measueValueDataUnion = new DataUnion();
                                // Channel i uses registers 2i and 2i+1. For channel 2, register 4
                                // goes into USHORT16_1 and register 5 into USHORT16_0. The
                                // response list therefore holds one entry per channel, in channel
                                // order.
                                measueValueDataUnion.USHORT16_1 = ushortArray[i * 2];
                                measueValueDataUnion.USHORT16_0 = ushortArray[i * 2 + 1];
                                commResponse.data.Add(measueValueDataUnion);
                            }
                            commResponse.errorText = "读取成功";
                            // errorCode 0 marks success, and it is set only after every register
                            // has been copied into the response.
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;

                        // Reads one holding register (function 3) per channel, starting at
                        // MBR_ENGCALIB_CHN0, with the short 100 ms timeouts. Each value is handed
                        // on as a signed 16-bit number.
                        case ENUM_COMMAND_Flex4019.GET_CALIBVALUE:
                            int calibvalue_WriteTimeout = master.Transport.WriteTimeout;
                            int calibvalue_ReadTimeout = master.Transport.ReadTimeout;
                            master.Transport.WriteTimeout = 100; master.Transport.ReadTimeout = 100;
                            try
                            {
                                ushortArray = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress,
                                    Flex4019DataModel.MBR_ENGCALIB_CHN0, Flex4019DataModel.CHANNEL_TOTALNUM_SNRINPUT);
                            }
                            finally
                            {
                                master.Transport.WriteTimeout = calibvalue_WriteTimeout;
                                master.Transport.ReadTimeout = calibvalue_ReadTimeout;
                            }
                            DataUnion calibvalueDataUnion = new DataUnion();
                            for (int i = 0; i < Flex4019DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
                            {
                                calibvalueDataUnion = new DataUnion();
                                // In the default unchecked context this cast reinterprets the
                                // bits: 65535 becomes -1 and 32768 becomes -32768.
                                calibvalueDataUnion.SHORT16_0 = (short)ushortArray[i];
                                commResponse.data.Add(calibvalueDataUnion);
                            }
                            commResponse.errorText = "读取成功";
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;
                        // Writes every channel's value in one multiple-register write (function
                        // 16) starting at MBR_ENGCALIB_CHN0. The request's data holds one
                        // DataUnion per channel, in channel order.
                        case ENUM_COMMAND_Flex4019.SET_CALIBVALUE:
                            ushort[] valueArray = new ushort[Flex4019DataModel.CHANNEL_TOTALNUM_SNRINPUT];
                            IList<DataUnion> valueDataUnionList = currentRequest.data;
                            // The loop follows data.Count, while the array size follows the
                            // channel count. Channels with no entry stay 0 and are written as 0.
                            // An extra entry indexes past the array, and the general catch reports
                            // that as a failure.
                            for (int i = 0; i < valueDataUnionList.Count; i++)
                            {
                                DataUnion dataUnion = valueDataUnionList[i];
                                valueArray[i] = (ushort)dataUnion.SHORT16_0;
                            }
                            ushort startReference = Flex4019DataModel.MBR_ENGCALIB_CHN0;
                            // The whole array is always sent, so all channel registers are written
                            // together, including any that were left at 0.
                            master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, startReference, valueArray);
                            commResponse.errorText = "设置成功";
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;

                        // Same layout as the calibration read, but it starts at
                        // MBR_MEASVALUE_CALIB_CHN0 and uses the configured read timeout instead of
                        // the 100 ms window.
                        case ENUM_COMMAND_Flex4019.GET_CALIBEDMEASVALUE:
                            ushortArray = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, Flex4019DataModel.MBR_MEASVALUE_CALIB_CHN0, Flex4019DataModel.CHANNEL_TOTALNUM_SNRINPUT);
                            DataUnion calibedMeasvalueDataUnion = new DataUnion();
                            for (int i = 0; i < Flex4019DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
                            {
                                calibedMeasvalueDataUnion = new DataUnion();
                                calibedMeasvalueDataUnion.SHORT16_0 = (short)ushortArray[i];
                                commResponse.data.Add(calibedMeasvalueDataUnion);
                            }
                            commResponse.errorText = "读取成功";
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;

                        // One holding register per channel from MBR_SENSORTYPE_CHN0, kept unsigned
                        // in USHORT16_0, with the configured timeout.
                        case ENUM_COMMAND_Flex4019.GET_SENSORTYPE:
                            ushortArray = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, Flex4019DataModel.MBR_SENSORTYPE_CHN0, Flex4019DataModel.CHANNEL_TOTALNUM_SNRINPUT);
                            DataUnion sensorTypeDataUnion = new DataUnion();
                            for (int i = 0; i < Flex4019DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
                            {
                                sensorTypeDataUnion = new DataUnion();
                                sensorTypeDataUnion.USHORT16_0 = (ushort)ushortArray[i];
                                commResponse.data.Add(sensorTypeDataUnion);
                            }
                            commResponse.errorText = "读取成功";
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;
                        // Writes one register per channel at MBR_SENSORTYPE_CHN0. As with the
                        // calibration write, channels beyond data.Count go out as 0, and more
                        // entries than channels end in the general catch.
                        case ENUM_COMMAND_Flex4019.SET_SENSORTYPE:
                            ushort[] sensorValueArray = new ushort[Flex4019DataModel.CHANNEL_TOTALNUM_SNRINPUT];
                            IList<DataUnion> sensorValueDataUnionList = currentRequest.data;
                            for (int i = 0; i < sensorValueDataUnionList.Count; i++)
                            {
                                DataUnion dataUnion = sensorValueDataUnionList[i];
                                sensorValueArray[i] = (ushort)dataUnion.USHORT16_0;
                            }
                            ushort sensorValuestartReference = Flex4019DataModel.MBR_SENSORTYPE_CHN0;
                            master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, sensorValuestartReference, sensorValueArray);
                            commResponse.errorText = "设置成功";
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;

                        // Reads one unsigned register per channel from MBR_ADCFILTERORDER_CHN0.
                        case ENUM_COMMAND_Flex4019.GET_FILTERORDER:
                            ushortArray = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress,
                                Flex4019DataModel.MBR_ADCFILTERORDER_CHN0, Flex4019DataModel.CHANNEL_TOTALNUM_SNRINPUT);
                            DataUnion filterOrderDataUnion = new DataUnion();
                            for (int i = 0; i < Flex4019DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
                            {
                                filterOrderDataUnion = new DataUnion();
                                filterOrderDataUnion.USHORT16_0 = ushortArray[i];
                                commResponse.data.Add(filterOrderDataUnion);
                            }
                            commResponse.errorText = "读取成功";
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;

                        // Writes one register per channel from USHORT16_0 of each data entry.
                        // Channels with no entry are written as 0.
                        case ENUM_COMMAND_Flex4019.SET_FILTERORDER:
                            ushort[] filterOrderArray = new ushort[Flex4019DataModel.CHANNEL_TOTALNUM_SNRINPUT];
                            IList<DataUnion> filterOrderDataUnionList = currentRequest.data;
                            for (int i = 0; i < filterOrderDataUnionList.Count; i++)
                            {
                                DataUnion dataUnion = filterOrderDataUnionList[i];
                                filterOrderArray[i] = (ushort)dataUnion.USHORT16_0;
                            }
                            ushort filterOrderstartReference = Flex4019DataModel.MBR_ADCFILTERORDER_CHN0;
                            master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, filterOrderstartReference, filterOrderArray);
                            commResponse.errorText = "设置成功";
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;

                        // Reads one unsigned register per channel from MBR_CHANNEL_CFG_CHN0.
                        case ENUM_COMMAND_Flex4019.GET_CHANNELCFG:
                            ushortArray = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress,
                                Flex4019DataModel.MBR_CHANNEL_CFG_CHN0, Flex4019DataModel.CHANNEL_TOTALNUM_SNRINPUT);
                            DataUnion channelcfgDataUnion = new DataUnion();
                            for (int i = 0; i < Flex4019DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
                            {
                                channelcfgDataUnion = new DataUnion();
                                channelcfgDataUnion.USHORT16_0 = ushortArray[i];
                                commResponse.data.Add(channelcfgDataUnion);
                            }
                            commResponse.errorText = "读取成功";
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;

                        // Writes the per-channel configuration words in one transaction, with the
                        // same zero-fill rule for channels that have no entry.
                        case ENUM_COMMAND_Flex4019.SET_CHANNELCFG:
                            ushort[] channelcfgArray = new ushort[Flex4019DataModel.CHANNEL_TOTALNUM_SNRINPUT];
                            IList<DataUnion> channelcfgDataUnionList = currentRequest.data;
                            for (int i = 0; i < channelcfgDataUnionList.Count; i++)
                            {
                                DataUnion dataUnion = channelcfgDataUnionList[i];
                                channelcfgArray[i] = (ushort)dataUnion.USHORT16_0;
                            }
                            ushort channelcfgstartReference = Flex4019DataModel.MBR_CHANNEL_CFG_CHN0;
                            master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, channelcfgstartReference, channelcfgArray);
                            commResponse.errorText = "设置成功";
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;

                        // Reads MBR_DEVICE_NAMEVERSION_NUM consecutive registers from
                        // MBR_DEVICE_MODULENAME1. Each raw word is passed on as a signed value;
                        // turning the words into text or numbers is left to the subscriber.
                        case ENUM_COMMAND_Flex4019.GET_DEVICE_NAMEVERSION:
                            ushortArray = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, Flex4019DataModel.MBR_DEVICE_MODULENAME1, Flex4019DataModel.MBR_DEVICE_NAMEVERSION_NUM);
                            DataUnion deviceNameVersionDataUnion = new DataUnion();
                            for (int i = 0; i < Flex4019DataModel.MBR_DEVICE_NAMEVERSION_NUM; i++)
                            {
                                deviceNameVersionDataUnion = new DataUnion();
                                deviceNameVersionDataUnion.SHORT16_0 = (short)ushortArray[i];
                                commResponse.data.Add(deviceNameVersionDataUnion);
                            }
                            commResponse.errorText = "读取成功";
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;

                        // Reads MBR_D_MODINFO_NUM consecutive registers from MBR_D_MODINFO_YYYY,
                        // one signed DataUnion per register.
                        case ENUM_COMMAND_Flex4019.GET_MODINFO:
                            ushortArray = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress,
                                Flex4019DataModel.MBR_D_MODINFO_YYYY, Flex4019DataModel.MBR_D_MODINFO_NUM);
                            DataUnion modinfoDataUnion = new DataUnion();
                            for (int i = 0; i < Flex4019DataModel.MBR_D_MODINFO_NUM; i++)
                            {
                                modinfoDataUnion = new DataUnion();
                                modinfoDataUnion.SHORT16_0 = (short)ushortArray[i];
                                commResponse.data.Add(modinfoDataUnion);
                            }
                            commResponse.errorText = "读取成功";
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;

                        // Writes exactly MBR_D_MODINFO_NUM registers. The loop is driven by that
                        // count, not by data.Count, so the request must carry at least that many
                        // entries. A shorter list throws an index error, which is reported as a
                        // failure, and extra entries are ignored.
                        case ENUM_COMMAND_Flex4019.SET_MODINFO:
                            ushort[] modinfoArray = new ushort[Flex4019DataModel.MBR_D_MODINFO_NUM];
                            IList<DataUnion> modinfoDataUnionList = currentRequest.data;
                            for (int i = 0; i < Flex4019DataModel.MBR_D_MODINFO_NUM; i++)
                            {
                                DataUnion dataUnion = modinfoDataUnionList[i];
                                modinfoArray[i] = (ushort)dataUnion.USHORT16_0;
                            }
                            ushort modinfostartReference = Flex4019DataModel.MBR_D_MODINFO_YYYY;
                            int settingWriteTimeout = master.Transport.WriteTimeout;
                            int settingReadTimeout = master.Transport.ReadTimeout;
                            // Same 100 ms window as the reads, restored in the finally block below
                            // whether or not the write succeeds.
                            master.Transport.WriteTimeout = 100; master.Transport.ReadTimeout = 100;
                            try
                            {
                                master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, modinfostartReference, modinfoArray);
                            }
                            finally
                            {
                                master.Transport.WriteTimeout = settingWriteTimeout;
                                master.Transport.ReadTimeout = settingReadTimeout;
                            }
                            commResponse.errorText = "设置成功";
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;

                        // Reads a single holding register at MBR_D_MEASUREMODE. The response
                        // always holds exactly one entry.
                        case ENUM_COMMAND_Flex4019.GET_SYSTEM_MEASUREMOD:
                            ushortArray = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress,
                                Flex4019DataModel.MBR_D_MEASUREMODE, 1);
                            DataUnion DataUnion = new DataUnion();
                            DataUnion.USHORT16_0 = ushortArray[0];
                            commResponse.data.Add(DataUnion);
                            commResponse.errorText = "读取成功";
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;
                        // Only the first data entry is used. An empty list throws and is reported
                        // as a failure, and any further entries are ignored.
                        case ENUM_COMMAND_Flex4019.SET_SYSTEM_MEASUREMOD:
                            ushort[] Values3 = new ushort[1];
                            IList<DataUnion> DataUnionList3 = currentRequest.data;
                            DataUnion DataUnionparam3 = DataUnionList3[0];
                            Values3[0] = (ushort)DataUnionparam3.USHORT16_0;
                            ushort startReferenceparam = Flex4019DataModel.MBR_D_MEASUREMODE;
                            // Uses the single-register write (function 6) rather than the
                            // multiple-register write that the other set commands use.
                            master.WriteSingleRegister((byte)deviceCommParams.modbusAddress, startReferenceparam, Values3[0]);
                            commResponse.errorText = "设置成功";
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;


                        // Reads MBR_USART_NUM consecutive registers from MBR_USART_ADDRESS, passed
                        // on as signed values.
                        case ENUM_COMMAND_Flex4019.GET_USART:
                            ushortArray = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress,
                                Flex4019DataModel.MBR_USART_ADDRESS, Flex4019DataModel.MBR_USART_NUM);
                            DataUnion usartDataUnion = new DataUnion();
                            for (int i = 0; i < Flex4019DataModel.MBR_USART_NUM; i++)
                            {
                                usartDataUnion = new DataUnion();
                                usartDataUnion.SHORT16_0 = (short)ushortArray[i];
                                commResponse.data.Add(usartDataUnion);
                            }
                            commResponse.errorText = "读取成功";
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;

                        // Writes exactly MBR_USART_NUM registers taken from USHORT16_0 of the
                        // first MBR_USART_NUM data entries. Fewer entries throw before anything is
                        // sent.
                        case ENUM_COMMAND_Flex4019.SET_USART:
                            ushort[] usartArray = new ushort[Flex4019DataModel.MBR_USART_NUM];
                            IList<DataUnion> DataUnionList = currentRequest.data;
                            for (int i = 0; i < Flex4019DataModel.MBR_USART_NUM; i++)
                            {
                                DataUnion dataUnion = DataUnionList[i];
                                usartArray[i] = dataUnion.USHORT16_0;
                            }
                            ushort commusartstartReference = Flex4019DataModel.MBR_USART_ADDRESS;
                            // The port opened by DoWork is never reconfigured here. Whatever these
                            // registers do on the device, later requests still use the settings
                            // read from deviceCommParams at startup.
                            int commusartsettingWriteTimeout = master.Transport.WriteTimeout;
                            int commusartsettingReadTimeout = master.Transport.ReadTimeout;
                            master.Transport.WriteTimeout = 100; master.Transport.ReadTimeout = 100;
                            try
                            {
                                master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, commusartstartReference, usartArray);
                            }
                            finally
                            {
                                master.Transport.WriteTimeout = commusartsettingWriteTimeout;
                                master.Transport.ReadTimeout = commusartsettingReadTimeout;
                            }
                            commResponse.errorText = "设置成功";
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;

                        // Reads the single register at MBR_USART_SWITCHADDRESS. This switch has no
                        // matching write case.
                        case ENUM_COMMAND_Flex4019.GET_USARTADDRESSSWITCH:
                            ushortArray = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress,
                                Flex4019DataModel.MBR_USART_SWITCHADDRESS, 1);
                            DataUnion commusartswitchaddressDataUnion = new DataUnion();
                            commusartswitchaddressDataUnion.SHORT16_0 = (short)ushortArray[0];
                            commResponse.data.Add(commusartswitchaddressDataUnion);
                            commResponse.errorText = "读取成功";
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;

                        // Reads one input register (function 4) at
                        // MBR_MEASUREVALUE_CJCTEMPERATURE, returned as a signed value, with the
                        // configured timeout.
                        case ENUM_COMMAND_Flex4019.GET_MEASVALUE_CJCTEMPERATURE:
                            ushortArray = master.ReadInputRegisters((byte)deviceCommParams.modbusAddress,
                                Flex4019DataModel.MBR_MEASUREVALUE_CJCTEMPERATURE, 1);
                            DataUnion cjctemperatureDataUnion = new DataUnion();
                            cjctemperatureDataUnion.SHORT16_0 = (short)ushortArray[0];
                            commResponse.data.Add(cjctemperatureDataUnion);
                            commResponse.errorText = "读取成功";
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;

                        // Reads MBR_MODULECFG_NUM registers from MBR_MODULECFG_CJCENABLE, kept
                        // unsigned.
                        case ENUM_COMMAND_Flex4019.GET_MODULECFG:
                            ushortArray = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress,
                                Flex4019DataModel.MBR_MODULECFG_CJCENABLE, Flex4019DataModel.MBR_MODULECFG_NUM);
                            DataUnion commodulecfgDataUnion = new DataUnion();
                            for (int i = 0; i < Flex4019DataModel.MBR_MODULECFG_NUM; i++)
                            {
                                commodulecfgDataUnion = new DataUnion();
                                commodulecfgDataUnion.USHORT16_0 = ushortArray[i];
                                commResponse.data.Add(commodulecfgDataUnion);
                            }
                            commResponse.errorText = "读取成功";
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;

                        // Writes MBR_MODULECFG_NUM registers starting at MBR_MODULECFG_CJCENABLE.
                        // The loop needs at least that many data entries, and the write runs
                        // inside the 100 ms window.
                        case ENUM_COMMAND_Flex4019.SET_MODULECFG:
                            ushort[] commmodulecfgsettingArray = new ushort[Flex4019DataModel.MBR_MODULECFG_NUM];
                            IList<DataUnion> commmodulecfgsettingDataUnionList = currentRequest.data;
                            for (int i = 0; i < Flex4019DataModel.MBR_MODULECFG_NUM; i++)
                            {
                                DataUnion dataUnion = commmodulecfgsettingDataUnionList[i];
                                commmodulecfgsettingArray[i] = dataUnion.USHORT16_0;
                            }
                            int commsettingmodulecfgWriteTimeout = master.Transport.WriteTimeout;
                            int commsettingmodulecfgReadTimeout = master.Transport.ReadTimeout;
                            master.Transport.WriteTimeout = 100; master.Transport.ReadTimeout = 100;
                            try
                            {
                                master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, Flex4019DataModel.MBR_MODULECFG_CJCENABLE, commmodulecfgsettingArray);
                            }
                            finally
                            {
                                master.Transport.WriteTimeout = commsettingmodulecfgWriteTimeout;
                                master.Transport.ReadTimeout = commsettingmodulecfgReadTimeout;
                            }
                            commResponse.errorText = "设置成功";
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;

                        // Reads only the first channel's register at MBR_SENSORTYPE_CHN0. This is
                        // the same address that GET_SENSORTYPE starts from, so the value matches
                        // channel 0 of that read.
                        case ENUM_COMMAND_Flex4019.GET_CALIBRANGE:
                            int sensorTypeWriteTimeout = master.Transport.WriteTimeout;
                            int sensorTypeReadTimeout = master.Transport.ReadTimeout;
                            master.Transport.WriteTimeout = 100; master.Transport.ReadTimeout = 100;
                            try
                            {
                                ushortArray = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress,
                                    Flex4019DataModel.MBR_SENSORTYPE_CHN0, 1);
                            }
                            finally
                            {
                                master.Transport.WriteTimeout = sensorTypeWriteTimeout;
                                master.Transport.ReadTimeout = sensorTypeReadTimeout;
                            }
                            DataUnion sensortypeDataUnion = new DataUnion();
                            // A one-pass loop. The response always carries exactly one entry.
                            for (int i = 0; i < 1; i++)
                            {
                                sensortypeDataUnion = new DataUnion();
                                sensortypeDataUnion.USHORT16_0 = ushortArray[i];
                                commResponse.data.Add(sensortypeDataUnion);
                            }
                            commResponse.errorText = "读取成功";
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;

                        // Writes one register at MBR_SENSORTYPE_CHN0 from the first data entry.
                        // Only channel 0's sensor-type register changes, and other channels are
                        // left as they are.
                        case ENUM_COMMAND_Flex4019.SET_CALIBRANGE:
                            ushort[] sensorTypeArray = new ushort[1];
                            IList<DataUnion> sensorTypeDataUnionList = currentRequest.data;
                            for (int i = 0; i < 1; i++)
                            {
                                DataUnion dataUnion = sensorTypeDataUnionList[i];
                                sensorTypeArray[i] = dataUnion.USHORT16_0;
                            }
                            ushort sensorTypestartReference = Flex4019DataModel.MBR_SENSORTYPE_CHN0;
                            master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, sensorTypestartReference, sensorTypeArray);
                            commResponse.errorText = "设置成功";
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;

                        // Reads MBR_D_CHANNELCALIB_NUM registers from MBR_D_CHANNELCALIB_G1_LO in
                        // the 100 ms window, then packs them in pairs.
                        case ENUM_COMMAND_Flex4019.GET_CALIB:
                            int calibrationParameterWriteTimeout = master.Transport.WriteTimeout;
                            int calibrationParameterReadTimeout = master.Transport.ReadTimeout;
                            master.Transport.WriteTimeout = 100; master.Transport.ReadTimeout = 100;
                            try
                            {
                                ushortArray = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress,
                                    Flex4019DataModel.MBR_D_CHANNELCALIB_G1_LO, Flex4019DataModel.MBR_D_CHANNELCALIB_NUM);
                            }
                            finally
                            {
                                master.Transport.WriteTimeout = calibrationParameterWriteTimeout;
                                master.Transport.ReadTimeout = calibrationParameterReadTimeout;
                            }
                            DataUnion calibrationParameterDataUnion = new DataUnion();
                            // Integer division by two. If the count were 8, registers 0-7 would
                            // give four entries, and with an odd count the last register would be
                            // dropped. In each pair the even register goes into SHORT16_1 and the
                            // odd one into SHORT16_0.
                            for (int i = 0; i < Flex4019DataModel.MBR_D_CHANNELCALIB_NUM / 2; i++)
                            {
                                calibrationParameterDataUnion = new DataUnion();
                                calibrationParameterDataUnion.SHORT16_1 = (short)ushortArray[2 * i];
                                calibrationParameterDataUnion.SHORT16_0 = (short)ushortArray[2 * i + 1];
                                commResponse.data.Add(calibrationParameterDataUnion);
                            }
                            commResponse.errorText = "读取成功";
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;

                        // Writes one two-register value at the address the caller supplies in
                        // startReference, not at a fixed register. This lets one command target
                        // any pair within the calibration block.
                        case ENUM_COMMAND_Flex4019.SET_CALIBLO:
                            // Room for exactly one pair. One data entry fills it; a second entry
                            // indexes past the array and is reported through the general catch; an
                            // empty list sends two zero words.
                            ushort[] calibloArray = new ushort[2];
                            IList<DataUnion> calibloDataUnionList = currentRequest.data;
                            for (int i = 0; i < calibloDataUnionList.Count; i++)
                            {
                                DataUnion dataUnion = calibloDataUnionList[i];
                                // The word order mirrors GET_CALIB: SHORT16_1 goes to the lower
                                // address and SHORT16_0 to the next one, so a value read and then
                                // written back keeps its order.
                                calibloArray[2 * i] = (ushort)dataUnion.SHORT16_1;
                                calibloArray[2 * i + 1] = (ushort)dataUnion.SHORT16_0;
                            }
                            ushort calibloStartReference = currentRequest.startReference;
                            master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, calibloStartReference, calibloArray);
                            commResponse.errorText = "设置成功";
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;

                        // Same shape as SET_CALIBLO. It writes one two-register value at the
                        // caller's startReference, with the same one-entry limit.
                        case ENUM_COMMAND_Flex4019.SET_CALIBHI:
                            ushort[] calibhiArray = new ushort[2];
                            IList<DataUnion> calibhiDataUnionList = currentRequest.data;
                            for (int i = 0; i < calibhiDataUnionList.Count; i++)
                            {
                                DataUnion dataUnion = calibhiDataUnionList[i];
                                calibhiArray[2 * i] = (ushort)dataUnion.SHORT16_1;
                                calibhiArray[2 * i + 1] = (ushort)dataUnion.SHORT16_0;
                            }
                            ushort calibhiStartReference = currentRequest.startReference;
                            master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, calibhiStartReference, calibhiArray);
                            commResponse.errorText = "设置成功";
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;

                        // An unknown command raises no event, so whoever queued it never receives
                        // a response.
                        default:
                            break;
                    }
                }
                catch (TimeoutException ex)
                {
                    // Reached once the transport has used up its retries. errorCode is still -1,
                    // and errorText gets the fixed failure prefix plus the exception message, even
                    // when the command was a write.
                    commResponse.errorText = "读取失败" + ex.Message;
                    OnMessageSend(this, new MessageEventArgs(commResponse));

                }
                catch (Exception ex)
                {
                    // Catches any other failure: an error reply from the device, a port error, or
                    // an index error from a request with too few data entries. The response is
                    // sent with errorCode -1, and the loop goes on to the next request.
                    commResponse.errorText = "读取失败" + ex.Message;
                    OnMessageSend(this, new MessageEventArgs(commResponse));
                }
            }
            // Reached only after the stop flag ends the loop. If the thread is ended in some other
            // way, this line does not run and the port stays open.
            port.Close();

        }

        /// <summary>
        /// Only sets the flag and returns without waiting. The worker finishes its current
        /// transaction, leaves the loop and then closes the port itself, so the port is in use
        /// until DoWork returns.
        /// </summary>
        public void RequestStop()
        {
            _shouldStop = true;
        }
        #endregion
    }
}
