/*
 * Runs a Modbus RTU master over a serial port on a worker loop and turns queued command requests
 * into register reads and writes on one slave device. Callers enqueue work with AddUserRequest,
 * which queues one-shot requests, or AddCommonRequest, which registers repeating polls. DoWork
 * opens the port and repeatedly takes the oldest user request, or, when none is waiting, the next
 * common request in round-robin order. It then runs the matching register transfer and reports
 * every handled request through the MessageSend event as a CommResponse. The event carries
 * errorCode 0 on success or -1 with an exception message on failure. RequestStop ends the loop
 * after the current request, and then the port is closed.
 */
using Com.DrasaRen.FlexOneSet.Common;
using Modbus.Device;
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Threading;


namespace Com.DrasaRen.FlexOneSet.GUI.Flex4029
{
    /// <summary>
    /// Both request lists are shared between caller threads and the DoWork thread, and every access
    /// to them is wrapped in a lock on the list object itself.
    /// </summary>
    public class CommSrviceFlex4029
    {
        /// <summary>
        /// Supplies the serial settings, the retry count and the slave address that DoWork uses for
        /// every transfer.
        /// </summary>
        private DeviceCommParams deviceCommParams;
        /// <summary>
        /// One-shot requests in arrival order; DoWork removes each one as it takes it, so each is
        /// sent exactly once.
        /// </summary>
        private List<CommRequest> listUserRequest = new List<CommRequest>();
        /// <summary>
        /// Repeating polls that are never removed; DoWork cycles through them whenever no user
        /// request is waiting.
        /// </summary>
        private List<CommRequest> listCommonRequest = new List<CommRequest>();

        /// <summary>
        /// Only stores the parameters; the port is not opened until DoWork runs.
        /// </summary>
        public CommSrviceFlex4029(DeviceCommParams deviceCommParams)
        {
            this.deviceCommParams = deviceCommParams;
        }

        /// <summary>
        /// Any number of requests may be queued, including several with the same command; they are
        /// sent in the order added, ahead of all common polls.
        /// </summary>
        public void AddUserRequest(CommRequest commRequest)
        {
            lock (listUserRequest)
            {
                listUserRequest.Add(commRequest);
            }
        }

        /// <summary>
        /// Adds a repeating poll unless one with the same command value is already registered, so a
        /// second GET_MEASVALUE request is silently dropped even if its data or channel differ.
        /// </summary>
        public void AddCommonRequest(CommRequest commRequest)
        {
            lock (listCommonRequest)
            {
                bool found = false;
                for (int i = 0; i < listCommonRequest.Count; i++)
                {
                    CommRequest request = (CommRequest)listCommonRequest[i];
                    // Duplicates are judged by the command field alone; the first registered
                    // request for a command is the one that keeps being polled.
                    if (request.command == commRequest.command)
                    {
                        found = true;
                        break;
                    }
                }
                if (!found)
                {
                    listCommonRequest.Add(commRequest);
                }
            }
        }

        /// <summary>
        /// Not assigned anywhere in this class; a caller that wants DoWork on its own thread can
        /// keep the thread here.
        /// </summary>
        public Thread sendthread;
        public delegate void MessageEventHandler(object sender, MessageEventArgs e);
        /// <summary>
        /// Raised from the thread running DoWork, so handlers that touch UI controls must marshal
        /// back to their own thread.
        /// </summary>
        public event MessageEventHandler MessageSend;

        /// <summary>
        /// Forwards a response to all subscribers; when nothing is subscribed the response is
        /// simply discarded.
        /// </summary>
        public void OnMessageSend(object sender, MessageEventArgs e)
        {
            if (MessageSend != null)
            {
                MessageSend(sender, e);
            }
        }

        /// <summary>
        /// Volatile so that the write from RequestStop on another thread is seen by the loop test
        /// in DoWork without caching.
        /// </summary>
        volatile bool _shouldStop;

