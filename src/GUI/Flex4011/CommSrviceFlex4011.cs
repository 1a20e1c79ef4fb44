/*
 * Runs a Modbus RTU master over one serial port and serves two request lists for a Flex4011
 * device: one-shot user requests and a set of recurring requests with at most one per command.
 * Other threads add CommRequest objects through AddUserRequest and AddCommonRequest, and each list
 * is guarded by locking on the list itself. DoWork is the thread body. It opens the port and
 * loops: it takes the oldest user request, or else the next recurring one. It maps the request's
 * command to a register read or write, then raises MessageSend with a CommResponse holding the
 * data and an errorCode of 0 on success or -1 on failure. RequestStop sets a volatile flag, which
 * ends the loop after the current request, and then the port is closed.
 */
using System;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;
using System.Collections.Generic;
using Modbus.Device;
using Com.DrasaRen.FlexOneSet.Common;
using System.Windows;

namespace Com.DrasaRen.FlexOneSet.GUI.Flex4011
{
    /// <summary>
    /// Holds no open port between calls: the constructor only stores the parameters, and each call
    /// to DoWork creates its own SerialPort and Modbus master and closes the port when the loop
    /// ends.
    /// </summary>
    public class CommSrviceFlex4011
    {
        /// <summary>
        /// Signature for MessageSend subscribers; the MessageEventArgs passed in wraps the
        /// CommResponse built for one request.
        /// </summary>
        public delegate void MessageEventHandler(object sender, MessageEventArgs e);

        /// <summary>
        /// Public slot for the thread that runs DoWork; nothing in this class assigns, starts or
        /// joins it.
        /// </summary>
        public Thread sendthread;

        /// <summary>
        /// One-shot requests, served first-in first-out and removed once taken; while any are
        /// pending they take precedence over the recurring list.
        /// </summary>
        private List<CommRequest> listUserRequest = new List<CommRequest>();

        /// <summary>
        /// Recurring requests, at most one per command value, cycled through in insertion order
        /// whenever the user list is empty; nothing in this class removes entries, so they keep
        /// being polled until DoWork stops.
        /// </summary>
        private List<CommRequest> listCommonRequest = new List<CommRequest>();

        /// <summary>
        /// Port name, framing, timeout, retry count and Modbus slave address; the port settings are
        /// read once when DoWork starts, while modbusAddress is read again for every transaction.
        /// </summary>
        private DeviceCommParams deviceCommParams;

        /// <summary>
        /// Backing delegate for the MessageSend event; null while no handler is subscribed.
        /// </summary>
        private MessageEventHandler _MessageSend;

        /// <summary>
        /// Written by RequestStop from another thread; volatile so the DoWork loop rereads it on
        /// every pass instead of keeping a cached value.
        /// </summary>
        private volatile bool _shouldStop;

        public CommSrviceFlex4011(DeviceCommParams deviceCommParams)
        {
            // Only stores the parameters; no port is opened or validated until DoWork runs.
            this.deviceCommParams = deviceCommParams;
        }

        /// <summary>
        /// 添加用户请求
        /// </summary>
        /// <param name="commRequest"></param>
        public void AddUserRequest(CommRequest commRequest)
        {
            // Same lock object DoWork uses when it takes a request, so adding and removing never
            // interleave.
            lock (listUserRequest)
            {
                // No duplicate check here, unlike the recurring list: queuing the same command
                // twice makes DoWork execute it twice, in order.
                listUserRequest.Add(commRequest);
            }
        }

        /// <summary>
        /// 添加传感器请求
        /// </summary>
        /// <param name="commRequest"></param>
        public void AddCommonRequest(CommRequest commRequest)
        {
            // Locks the list DoWork reads during its round-robin selection, so the scan and the
            // add are seen as one step.
            lock (listCommonRequest)
            {
                bool addFlag = false;
                // Linear scan by command only; if an entry with the same command exists, the new
                // request is dropped even when its data or start reference differ, so the first
                // registration of a command stays in use.
                for (int i = 0; i < listCommonRequest.Count; i++)
                {
                    CommRequest req = listCommonRequest[i];
                    if (req.command == commRequest.command)
                    {
                        addFlag = true;
                        break;
                    }
                }

                if (addFlag == false)
                {
                    listCommonRequest.Add(commRequest);
                }
            }
        }

        /// <summary>
        /// Explicit accessors over _MessageSend; OnMessageSend raises it.
        /// </summary>
        public event MessageEventHandler MessageSend
        {
            add { _MessageSend += value; }
            remove { _MessageSend -= value; }
        }