        /// <summary>
        /// Blocks the calling thread until RequestStop is called, so it is meant to run on a
        /// dedicated thread. If opening the port throws, the exception leaves this method before
        /// the loop starts.
        /// </summary>
        public void DoWork()
        {
            SerialPort port = null;
            // Port name, baud rate, parity, data bits and stop bits all come from
            // deviceCommParams; the port stays open for the whole life of the loop.
            port = new SerialPort(deviceCommParams.commPort, deviceCommParams.commBaudrate, deviceCommParams.commParity, deviceCommParams.commDatabits, deviceCommParams.commStopbits);
            port.Open();

            // RTU framing is used, so each request and reply is a binary frame checked by CRC on
            // this port.
            IModbusSerialMaster master = ModbusSerialMaster.CreateRtu(port);
            // Each read or write of a frame waits at most 500 ms before the library reports a
            // timeout.
            master.Transport.ReadTimeout = 500;
            master.Transport.WriteTimeout = 500;
            // A failed transfer is retried commRetryCount times, waiting 300 ms between attempts,
            // before the exception reaches the catch blocks below.
            master.Transport.Retries = deviceCommParams.commRetryCount;
            master.Transport.WaitToRetryMilliseconds = 300;

            // Index of the next common request to poll; it survives across loop passes so polling
            // resumes where it left off after a user request is served.
            int commonRequestsCounter = 0;
            while (!_shouldStop)
            {
                ushort[] registers = null;
                CommRequest processingRequest = null;
                CommResponse processingResponse = new CommResponse();

                // User requests are checked first so that a pending user action is never delayed
                // by more than the transfer already in progress.
                lock (listUserRequest)
                {
                    if (listUserRequest.Count > 0)
                    {
                        processingRequest = (CommRequest)listUserRequest[0];
                        listUserRequest.RemoveAt(0);
                    }
                }

                // Common polls run only when the user queue was empty at the moment it was
                // checked.
                if (processingRequest == null)
                {
                    lock (listCommonRequest)
                    {
                        if (listCommonRequest.Count > 0)
                        {
                            // Round-robin pick: with common requests [A, B, C], successive idle
                            // passes take A (counter 0 to 1), B (1 to 2), then C (2 to 3, reset to
                            // 0), and start over at A.
                            processingRequest = (CommRequest)listCommonRequest[commonRequestsCounter++];
                            // Resetting right after the increment keeps the counter inside the
                            // list bounds, because the common list only ever grows.
                            if (commonRequestsCounter >= listCommonRequest.Count)
                            {
                                commonRequestsCounter = 0;
                            }
                        }
                    }
                }

                // With both lists empty the loop sleeps 10 ms before checking again, so idling
                // does not spin a CPU core.
                if (processingRequest == null)
                {
                    Thread.Sleep(10);
                    continue;
                }

                // The response echoes the command so subscribers can tell which request it
                // answers.
                processingResponse.command = processingRequest.command;
                // Starts as failure; only a case that finishes its transfer sets 0, so the catch
                // blocks report -1.
                processingResponse.errorCode = -1;

                // Every case follows the same pattern: one Modbus transfer at the slave address
                // from deviceCommParams, packing of the result into DataUnion items, then one
                // MessageSend call. A command with no matching case sends nothing and raises no
                // event.
                try
                {
                    // The stored int command is cast to ENUM_COMMAND_Flex4029, so it must hold one
                    // of that enum's values to be handled.
                    switch ((ENUM_COMMAND_Flex4029)processingRequest.command)
                    {
                        // Reads two input registers per sensor channel (function 04) and joins
                        // each pair into one 32-bit DataUnion, in channel order.
                        case ENUM_COMMAND_Flex4029.GET_MEASVALUE:
                            //uint32 x number
                            registers = master.ReadInputRegisters((byte)deviceCommParams.modbusAddress, Flex4029DataModel.MBR_D_MEASUREVALUE_CHNL0, (ushort)(Flex4029DataModel.CHANNEL_TOTALNUM_SNRINPUT * 2));
                            DataUnion d1 = new DataUnion();
                            for (int i = 0; i < Flex4029DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
                            {
                                d1 = new DataUnion();
                                // For channel i the pair is registers[2i] and registers[2i+1]; for
                                // i = 1 that is registers 2 and 3, with the first of the two going
                                // into USHORT16_1 and the second into USHORT16_0.
                                d1.USHORT16_1 = registers[i * 2];
                                d1.USHORT16_0 = registers[i * 2 + 1];
                                processingResponse.data.Add(d1);
                            }

                            processingResponse.errorText = "读取成功";
                            processingResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(processingResponse));
                            break;

                        case ENUM_COMMAND_Flex4029.GET_CALIBVALUE:
                            // Reads one holding register per channel (function 03) starting at the
                            // first channel's calibration register.
                            registers = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, Flex4029DataModel.MBR_ENGCALIB_CHN0,  Flex4029DataModel.CHANNEL_TOTALNUM_SNRINPUT);
                            DataUnion d3 = new DataUnion();
                            for (int i = 0; i < Flex4029DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
                            {
                                d3 = new DataUnion();
                                // The cast reinterprets the raw word as signed, so a register of
                                // 0xFFFF is returned as -1 and 0x8000 as -32768.
                                d3.SHORT16_0 = (short)registers[i];
                                processingResponse.data.Add(d3);
                            }

                            processingResponse.errorText = "读取成功";
                            processingResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(processingResponse));
                            break;

                        case ENUM_COMMAND_Flex4029.SET_CALIBVALUE:
                            // The array always has one slot per channel; slots the request does
                            // not fill are written as 0, and a request with more items than
                            // channels throws inside the loop and is reported as a failure.
                            ushort[] ds1 = new ushort[Flex4029DataModel.CHANNEL_TOTALNUM_SNRINPUT];
                            IList<DataUnion> ls1 = processingRequest.data;
                            // Each item's SHORT16_0 is cast to ushort, which keeps the bit
                            // pattern, so -1 is sent as 0xFFFF.
                            for (int i = 0; i < ls1.Count; i++)
                            {
                                DataUnion d = (DataUnion)ls1[i];
                                ds1[i] = (ushort)d.SHORT16_0;
                            }

                            ushort sr1 = Flex4029DataModel.MBR_ENGCALIB_CHN0;
                            // All channels are written in one function 16 transfer starting at the
                            // first channel's calibration register.
                            master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, sr1, ds1);
                            processingResponse.errorText = "设置成功";
                            processingResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(processingResponse));
                            break;


                        case ENUM_COMMAND_Flex4029.GET_CALIBEDMEASVALUE:
                            // Same layout as GET_CALIBVALUE, one signed word per channel, but
                            // starting at the calibrated measurement registers.
                            registers = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, Flex4029DataModel.MBR_MEASVALUE_CALIB_CHN0,Flex4029DataModel.CHANNEL_TOTALNUM_SNRINPUT);
                            DataUnion d5 = new DataUnion();
                            for (int i = 0; i < Flex4029DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
                            {
                                d5 = new DataUnion();
                                d5.SHORT16_0 = (short)registers[i];
                                processingResponse.data.Add(d5);
                            }

                            processingResponse.errorText = "读取成功";
                            processingResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(processingResponse));
                            break;

                        case ENUM_COMMAND_Flex4029.GET_SENSORTYPE:
                            // Sensor types, one unsigned word per channel; SET_SENSORTYPE writes
                            // the same block back.
                            registers = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, Flex4029DataModel.MBR_SENSORTYPE_CHN0, Flex4029DataModel.CHANNEL_TOTALNUM_SNRINPUT);
                            DataUnion d7 = new DataUnion();
                            for (int i = 0; i < Flex4029DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
                            {
                                d7 = new DataUnion();
                                d7.USHORT16_0 = registers[i];
                                processingResponse.data.Add(d7);
                            }

                            processingResponse.errorText = "读取成功";
                            processingResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(processingResponse));
                            break;

                        case ENUM_COMMAND_Flex4029.SET_SENSORTYPE:
                            // Follows the SET_CALIBVALUE pattern with unsigned values: missing
                            // items become 0 and extra items cause a failure response.
                            ushort[] ds3 = new ushort[Flex4029DataModel.CHANNEL_TOTALNUM_SNRINPUT];
                            IList<DataUnion> ls3 = processingRequest.data;
                            for (int i = 0; i < ls3.Count; i++)
                            {
                                DataUnion d = (DataUnion)ls3[i];
                                ds3[i] = d.USHORT16_0;
                            }