        /// <summary>
        /// Called by DoWork once per handled request, on the DoWork thread; handlers run
        /// synchronously, so a slow handler delays the next Modbus transaction and the polling of
        /// the recurring list.
        /// </summary>
        public void OnMessageSend(object sender, MessageEventArgs e)
        {
            // With no subscribers the response is simply discarded.
            if (_MessageSend != null)
            {
                _MessageSend(sender, e);
            }
        }

        /// <summary>
        /// Blocking loop that returns only after RequestStop, or earlier if an exception is thrown
        /// outside the per-request try, such as one from opening the port, which propagates to the
        /// caller.
        /// </summary>
        public void DoWork()
        {
            SerialPort serialPort = null;
            serialPort = new SerialPort(deviceCommParams.commPort);
            // Casts convert the stored values to the int properties SerialPort expects; parity and
            // stop bits are passed through unchanged.
            serialPort.BaudRate = (int)deviceCommParams.commBaudrate;
            serialPort.DataBits = (int)deviceCommParams.commDatabits;
            serialPort.Parity = deviceCommParams.commParity;
            serialPort.StopBits = deviceCommParams.commStopbits;

            //设置超时、连接采集装置
            serialPort.Open();

            //创建modbus对象
            IModbusSerialMaster master = ModbusSerialMaster.CreateRtu(serialPort);

            //设置重试次数、延时时间、超时时间等
            master.Transport.ReadTimeout = deviceCommParams.commTimeout; //ms
            // Retries and the pause between them are handled by the Modbus transport, so a request
            // to a silent device can hold the loop for several read timeouts, with 50 ms between
            // attempts, before the exception reaches the catch below.
            master.Transport.Retries = deviceCommParams.commRetryCount;
            master.Transport.WaitToRetryMilliseconds = 50; //ms

            // Position of the next recurring request; it survives across passes, so with three
            // entries the order is 0, 1, 2, 0, and so on, with user requests slipped in whenever
            // present.
            int commonIndex = 0;
            // Checked once per pass, so a stop request is seen only between transactions.
            while (_shouldStop != true)
            {
                // Raw registers from the current read; reset each pass so a case never sees the
                // previous request's data.
                ushort[] response = null;

                //获取请求
                CommRequest request = null;
                // User requests are checked first, so while that list keeps receiving entries the
                // recurring requests wait.
                lock (listUserRequest)
                {
                    if (listUserRequest.Count > 0)
                    {
                        // Reading and removing under the same lock means each user request is
                        // taken by exactly one pass.
                        request = listUserRequest[0];
                        listUserRequest.RemoveAt(0);
                    }
                }

                if (request == null)
                {
                    // Only consulted when no user request was pending.
                    lock (listCommonRequest)
                    {
                        if (listCommonRequest.Count > 0)
                        {
                            // Post-increment returns the current entry and then advances; example
                            // with Count 2: index 1 selects entry 1, becomes 2 and wraps to 0 on
                            // the next line. The wrap keeps the index below Count while the list
                            // only grows.
                            request = listCommonRequest[commonIndex++];
                            if (commonIndex >= listCommonRequest.Count)
                            {
                                commonIndex = 0;
                            }
                        }
                    }
                }

                if (request == null)
                {
                    // Idle back-off: with both lists empty the loop wakes every 10 ms to look
                    // again instead of spinning.
                    Thread.Sleep(10);
                    continue;
                }

                //构造响应
                CommResponse response1 = new CommResponse();
                // Echoing the command lets handlers match the response to the request it answers.
                response1.command = request.command;
                // Failure is the default; every case sets 0 only after its transfer has returned,
                // so an exception anywhere leaves -1.
                response1.errorCode = -1;

                // Each case raises MessageSend itself on success; a command value with no case
                // falls out of the switch without raising any message, although the request has
                // already been taken.
                try
                {
                    //制定相关操作
                    switch ((ENUM_COMMAND_Flex4011)request.command)
                    {
                        //瞬时值
                        case ENUM_COMMAND_Flex4011.GET_MEASVALUE:
                            // Input registers, two per channel, so the count is twice the channel
                            // total; with 4 channels, 8 registers are read starting at the
                            // channel-0 address.
                            response = master.ReadInputRegisters((byte)deviceCommParams.modbusAddress
                            , (ushort)(Flex4011DataModel.MBR_D_MEASUREVALUE_CHNL0), (ushort)(Flex4011DataModel.CHANNEL_TOTALNUM_SNRINPUT * 2));
                            DataUnion sensorMeasureValue = new DataUnion();
                            // Channel i uses registers 2i and 2i+1, so channel 2 is built from
                            // response[4] and response[5].
                            for (int i = 0; i < Flex4011DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
                            {
                                sensorMeasureValue = new DataUnion();
                                // The first register of each pair goes into USHORT16_1 and the
                                // second into USHORT16_0.
                                sensorMeasureValue.USHORT16_1 = response[i * 2];
                                sensorMeasureValue.USHORT16_0 = response[i * 2 + 1];
                                // Entries are appended in channel order, so the index in data
                                // equals the channel number.
                                response1.data.Add(sensorMeasureValue);
                            }
                            response1.errorText = "读取成功";
                            response1.errorCode = 0;
                            // Raised inside the try, so if a handler throws, the catch below
                            // raises MessageSend a second time for the same response, with the
                            // failure text but with errorCode already set to 0.
                            OnMessageSend(this, new MessageEventArgs(response1));
                            break;

                        //读取工程量校正值
                        case ENUM_COMMAND_Flex4011.GET_CALIBVALUE:
                            // Holding registers, one per channel, starting at the channel-0
                            // calibration register.
                            response = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, (ushort)(Flex4011DataModel.MBR_ENGCALIB_CHN0),
                                (ushort)(Flex4011DataModel.CHANNEL_TOTALNUM_SNRINPUT));
                            DataUnion calib = new DataUnion();
                            for (int i = 0; i < Flex4011DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
                            {
                                calib = new DataUnion();
                                // Each register is reinterpreted as signed 16-bit, so 0xFFFF
                                // arrives as -1.
                                calib.SHORT16_0 = (short)response[i];
                                response1.data.Add(calib);
                            }

                            response1.errorText = "读取成功";
                            response1.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(response1));
                            break;

                        //写工程量校正值
                        case ENUM_COMMAND_Flex4011.SET_CALIBVALUE:
                            // The buffer always holds one register per channel; missing request
                            // entries stay 0 and are written as 0, while more entries than
                            // channels throw an IndexOutOfRangeException that the catch reports as
                            // a failure before anything is sent.
                            ushort[] calibData = new ushort[Flex4011DataModel.CHANNEL_TOTALNUM_SNRINPUT];
                            IList<DataUnion> rxList = request.data;
                            for (int i = 0; i < rxList.Count; i++)
                            {
                                DataUnion datatmp = rxList[i];
                                // The signed value is kept by bit pattern, so -1 is written as
                                // 65535, the inverse of the signed read in GET_CALIBVALUE.
                                calibData[i] = (ushort)datatmp.SHORT16_0;
                            }

                            ushort startCalibRefrence = (ushort)(Flex4011DataModel.MBR_ENGCALIB_CHN0);
                            // One multi-register write covers every channel, so all calibration
                            // values change in a single transaction.
                            master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, startCalibRefrence, calibData);

                            response1.errorText = "设置成功";
                            response1.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(response1));
                            break;

                        //读取测量值
                        case ENUM_COMMAND_Flex4011.GET_CALIBEDMEASVALUE:
                            // Unlike GET_MEASVALUE these are holding registers, one signed
                            // register per channel rather than a pair.
                            response = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, (ushort)(Flex4011DataModel.MBR_MEASVALUE_CALIB_CHN0),
                                (ushort)(Flex4011DataModel.CHANNEL_TOTALNUM_SNRINPUT));
                            DataUnion measureValue = new DataUnion();
                            for (int i = 0; i < Flex4011DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
                            {
                                measureValue = new DataUnion();
                                measureValue.SHORT16_0 = (short)response[i];
                                response1.data.Add(measureValue);
                            }

                            response1.errorText = "读取成功";
                            response1.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(response1));
                            break;

                        //读取传感器类型
                        case ENUM_COMMAND_Flex4011.GET_SENSORTYPE:
                            // Sensor types are read as unsigned values, one register per channel.
                            response = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, (ushort)(Flex4011DataModel.MBR_SENSORTYPE_CHN0),
                                (ushort)(Flex4011DataModel.CHANNEL_TOTALNUM_SNRINPUT));
                            DataUnion sensorType = new DataUnion();
                            for (int i = 0; i < Flex4011DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
                            {
                                sensorType = new DataUnion();
                                sensorType.USHORT16_0 = response[i];
                                response1.data.Add(sensorType);
                            }

                            response1.errorText = "读取成功";
                            response1.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(response1));
                            break;