                            ushort sr3 = Flex4029DataModel.MBR_SENSORTYPE_CHN0;
                            master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, sr3, ds3);
                            processingResponse.errorText = "设置成功";
                            processingResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(processingResponse));
                            break;

                        // Filter order, one unsigned word per channel, read from the ADC filter
                        // order block.
                        case ENUM_COMMAND_Flex4029.GET_FILTERORDER:
                            registers = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, Flex4029DataModel.MBR_ADCFILTERORDER_CHN0, Flex4029DataModel.CHANNEL_TOTALNUM_SNRINPUT);
                            DataUnion d9 = new DataUnion();
                            for (int i = 0; i < Flex4029DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
                            {
                                d9 = new DataUnion();
                                d9.USHORT16_0 = registers[i];
                                processingResponse.data.Add(d9);
                            }

                            processingResponse.errorText = "读取成功";
                            processingResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(processingResponse));
                            break;

                        case ENUM_COMMAND_Flex4029.SET_FILTERORDER:
                            ushort[] ds5 = new ushort[Flex4029DataModel.CHANNEL_TOTALNUM_SNRINPUT];
                            IList<DataUnion> ls5 = processingRequest.data;
                            for (int i = 0; i < ls5.Count; i++)
                            {
                                DataUnion d = (DataUnion)ls5[i];
                                ds5[i] = d.USHORT16_0;
                            }

                            ushort sr5 = Flex4029DataModel.MBR_ADCFILTERORDER_CHN0;
                            master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, sr5, ds5);
                            processingResponse.errorText = "设置成功";
                            processingResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(processingResponse));
                            break;

                        // Channel configuration, one unsigned word per channel; the matching SET
                        // case writes the whole block in one transfer.
                        case ENUM_COMMAND_Flex4029.GET_CHANNELCFG:
                            registers = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, Flex4029DataModel.MBR_CHANNEL_CFG_CHN0, Flex4029DataModel.CHANNEL_TOTALNUM_SNRINPUT);
                            DataUnion d11 = new DataUnion();
                            for (int i = 0; i < Flex4029DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
                            {
                                d11 = new DataUnion();
                                d11.USHORT16_0 = registers[i];
                                processingResponse.data.Add(d11);
                            }

                            processingResponse.errorText = "读取成功";
                            processingResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(processingResponse));
                            break;

                        case ENUM_COMMAND_Flex4029.SET_CHANNELCFG:
                            ushort[] ds7 = new ushort[Flex4029DataModel.CHANNEL_TOTALNUM_SNRINPUT];
                            IList<DataUnion> ls7 = processingRequest.data;
                            for (int i = 0; i < ls7.Count; i++)
                            {
                                DataUnion d = (DataUnion)ls7[i];
                                ds7[i] = d.USHORT16_0;
                            }

                            ushort sr7 = Flex4029DataModel.MBR_CHANNEL_CFG_CHN0;
                            master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, sr7, ds7);
                            processingResponse.errorText = "设置成功";
                            processingResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(processingResponse));
                            break;

                        case ENUM_COMMAND_Flex4029.GET_DEVICE_NAMEVERSION:
                            // Reads the name and version block as MBR_D_DEVICE_NAMEVERSION_NUM
                            // consecutive holding registers, each returned as a signed word for
                            // the subscriber to decode.
                            registers = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, Flex4029DataModel.MBR_DEVICE_MODULENAME1, Flex4029DataModel.MBR_DEVICE_NAMEVERSION_NUM);
                            for (int i = 0; i < Flex4029DataModel.MBR_DEVICE_NAMEVERSION_NUM; i++)
                            {
                                DataUnion d = new DataUnion();
                                d.SHORT16_0 = (short)registers[i];
                                processingResponse.data.Add(d);
                            }

                            processingResponse.errorText = "读取成功";
                            processingResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(processingResponse));
                            break;

                        case ENUM_COMMAND_Flex4029.GET_MODINFO:
                            // Module info block of MBR_D_MODINFO_NUM registers starting at
                            // MBR_D_MODINFO_YYYY, one signed DataUnion per register.
                            registers = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, Flex4029DataModel.MBR_D_MODINFO_YYYY,Flex4029DataModel.MBR_D_MODINFO_NUM);
                            for (int i = 0; i < Flex4029DataModel.MBR_D_MODINFO_NUM; i++)
                            {
                                DataUnion d = new DataUnion();
                                d.SHORT16_0 = (short)registers[i];
                                processingResponse.data.Add(d);
                            }

                            processingResponse.errorText = "读取成功";
                            processingResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(processingResponse));
                            break;

                        case ENUM_COMMAND_Flex4029.SET_MODINFO:
                            // Unlike the per-channel writes, this loop runs over the block size
                            // rather than over the request's items, so the request must carry at
                            // least MBR_D_MODINFO_NUM items or indexing throws and a failure is
                            // reported.
                            ushort[] ds9 = new ushort[Flex4029DataModel.MBR_D_MODINFO_NUM];
                            IList<DataUnion> ls9 = processingRequest.data;
                            // Extra items beyond the block size are ignored.
                            for (int i = 0; i < Flex4029DataModel.MBR_D_MODINFO_NUM; i++)
                            {
                                DataUnion d = (DataUnion)ls9[i];
                                ds9[i] = d.USHORT16_0;
                            }

                            ushort sr9 = Flex4029DataModel.MBR_D_MODINFO_YYYY;
                            master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, sr9, ds9);
                            processingResponse.errorText = "设置成功";
                            processingResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(processingResponse));
                            break;

                        case ENUM_COMMAND_Flex4029.GET_SYSTEM_MEASUREMOD:
                            // A single holding register holds the measurement mode and is returned
                            // as one unsigned item.
                            registers = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, Flex4029DataModel.MBR_D_MEASUREMODE, 1);
                            DataUnion d12 = new DataUnion();
                            d12.USHORT16_0 = registers[0];
                            processingResponse.data.Add(d12);

                            processingResponse.errorText = "读取成功";
                            processingResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(processingResponse));
                            break;

                        // Only the first data item is used; an empty data list throws and is
                        // reported as a failure.
                        case ENUM_COMMAND_Flex4029.SET_SYSTEM_MEASUREMOD:
                            ushort[] ds12 = new ushort[1];
                            IList<DataUnion> ls12 = processingRequest.data;
                            DataUnion d2 = ls12[0];
                            ds12[0] = d2.USHORT16_0;
                            ushort sr12 = Flex4029DataModel.MBR_D_MEASUREMODE;
                            // Uses function 06, which writes one register, rather than the
                            // multi-register write used elsewhere.
                            master.WriteSingleRegister((byte)deviceCommParams.modbusAddress, sr12, ds12[0]);
                            processingResponse.errorText = "设置成功";
                            processingResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(processingResponse));
                            break;

                        case ENUM_COMMAND_Flex4029.GET_USART:
                            // Channel 0 selects the first serial settings block and any other
                            // channel value selects the second; both blocks have MBR_USART_NUM
                            // registers.
                            if (processingRequest.channel == 0)
                            {
                                registers = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, Flex4029DataModel.MBR_USART_ADDRESS, Flex4029DataModel.MBR_USART_NUM);
                            }
                            else
                            {
                                registers = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, Flex4029DataModel.MBR_USART_ADDRESS1, Flex4029DataModel.MBR_USART_NUM);
                            }
                            for (int i = 0; i < Flex4029DataModel.MBR_USART_NUM; i++)
                            {
                                DataUnion d = new DataUnion();
                                d.SHORT16_0 = (short)registers[i];
                                processingResponse.data.Add(d);
                            }

                            processingResponse.errorText = "读取成功";
                            processingResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(processingResponse));
                            break;

                        case ENUM_COMMAND_Flex4029.SET_USART:
                            // The request must carry at least MBR_USART_NUM items, since the loop
                            // indexes the data list up to that count.
                            int chn = processingRequest.channel;
                            ushort[] ds = new ushort[Flex4029DataModel.MBR_USART_NUM];
                            IList<DataUnion> ls = processingRequest.data;
                            for (int i = 0; i < Flex4029DataModel.MBR_USART_NUM; i++)
                            {
                                DataUnion d = (DataUnion)ls[i];
                                ds[i] = d.USHORT16_0;
                            }

                            // This default is always replaced by the branch below, which picks the
                            // block by channel exactly as GET_USART does.
                            ushort sr = Flex4029DataModel.MBR_USART_ADDRESS;
                            if (chn == 0)
                            {
                                sr = Flex4029DataModel.MBR_USART_ADDRESS;
                            }
                            else
                            {
                                sr = Flex4029DataModel.MBR_USART_ADDRESS1;
                            }

                            master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, sr, ds);
                            processingResponse.errorText = "设置成功";
                            processingResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(processingResponse));
                            break;

                        case ENUM_COMMAND_Flex4029.GET_USARTADDRESSSWITCH:
                            registers = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, Flex4029DataModel.MBR_USART_SWITCHADDRESS, 1);
                            // d12 is the variable declared in the GET_SYSTEM_MEASUREMOD case; a
                            // switch body is one scope, so later cases can reuse it once they
                            // assign it.
                            d12 = new DataUnion();
                            d12.SHORT16_0 = (short)registers[0];
                            processingResponse.data.Add(d12);
                            processingResponse.errorText = "读取成功";
                            processingResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(processingResponse));
                            break;

                        case ENUM_COMMAND_Flex4029.GET_MEASVALUE_CJCTEMPERATURE:
                            // The cold-junction temperature comes from an input register (function
                            // 04), not a holding register, and is returned as a signed word so
                            // values below zero keep their sign.
                            registers = master.ReadInputRegisters((byte)deviceCommParams.modbusAddress, Flex4029DataModel.MBR_MEASUREVALUE_CJCTEMPERATURE, 1);
                            d12 = new DataUnion();
                            d12.SHORT16_0 = (short)registers[0];
                            processingResponse.data.Add(d12);
                            processingResponse.errorText = "读取成功";
                            processingResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(processingResponse));
                            break;

                        case ENUM_COMMAND_Flex4029.GET_MODULECFG:
                            // Reads MBR_MODULECFG_NUM consecutive holding registers starting at
                            // MBR_MODULECFG_CJCENABLE, one unsigned item each.
                            registers = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, Flex4029DataModel.MBR_MODULECFG_CJCENABLE, Flex4029DataModel.MBR_MODULECFG_NUM);
                            DataUnion d2a = new DataUnion();
                            for (int i = 0; i < Flex4029DataModel.MBR_MODULECFG_NUM; i++)
                            {
                                d2a = new DataUnion();
                                d2a.USHORT16_0 = registers[i];
                                processingResponse.data.Add(d2a);
                            }

                            processingResponse.errorText = "读取成功";
                            processingResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(processingResponse));
                            break;

                        case ENUM_COMMAND_Flex4029.SET_MODULECFG:
                            // As with SET_MODINFO, the loop runs over the block size, so the
                            // request needs at least MBR_MODULECFG_NUM items.
                            ushort[] ds23 = new ushort[Flex4029DataModel.MBR_MODULECFG_NUM];
                            IList<DataUnion> ls23 = processingRequest.data;
                            for (int i = 0; i < Flex4029DataModel.MBR_MODULECFG_NUM; i++)
                            {
                                DataUnion d = (DataUnion)ls23[i];
                                ds23[i] = d.USHORT16_0;
                            }

                            master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, Flex4029DataModel.MBR_MODULECFG_CJCENABLE, ds23);
                            processingResponse.errorText = "设置成功";
                            processingResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(processingResponse));
                            break;


                        case ENUM_COMMAND_Flex4029.GET_CALIBRANGE:
                            // Reads exactly one register at MBR_SENSORTYPE_CHN0, the same address
                            // as the first channel of GET_SENSORTYPE.
                            registers = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, Flex4029DataModel.MBR_SENSORTYPE_CHN0, 1);
                            DataUnion d2b = new DataUnion();
                            for (int i = 0; i < 1; i++)
                            {
                                d2b = new DataUnion();
                                d2b.USHORT16_0 = registers[i];
                                processingResponse.data.Add(d2b);
                            }

                            processingResponse.errorText = "读取成功";
                            processingResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(processingResponse));
                            break;

                        // Writes one word from the first data item to MBR_SENSORTYPE_CHN0 with a
                        // multi-register write of length one.
                        case ENUM_COMMAND_Flex4029.SET_CALIBRANGE:
                            ushort[] ds2c = new ushort[1];
                            IList<DataUnion> ls2c = processingRequest.data;
                            for (int i = 0; i < 1; i++)
                            {
                                DataUnion d = (DataUnion)ls2c[i];
                                ds2c[i] = d.USHORT16_0;
                            }

                            ushort sr2c = Flex4029DataModel.MBR_SENSORTYPE_CHN0;
                            master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, sr2c, ds2c);
                            processingResponse.errorText = "设置成功";
                            processingResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(processingResponse));
                            break;

                        case ENUM_COMMAND_Flex4029.GET_CALIB:
                            // Reads MBR_D_CHANNELCALIB_NUM registers and pairs them into
                            // MBR_D_CHANNELCALIB_NUM / 2 items; with integer division an odd count
                            // leaves the last register unused.
                            registers = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, Flex4029DataModel.MBR_D_CHANNELCALIB_G1_LO, Flex4029DataModel.MBR_D_CHANNELCALIB_NUM);
                            DataUnion d3b = new DataUnion();
                            for (int i = 0; i < Flex4029DataModel.MBR_D_CHANNELCALIB_NUM / 2; i++)
                            {
                                d3b = new DataUnion();
                                // For item i = 1 the pair is registers 2 and 3, the first going
                                // into SHORT16_1 and the second into SHORT16_0, the same word
                                // order as GET_MEASVALUE.
                                d3b.SHORT16_1 = (short)registers[2 * i];
                                d3b.SHORT16_0 = (short)registers[2 * i + 1];
                                processingResponse.data.Add(d3b);
                            }

                            processingResponse.errorText = "读取成功";
                            processingResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(processingResponse));
                            break;

                        case ENUM_COMMAND_Flex4029.SET_CALIBLO:
                            // Two registers hold one item, split as SHORT16_1 then SHORT16_0, so
                            // only a request with exactly one data item fits; a second item would
                            // index past the array and produce a failure response.
                            ushort[] ds3b = new ushort[2];
                            IList<DataUnion> ls3b = processingRequest.data;
                            for (int i = 0; i < ls3b.Count; i++)
                            {
                                DataUnion d = (DataUnion)ls3b[i];
                                ds3b[2 * i] = (ushort)d.SHORT16_1;
                                ds3b[2 * i + 1] = (ushort)d.SHORT16_0;
                            }

                            // The target address is taken from the request's startReference
                            // instead of a fixed register, so the caller picks which calibration
                            // point is written.
                            ushort sr3b = processingRequest.startReference;
                            master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, sr3b, ds3b);
                            processingResponse.errorText = "设置成功";
                            processingResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(processingResponse));
                            break;

                        // Identical to SET_CALIBLO apart from the command, so the calibration
                        // point written depends entirely on the request's startReference.
                        case ENUM_COMMAND_Flex4029.SET_CALIBHI:
                            ushort[] ds3c = new ushort[2];
                            IList<DataUnion> ls3c = processingRequest.data;
                            for (int i = 0; i < ls3c.Count; i++)
                            {
                                DataUnion d = (DataUnion)ls3c[i];
                                ds3c[2 * i] = (ushort)d.SHORT16_1;
                                ds3c[2 * i + 1] = (ushort)d.SHORT16_0;
                            }

                            ushort sr3c = processingRequest.startReference;
                            master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, sr3c, ds3c);
                            processingResponse.errorText = "设置成功";
                            processingResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(processingResponse));
                            break;
                    }
                }
                catch (TimeoutException te)
                {
                    // Timeouts after all retries keep errorCode at -1 and append the library
                    // message to the failure text, so the caller still gets exactly one response
                    // for the request.
                    processingResponse.errorText = "读取失败" + te.Message;
                    OnMessageSend(this, new MessageEventArgs(processingResponse));
                }
                catch (Exception e)
                {
                    // Any other failure, such as a Modbus exception reply or an indexing error
                    // while packing request data, is reported the same way, and the loop goes on
                    // to the next request.
                    processingResponse.errorText = "读取失败" + e.Message;
                    OnMessageSend(this, new MessageEventArgs(processingResponse));
                }
            }
            // Reached only after RequestStop; the request in progress is always finished and
            // reported before the port is released.
            port.Close();
        }

        /// <summary>
        /// Only sets the flag; it returns at once, and DoWork exits at the next loop test, which
        /// may be up to one full transfer with retries later.
        /// </summary>
        public void RequestStop()
        {
            _shouldStop = true;
        }
    }
}