                        //写传感器类型
                        case ENUM_COMMAND_Flex4011.SET_SENSORTYPE:
                            // Same layout as SET_CALIBVALUE but copies the unsigned half, so no
                            // sign conversion happens; missing entries are written as 0.
                            ushort[] sensorTypeData = new ushort[Flex4011DataModel.CHANNEL_TOTALNUM_SNRINPUT];
                            IList<DataUnion> rxList1 = request.data;
                            for (int i = 0; i < rxList1.Count; i++)
                            {
                                DataUnion datatmp = rxList1[i];
                                sensorTypeData[i] = datatmp.USHORT16_0;
                            }

                            ushort startSensorTypeRefrence = (ushort)(Flex4011DataModel.MBR_SENSORTYPE_CHN0);
                            // Writes every channel's sensor type starting at channel 0, so a
                            // caller changing one channel must send the current values of the
                            // others.
                            master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, startSensorTypeRefrence, sensorTypeData);

                            response1.errorText = "设置成功";
                            response1.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(response1));
                            break;

                        //读取数字滤波器类型
                        case ENUM_COMMAND_Flex4011.GET_FILTERORDER:
                            // One unsigned filter-order register per channel, kept in channel
                            // order.
                            response = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, (ushort)(Flex4011DataModel.MBR_ADCFILTERORDER_CHN0),
                                (ushort)(Flex4011DataModel.CHANNEL_TOTALNUM_SNRINPUT));
                            DataUnion filterType = new DataUnion();
                            for (int i = 0; i < Flex4011DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
                            {
                                filterType = new DataUnion();
                                filterType.USHORT16_0 = response[i];
                                response1.data.Add(filterType);
                            }

                            response1.errorText = "读取成功";
                            response1.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(response1));
                            break;

                        //写数字滤波器类型
                        case ENUM_COMMAND_Flex4011.SET_FILTERORDER:
                            // Same pattern as the other per-channel writes: buffer sized to the
                            // channel total, filled from request.data, zero for missing entries.
                            ushort[] filterData = new ushort[Flex4011DataModel.CHANNEL_TOTALNUM_SNRINPUT];
                            IList<DataUnion> rxList2 = request.data;
                            for (int i = 0; i < rxList2.Count; i++)
                            {
                                DataUnion datatmp = rxList2[i];
                                filterData[i] = datatmp.USHORT16_0;
                            }

                            ushort startFilterRefrence = (ushort)(Flex4011DataModel.MBR_ADCFILTERORDER_CHN0);
                            master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, startFilterRefrence, filterData);

                            response1.errorText = "设置成功";
                            response1.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(response1));
                            break;

                        //读取通道配置
                        case ENUM_COMMAND_Flex4011.GET_CHANNELCFG:
                            // One unsigned configuration register per channel.
                            response = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, (ushort)(Flex4011DataModel.MBR_CHANNEL_CFG_CHN0),
                                (ushort)(Flex4011DataModel.CHANNEL_TOTALNUM_SNRINPUT));
                            DataUnion channelCFG = new DataUnion();
                            for (int i = 0; i < Flex4011DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
                            {
                                channelCFG = new DataUnion();
                                channelCFG.USHORT16_0 = response[i];
                                response1.data.Add(channelCFG);
                            }

                            response1.errorText = "读取成功";
                            response1.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(response1));
                            break;

                        //写通道配置
                        case ENUM_COMMAND_Flex4011.SET_CHANNELCFG:
                            // The per-channel configuration block is replaced in one write
                            // starting at channel 0.
                            ushort[] channelData = new ushort[Flex4011DataModel.CHANNEL_TOTALNUM_SNRINPUT];
                            IList<DataUnion> rxList3 = request.data;
                            for (int i = 0; i < rxList3.Count; i++)
                            {
                                DataUnion datatmp = rxList3[i];
                                channelData[i] = datatmp.USHORT16_0;
                            }

                            ushort startReference = (ushort)(Flex4011DataModel.MBR_CHANNEL_CFG_CHN0);
                            master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, startReference, channelData);

                            response1.errorText = "设置成功";
                            response1.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(response1));
                            break;

                        //读取设备信息
                        case ENUM_COMMAND_Flex4011.GET_DEVICE_NAMEVERSION:
                            // Reads a fixed block of MBR_DEVICE_NAMEVERSION_NUM registers starting
                            // at MBR_DEVICE_MODULENAME1 and passes each on as a signed value in
                            // register order; turning them into text or version numbers is left to
                            // the handler.
                            response = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, (ushort)(Flex4011DataModel.MBR_DEVICE_MODULENAME1),
                                (ushort)(Flex4011DataModel.MBR_DEVICE_NAMEVERSION_NUM));
                            DataUnion deviceInfor = new DataUnion();
                            for (int i = 0; i < Flex4011DataModel.MBR_DEVICE_NAMEVERSION_NUM; i++)
                            {
                                deviceInfor = new DataUnion();
                                deviceInfor.SHORT16_0 = (short)response[i];
                                response1.data.Add(deviceInfor);
                            }

                            response1.errorText = "读取成功";
                            response1.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(response1));
                            break;

                        //读取模块信息
                        case ENUM_COMMAND_Flex4011.GET_MODINFO:
                            // Reads MBR_D_MODINFO_NUM registers starting at MBR_D_MODINFO_YYYY,
                            // each passed on as a signed value in register order.
                            response = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, (ushort)(Flex4011DataModel.MBR_D_MODINFO_YYYY),
                                (ushort)(Flex4011DataModel.MBR_D_MODINFO_NUM));
                            DataUnion moduleInforday = new DataUnion();
                            for (int i = 0; i < Flex4011DataModel.MBR_D_MODINFO_NUM; i++)
                            {
                                moduleInforday = new DataUnion();
                                moduleInforday.SHORT16_0 = (short)response[i];
                                response1.data.Add(moduleInforday);
                            }

                            response1.errorText = "读取成功";
                            response1.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(response1));
                            break;

                        //写模块信息
                        case ENUM_COMMAND_Flex4011.SET_MODINFO:
                            // Unlike the per-channel writes, exactly MBR_D_MODINFO_NUM entries are
                            // read from request.data; a shorter list throws while the buffer is
                            // being filled, so nothing is written and a failure response is sent.
                            ushort[] modInfo = new ushort[Flex4011DataModel.MBR_D_MODINFO_NUM];
                            IList<DataUnion> rxList4 = request.data;
                            for (int i = 0; i < Flex4011DataModel.MBR_D_MODINFO_NUM; i++)
                            {
                                DataUnion datatmp = rxList4[i];
                                modInfo[i] = datatmp.USHORT16_0;
                            }

                            ushort startModInfoRefrence = (ushort)(Flex4011DataModel.MBR_D_MODINFO_YYYY);
                            //由于写入要消耗时间，导致超时所以这里延时变长
                            var originalWriteTimeout4 = master.Transport.WriteTimeout;
                            // Both timeouts are saved so they can be put back after this one
                            // write.
                            var originalReadTimeout4 = master.Transport.ReadTimeout;
                            // 1000 ms applies only to this write; the finally restores the saved
                            // values even when the write throws, so later requests keep the
                            // configured timeout.
                            master.Transport.WriteTimeout = 1000;
                            master.Transport.ReadTimeout = 1000;
                            try
                            {
                                master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, startModInfoRefrence, modInfo);
                            }
                            finally
                            {
                                //恢复成默认的延时
                                master.Transport.WriteTimeout = originalWriteTimeout4;
                                master.Transport.ReadTimeout = originalReadTimeout4;
                            }

                            response1.errorText = "设置成功";
                            response1.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(response1));
                            break;

                        //读取测量方式
                        case ENUM_COMMAND_Flex4011.GET_SYSTEM_MEASUREMOD:
                            // A single register; the one-pass loop keeps the same shape as the
                            // per-channel reads.
                            response = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, (ushort)(Flex4011DataModel.MBR_D_MEASUREMODE),
                                (ushort)(1));
                            DataUnion measurementMode = new DataUnion();
                            for (int i = 0; i < 1; i++)
                            {
                                measurementMode = new DataUnion();
                                measurementMode.USHORT16_0 = response[i];
                                response1.data.Add(measurementMode);
                            }

                            response1.errorText = "读取成功";
                            response1.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(response1));
                            break;

                        //设置测量方式
                        case ENUM_COMMAND_Flex4011.SET_SYSTEM_MEASUREMOD:
                            // Only the first request entry is used; an empty data list throws
                            // before any transfer and is reported as a failure.
                            ushort[] measurementModeSet = new ushort[1];
                            IList<DataUnion> rxList5 = request.data;           
                            measurementModeSet[0] = rxList5[0].USHORT16_0;
                            // Uses a single-register write, unlike the other set commands, which
                            // all write a block.
                            master.WriteSingleRegister((byte)deviceCommParams.modbusAddress, (ushort)(Flex4011DataModel.MBR_D_MEASUREMODE), (ushort)(measurementModeSet[0]));
                            response1.errorText = "设置成功";
                            response1.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(response1));
                            break;

                        // USART configuration
                        case ENUM_COMMAND_Flex4011.GET_USART:
                            // Reads MBR_USART_NUM registers starting at MBR_USART_ADDRESS; both
                            // constants are passed without casts, unlike most other cases.
                            response = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, Flex4011DataModel.MBR_USART_ADDRESS, Flex4011DataModel.MBR_USART_NUM);
                            for (int i = 0; i < Flex4011DataModel.MBR_USART_NUM; i++)
                            {
                                DataUnion Modbuss = new DataUnion();
                                Modbuss.SHORT16_0 = (short)response[i];
                                response1.data.Add(Modbuss);
                            }
                            response1.errorText = "读取成功";
                            response1.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(response1));
                            break;

                        case ENUM_COMMAND_Flex4011.SET_USART:
                            // Requires at least MBR_USART_NUM entries in request.data; extra
                            // entries are ignored.
                            ushort[] UsartData = new ushort[Flex4011DataModel.MBR_USART_NUM];
                            IList<DataUnion> UsartList = request.data;
                            for (int i = 0; i < Flex4011DataModel.MBR_USART_NUM; i++)
                            {
                                DataUnion datatmp = UsartList[i];
                                UsartData[i] = datatmp.USHORT16_0;
                            }
                            ushort UsartStartReference = Flex4011DataModel.MBR_USART_ADDRESS;
                            // Allow extra time for flash writes
                            var originalWriteTimeout2 = master.Transport.WriteTimeout;
                            var originalReadTimeout2 = master.Transport.ReadTimeout;
                            // The raised timeouts last only for the write below; the finally puts
                            // the saved values back even if it fails.
                            master.Transport.WriteTimeout = 1000;
                            master.Transport.ReadTimeout = 1000;
                            try
                            {
                                master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, UsartStartReference, UsartData);
                            }
                            finally
                            {
                                master.Transport.WriteTimeout = originalWriteTimeout2;
                                master.Transport.ReadTimeout = originalReadTimeout2;
                            }
                            response1.errorText = "设置成功";
                            response1.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(response1));
                            break;
                        // Switch Modbus slave address
                        case ENUM_COMMAND_Flex4011.GET_USARTADDRESSSWITCH:
                            // Reads one register and passes it on as a signed value.
                            response = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, (ushort)(Flex4011DataModel.MBR_USART_SWITCHADDRESS), (ushort)1);
                            DataUnion UsartSwitch = new DataUnion();
                            UsartSwitch.SHORT16_0 = (short)response[0];
                            response1.data.Add(UsartSwitch);
                            response1.errorText = "读取成功";
                            response1.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(response1));
                            break;

                           // Writes one register at MBR_SENSORTYPE_CHN0, the same address as the
                           // first entry of SET_SENSORTYPE, taking only the first request entry.
                           case ENUM_COMMAND_Flex4011.SET_CALIBRANGE:
                            ushort[] calibRangeData = new ushort[1];
                            var rxList7 = request.data;
                            for (int i = 0; i < 1; i++)
                            {
                                var dataTmp = rxList7[i];
                                calibRangeData[i] = dataTmp.USHORT16_0;
                            }

                            ushort startCalibRangeRefrence = Flex4011DataModel.MBR_SENSORTYPE_CHN0;
                            master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, startCalibRangeRefrence, calibRangeData);

                            response1.errorText = "设置成功";
                            response1.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(response1));
                            break;

                        case ENUM_COMMAND_Flex4011.GET_CALIBRANGE:
                            //这里是为了快速读取第一路的ICP电流源，如果ICP测量中出现电流源关闭的情况就会导致响应缓慢影响通讯速度。
                            //所以修改此函数为快速读取，当读取失败，直接退出，防止长时间卡顿
                            var originalWriteTimeout = master.Transport.WriteTimeout;
                            var originalReadTimeout = master.Transport.ReadTimeout;
                            //为了快速读取，将通讯写入超时单独修改，和将读取超时单独修改
                            master.Transport.WriteTimeout = 100;
                            master.Transport.ReadTimeout = 100;
                            try
                            {
                                // Reads the same register SET_CALIBRANGE writes.
                                response = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, (ushort)(Flex4011DataModel.MBR_SENSORTYPE_CHN0),
                                    (ushort)1);
                            }
                            finally
                            {
                                master.Transport.WriteTimeout = originalWriteTimeout;
                                master.Transport.ReadTimeout = originalReadTimeout;
                            }

                            // Reached only if the read returned; a timeout jumps straight to the
                            // catch, leaving errorCode at -1.
                            var calibRange = new DataUnion();
                            for (int i = 0; i < 1; i++)
                            {
                                calibRange = new DataUnion();
                                calibRange.USHORT16_0 = response[i];
                                response1.data.Add(calibRange);
                            }

                            response1.errorText = "读取成功";
                            response1.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(response1));
                            break;
                        
                        //读取CJC
                        case ENUM_COMMAND_Flex4011.GET_MEASVALUE_CJCTEMPERATURE:
                            // Reads one input register, passed on as a signed value.
                            response = master.ReadInputRegisters((byte)deviceCommParams.modbusAddress,
                                Flex4011DataModel.MBR_MEASUREVALUE_CJCTEMPERATURE, (ushort)1);
                            var measurementCJCTemperature = new DataUnion();
                            for (int i = 0; i < 1; i++)
                            {
                                measurementCJCTemperature = new DataUnion();
                                measurementCJCTemperature.SHORT16_0 = (short)response[i];
                                response1.data.Add(measurementCJCTemperature);
                            }

                            response1.errorText = "读取成功";
                            response1.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(response1));
                            break;
                        
                        case ENUM_COMMAND_Flex4011.GET_MODULECFG:
                            // Reads MBR_MODULECFG_NUM registers starting at
                            // MBR_MODULECFG_CJCENABLE, each passed on as an unsigned value.
                            response = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress,
                                (ushort) (Flex4011DataModel.MBR_MODULECFG_CJCENABLE),
                                (ushort) (Flex4011DataModel.MBR_MODULECFG_NUM));
                            DataUnion moduleInfo1 = new DataUnion();
                            for (int i = 0; i < (ushort) (Flex4011DataModel.MBR_MODULECFG_NUM); i++)
                            {
                                moduleInfo1 = new DataUnion();
                                moduleInfo1.USHORT16_0 = response[i];
                                response1.data.Add(moduleInfo1);
                            }

                            response1.errorText = "读取成功";
                            response1.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(response1));
                            break;

                        case ENUM_COMMAND_Flex4011.SET_MODULECFG:
                            // Exactly MBR_MODULECFG_NUM entries are read from request.data, so the
                            // caller must send the whole block, not only the changed register.
                            ushort[] moduleInfoSetBuf=new ushort[(ushort) (Flex4011DataModel.MBR_MODULECFG_NUM)];
                            var rxList_2 = request.data;
                            for (int i = 0; i < (ushort) (Flex4011DataModel.MBR_MODULECFG_NUM); i++)
                            {
                                var datatmp = rxList_2[i];
                                moduleInfoSetBuf[i] = datatmp.USHORT16_0;
                            }
                            //由于写入要消耗时间，导致超时所以这里延时变长
                            var originalWriteTimeout1 = master.Transport.WriteTimeout;
                            var originalReadTimeout1 = master.Transport.ReadTimeout;
                            master.Transport.WriteTimeout = 1000;
                            // As with the other slow writes, the finally restores the saved
                            // timeouts whether or not the write succeeds.
                            master.Transport.ReadTimeout = 1000;
                            try
                            {
                                master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, (ushort)(Flex4011DataModel.MBR_MODULECFG_CJCENABLE),
                                    moduleInfoSetBuf);
                            }
                            finally
                            {
                                //恢复成默认的延时
                                master.Transport.WriteTimeout = originalWriteTimeout1;
                                master.Transport.ReadTimeout = originalReadTimeout1;
                            }

                            response1.errorText = "设置成功";
                            response1.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(response1));
                            break;                       
                        // 写入校正线性化点数据
                        case ENUM_COMMAND_Flex4011.SET_CALIBLO:
                            // Two-register buffer for one point: with a single entry, SHORT16_1
                            // goes to the first register and SHORT16_0 to the second; any further
                            // entry indexes past the two-element buffer and throws, which the
                            // catch turns into a failure response.
                            var calibLoSetBuf = new ushort[2];
                            var calibLoDataList = request.data;
                            for (var i = 0; i < calibLoDataList.Count; i++)
                            {
                                var dataTmp = calibLoDataList[i];
                                calibLoSetBuf[2 * i + 0] = (ushort)(dataTmp.SHORT16_1);
                                calibLoSetBuf[2 * i + 1] = (ushort)(dataTmp.SHORT16_0);
                            }

                            // The target address comes from the request rather than from a fixed
                            // register, so the caller chooses which calibration point is written.
                            var calibLoStartReference = (ushort)(request.startReference);
                            master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress,
                                calibLoStartReference, calibLoSetBuf);

                            response1.errorText = "设置成功";
                            response1.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(response1));
                            break;

                        //读取校正线性化点数据
                        case ENUM_COMMAND_Flex4011.GET_CALIB:
                            //这里为了加快读取速度，修改延时
                            var originalWriteTimeout3 = master.Transport.WriteTimeout;
                            var originalReadTimeout3 = master.Transport.ReadTimeout;
                            //为了快速读取，将通讯写入超时单独修改，和将读取超时单独修改
                            master.Transport.WriteTimeout = 100;
                            // The shortened timeouts apply only to this block read; the finally
                            // puts the configured values back before parsing.
                            master.Transport.ReadTimeout = 100;
                            try
                            {
                                response = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress,
                                    (ushort)(Flex4011DataModel.MBR_D_CHANNELCALIB_G1_LO),
                                    (ushort)(Flex4011DataModel.MBR_D_CHANNELCALIB_NUM));
                            }
                            finally
                            {
                                master.Transport.WriteTimeout = originalWriteTimeout3;
                                master.Transport.ReadTimeout = originalReadTimeout3;
                            }
                            var calibLoBuf = new DataUnion();
                            // Pairs registers into points: point i takes register 2i into
                            // SHORT16_1 and 2i+1 into SHORT16_0, the same order SET_CALIBLO and
                            // SET_CALIBHI write. Integer division means an odd register count
                            // leaves the last register unused; 5 registers give 2 points.
                            for (var i = 0; i < (Flex4011DataModel.MBR_D_CHANNELCALIB_NUM)/2; i++)
                            {
                                calibLoBuf = new DataUnion();
                                calibLoBuf.SHORT16_1 = (short)response[i * 2 + 0];
                                calibLoBuf.SHORT16_0 = (short)response[i * 2 + 1];
                                response1.data.Add(calibLoBuf);
                            }

                            response1.errorText = "读取成功";
                            response1.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(response1));
                            break;

                        // 写入校正线性化点数据
                        case ENUM_COMMAND_Flex4011.SET_CALIBHI:
                            // Same layout as SET_CALIBLO: one entry fills both registers, high
                            // half first, at the address given by request.startReference.
                            ushort[] calibHiSetBuf = new ushort[2];
                            var calibHiDataList = request.data;
                            for (var i = 0; i < calibHiDataList.Count; i++)
                            {
                                var dataTmp = calibHiDataList[i];
                                calibHiSetBuf[2 * i + 0] = (ushort)(dataTmp.SHORT16_1);
                                calibHiSetBuf[2 * i + 1] = (ushort)(dataTmp.SHORT16_0);
                            }

                            var calibHiStartReference = (ushort)(request.startReference);
                            master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress,
                                calibHiStartReference, calibHiSetBuf);

                            response1.errorText = "设置成功";
                            response1.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(response1));
                            break;
                    }
                }
                catch (TimeoutException e)
                {
                    // errorCode stays -1 and the text is the failure prefix followed by the
                    // exception message; the same read-failure prefix is used for write commands
                    // as well.
                    response1.errorText = "读取失败" + e.Message;
                    OnMessageSend(this, new MessageEventArgs(response1));
                }
                catch (Exception e)
                {
                    // Any other exception, including index errors from short request data, is
                    // handled like a timeout, and the loop carries on with the next request.
                    response1.errorText = "读取失败" + e.Message;
                    OnMessageSend(this, new MessageEventArgs(response1));
                }
            }

            // Reached after the loop sees the stop flag; requests still queued stay in their lists
            // and get no response.
            serialPort.Close();
        }

        public void RequestStop()
        {
            // Takes effect at the next loop check, so a transaction already in progress, retries
            // included, finishes first; this method does not wait for DoWork to return.
            _shouldStop = true;
        }
    }
}
