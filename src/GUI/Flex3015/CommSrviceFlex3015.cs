/*
 * Runs a Modbus RTU master over one serial port and turns queued requests into register and coil
 * reads or writes on a single device. Callers add work from any thread: one-shot user requests go
 * into a first-in-first-out list, while common requests are kept and polled in turn, each command
 * value at most once. DoWork owns the port, takes a waiting user request if there is one and
 * otherwise the next common one, and raises MessageSend with a CommResponse carrying converted
 * data or an error text. RequestStop sets a volatile flag that ends the loop after the current
 * request, and the port is then closed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Modbus.Device;
using System.IO.Ports;
using Com.DrasaRen.FlexOneSet.Common;
using Com.DrasaRen.FlexOneSet.GUI;
namespace Com.DrasaRen.FlexOneSet.GUI.Flex3015
{
    /// <summary>
    /// One instance drives one device. Nothing touches the port until DoWork runs, so requests may
    /// be queued before or while the loop is running. Both request lists are shared between caller
    /// threads and the DoWork thread, and each is guarded by its own SyncRoot lock.
    /// </summary>
    public class CommSrviceFlex3015
    {
        /// <summary>
        /// Supplies the port name, serial framing, slave address, timeout and retry count used by
        /// DoWork. The port and transport settings are applied once at startup, while modbusAddress
        /// is read again for every request.
        /// </summary>
        private DeviceCommParams deviceCommParams;
        /// <summary>
        /// Holds one-shot requests, which are served before any common request and in arrival
        /// order. Each is removed when taken and duplicates are kept, so queuing the same write
        /// twice sends it twice.
        /// </summary>
        List<CommRequest> listUserRequest = new List<CommRequest>(); // 优先级最高
        /// <summary>
        /// Holds the standing poll list. This class never removes entries, so each one is sent
        /// again and again in turn, and no two entries share a command value.
        /// </summary>
        List<CommRequest> listCommonRequest = new List<CommRequest>();
        /// <summary>
        /// Only stores the parameters; the port is opened later by DoWork, so building the service
        /// has no effect on the serial line.
        /// </summary>
        public CommSrviceFlex3015(DeviceCommParams deviceCommParams)
        {
            this.deviceCommParams = deviceCommParams;
        }
        /// <summary>
        /// Queues a request for the next free loop iteration. DoWork always takes index 0, so
        /// requests added from one thread go out in the order they were added. The lock is the same
        /// one DoWork takes while removing.
        /// </summary>
        public void AddUserRequest(CommRequest commRequest)
        {
            lock (((System.Collections.ICollection)listUserRequest).SyncRoot)
            {
                listUserRequest.Add(commRequest);
            }
        }
        /// <summary>
        /// Adds a request to the polling cycle unless an entry with the same command is already
        /// there. The existing entry wins, so a later request with the same command but different
        /// data or channel is dropped, not merged or replaced.
        /// </summary>
        public void AddCommonRequest(CommRequest commRequest)
        {
            lock (((System.Collections.ICollection)listCommonRequest).SyncRoot)
            {
                // The scan and the Add both run under the lock, so two callers can't both insert
                // the same command, and DoWork's round-robin read never sees the list
                // half-changed.
                bool bExists = false;
                // 判断是否已经存在
                for (int i = 0; i < listCommonRequest.Count; i++)
                {
                    CommRequest comm = listCommonRequest[i];
                    // Requests count as duplicates only when their command values are equal.
                    // Channel and data are not compared, so two variants of one command can't both
                    // be polled.
                    if (comm.command == commRequest.command)
                    {
                        bExists = true;
                        break;
                    }
                }
                if (bExists == false)
                {
                    listCommonRequest.Add(commRequest);
                }
            }
        }
        /// <summary>
        /// Signature of MessageSend handlers; the event args wrap the CommResponse built for one
        /// request.
        /// </summary>
        public delegate void MessageEventHandler(object sender, MessageEventArgs e);
        /// <summary>
        /// Raised on the thread running DoWork, once for each request the switch handles, whether
        /// it succeeded or failed. The loop waits for every handler to return before it sends the
        /// next request, so a slow handler slows polling.
        /// </summary>
        public event MessageEventHandler MessageSend;
        /// <summary>
        /// Raises MessageSend when at least one handler is attached; with none, the response is
        /// dropped.
        /// </summary>
        public void OnMessageSend(object sender, MessageEventArgs e)
        {
            if (MessageSend != null)
            {
                MessageSend(sender, e);
            }
        }
        /// <summary>
        /// Blocking worker loop that needs a thread of its own: it opens the port, serves one
        /// request per iteration until RequestStop is called, and closes the port on exit. Only one
        /// request is in flight at a time, so a slow or silent device delays both queues.
        /// </summary>
        public void DoWork()
        {
            SerialPort port = null;
            // Creating and opening the port sit outside the loop's try block, so if Open throws,
            // for example because the port is already in use, the exception leaves DoWork and no
            // response is raised.
            port = new SerialPort(deviceCommParams.commPort);
            // Baud rate, data bits, parity and stop bits must match the device's settings. RTU
            // framing has no negotiation, so a mismatch shows up only as per-request timeouts or
            // failed frames.
            port.BaudRate = deviceCommParams.commBaudrate;
            port.DataBits = deviceCommParams.commDatabits;
            port.Parity = deviceCommParams.commParity;
            port.StopBits = deviceCommParams.commStopbits;
            port.Open();
            // Sets up RTU framing over the open port; every read and write below goes through this
            // one master.
            IModbusSerialMaster master = ModbusSerialMaster.CreateRtu(port);
            // The read timeout is in milliseconds per attempt. After a timeout the transport
            // retries up to Retries times, so a silent device holds the loop for roughly (Retries
            // + 1) timeouts plus the waits before the TimeoutException reaches the catch below.
            master.Transport.ReadTimeout = deviceCommParams.commTimeout;
            master.Transport.Retries = deviceCommParams.commRetryCount;
            // The pause between retries is fixed at 50 ms and is not taken from the parameters.
            master.Transport.WaitToRetryMilliseconds = 50;
            // Position of the next common request to poll. It is kept across iterations, so the
            // cycle resumes where it stopped after user requests interrupt it.
            int nCommonIndex = 0;
            // The flag is checked only between requests, so a stop waits for the current exchange,
            // including its retries, to finish.
            while (!_shouldStop)
            {
                #region 相关
                // Cleared on each iteration, so a reply from the previous request can't be read by
                // this one.
                ushort[] data = null;
                CommRequest commRequest = null;
                // 命令的优先级,优先读取USERREQUEST
                lock (((System.Collections.ICollection)listUserRequest).SyncRoot)
                {
                    // A waiting user request always wins over the poll list, so common polling
                    // pauses entirely while user requests keep arriving.
                    if (listUserRequest.Count > 0)
                    {
                        commRequest = listUserRequest[0];
                        // Read and removed under one lock, so an AddUserRequest running at the
                        // same moment can't shift the list in between. The common list below is
                        // only read, so its entries stay for the next cycle.
                        listUserRequest.RemoveAt(0);
                    }
                }
                if (commRequest == null)
                {
                    lock (((System.Collections.ICollection)listCommonRequest).SyncRoot)
                    {
                        if (listCommonRequest.Count > 0)
                        {
                            // 轮询读取，边界检测
                            commRequest = listCommonRequest[nCommonIndex++];
                            // Wraps after the last entry is taken. With three common requests the
                            // index goes 0, 1, 2 and then back to 0, so each is sent once per
                            // cycle. Because this class never removes entries, the index always
                            // stays below Count.
                            if (nCommonIndex >= listCommonRequest.Count)
                            {
                                nCommonIndex = 0;
                            }
                        }
                    }
                }
                // Both lists are empty, so the loop sleeps 10 ms instead of spinning. Once any
                // common request exists this branch is never taken, and requests go out back to
                // back with no pause.
                if (commRequest == null)
                {
                    Thread.Sleep(10);
                    continue;
                }
                // The response echoes the request's command so handlers can tell replies apart.
                // errorCode starts at -1 and is set to 0 only after the device exchange and
                // conversion succeed, so any exception leaves it at -1.
                CommResponse commResponse = new CommResponse();
                commResponse.command = commRequest.command;
                commResponse.errorCode = -1;
                #endregion 
                try
                {
                    // Casts the command to the device's enum; each case names a fixed register
                    // block. Reads return one DataUnion per register or coil, and writes add
                    // nothing to the response data.
                    switch ((ENUM_COMMAND_FLEX3015)commRequest.command)
                    {
                        case ENUM_COMMAND_FLEX3015.GET_MEASVALUE:
                            {
                                // Measured values come from input registers (Modbus function 4);
                                // every other register read here uses holding registers (function
                                // 3). Each register is reinterpreted as a signed 16-bit value, so
                                // a raw 65531 becomes -5.
                                data = master.ReadInputRegisters((byte)deviceCommParams.modbusAddress, Flex3015DataModel.MBR_MEASVALUE_CHN0, Flex3015DataModel.CHANNEL_TOTALNUM_SNRINPUT);
                                // 把数据读取出来
                                DataUnion one;
                                for (int i = 0; i < Flex3015DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
                                {
                                    one = new DataUnion();
                                    one.SHORT16_0 = (short)data[i];
                                    commResponse.data.Add(one);
                                }
                                // Success is marked only after every register has been converted,
                                // so a reply that is too short and throws inside the loop is still
                                // reported with -1.
                                commResponse.errorText = "读取成功";
                                commResponse.errorCode = 0;
                                OnMessageSend(this, new MessageEventArgs(commResponse));
                                break;
                            }
                        case ENUM_COMMAND_FLEX3015.GET_CALIBVALUE:
                            {
                                // Reads the calibration block: one holding register per sensor
                                // channel, starting at the channel 0 address, stored as signed
                                // values like the measurements.
                                data = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, Flex3015DataModel.MBR_ENGCALIB_CHN0, Flex3015DataModel.CHANNEL_TOTALNUM_SNRINPUT);
                                // 把数据读取出来
                                DataUnion one;
                                for (int i = 0; i < Flex3015DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
                                {
                                    one = new DataUnion();
                                    one.SHORT16_0 = (short)data[i];
                                    commResponse.data.Add(one);
                                }
                                commResponse.errorText = "读取成功";
                                commResponse.errorCode = 0;
                                OnMessageSend(this, new MessageEventArgs(commResponse));
                                break;
                            }
                        case ENUM_COMMAND_FLEX3015.SET_CALIBVALUE:
                            {
                                // The buffer has one slot per channel, however many values the
                                // request carries. Channels the request leaves out are written as
                                // 0. A request with more items than channels throws
                                // IndexOutOfRangeException, which the generic catch reports as a
                                // failure.
                                ushort[] dataWrite = new ushort[Flex3015DataModel.CHANNEL_TOTALNUM_SNRINPUT];
                                IList<DataUnion> dataUnions = commRequest.data;
                                for (int i = 0; i < dataUnions.Count; i++)
                                {
                                    DataUnion one = dataUnions[i];
                                    // Casting back to ushort keeps the bit pattern, so -5 goes out
                                    // as 65531 and a later signed read returns -5 again.
                                    dataWrite[i] = (ushort)one.SHORT16_0;
                                }
                                ushort address = Flex3015DataModel.MBR_ENGCALIB_CHN0;
                                // One function 16 write covers the whole block, so every channel's
                                // register is written even if only one value changed. Callers that
                                // want the other channels unchanged must send their current
                                // values.
                                master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, address, dataWrite);
                                commResponse.errorText = "设置成功";
                                commResponse.errorCode = 0;
                                OnMessageSend(this, new MessageEventArgs(commResponse));
                                break;
                            }
                        case ENUM_COMMAND_FLEX3015.GET_CALIBEDMEASVALUE:
                            {
                                // Reads the calibrated measurement values from holding registers,
                                // signed like the raw measurements.
                                data = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, Flex3015DataModel.MBR_MEASVALUE_CALIB_CHN0, Flex3015DataModel.CHANNEL_TOTALNUM_SNRINPUT);
                                // 把数据读取出来
                                DataUnion one;
                                for (int i = 0; i < Flex3015DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
                                {
                                    one = new DataUnion();
                                    one.SHORT16_0 = (short)data[i];
                                    commResponse.data.Add(one);
                                }
                                commResponse.errorText = "读取成功";
                                commResponse.errorCode = 0;
                                OnMessageSend(this, new MessageEventArgs(commResponse));
                                break;
                            }
                        case ENUM_COMMAND_FLEX3015.GET_SENSORTYPE:
                            {
                                // Sensor types are stored unsigned in USHORT16_0, unlike the
                                // signed reads above, so values at 32768 and above stay positive.
                                data = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, Flex3015DataModel.MBR_SENSORTYPE_CHN0, Flex3015DataModel.CHANNEL_TOTALNUM_SNRINPUT);
                                // 把数据读取出来
                                DataUnion one;
                                for (int i = 0; i < Flex3015DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
                                {
                                    one = new DataUnion();
                                    one.USHORT16_0 = data[i];
                                    commResponse.data.Add(one);
                                }
                                commResponse.errorText = "读取成功";
                                commResponse.errorCode = 0;
                                OnMessageSend(this, new MessageEventArgs(commResponse));
                                break;
                            }
                        case ENUM_COMMAND_FLEX3015.SET_SENSORTYPE:
                            {
                                // Uses the same fixed-size block write as the calibration case,
                                // but takes values unsigned, so no sign reinterpretation happens.
                                // Channels left out are written as 0.
                                ushort[] dataWrite = new ushort[Flex3015DataModel.CHANNEL_TOTALNUM_SNRINPUT];
                                IList<DataUnion> dataUnions = commRequest.data;
                                for (int i = 0; i < dataUnions.Count; i++)
                                {
                                    DataUnion one = dataUnions[i];
                                    dataWrite[i] = one.USHORT16_0;
                                }
                                ushort address = Flex3015DataModel.MBR_SENSORTYPE_CHN0;
                                master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, address, dataWrite);
                                commResponse.errorText = "设置成功";
                                commResponse.errorCode = 0;
                                OnMessageSend(this, new MessageEventArgs(commResponse));
                                break;
                            }
                        case ENUM_COMMAND_FLEX3015.GET_FILTERORDER:
                            {
                                // Filter orders use the same unsigned, one-register-per-channel
                                // layout as the sensor types.
                                data = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, Flex3015DataModel.MBR_ADCFILTERORDER_CHN0, Flex3015DataModel.CHANNEL_TOTALNUM_SNRINPUT);
                                // 把数据读取出来
                                DataUnion one;
                                for (int i = 0; i < Flex3015DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
                                {
                                    one = new DataUnion();
                                    one.USHORT16_0 = data[i];
                                    commResponse.data.Add(one);
                                }
                                commResponse.errorText = "读取成功";
                                commResponse.errorCode = 0;
                                OnMessageSend(this, new MessageEventArgs(commResponse));
                                break;
                            }
                        case ENUM_COMMAND_FLEX3015.SET_FILTERORDER:
                            {
                                // Writes filter orders for all channels at once; every channel not
                                // supplied is set to 0.
                                ushort[] dataWrite = new ushort[Flex3015DataModel.CHANNEL_TOTALNUM_SNRINPUT];
                                IList<DataUnion> dataUnions = commRequest.data;
                                for (int i = 0; i < dataUnions.Count; i++)
                                {
                                    DataUnion one = dataUnions[i];
                                    dataWrite[i] = one.USHORT16_0;
                                }
                                ushort address = Flex3015DataModel.MBR_ADCFILTERORDER_CHN0;
                                master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, address, dataWrite);
                                commResponse.errorText = "设置成功";
                                commResponse.errorCode = 0;
                                OnMessageSend(this, new MessageEventArgs(commResponse));
                                break;
                            }
                        case ENUM_COMMAND_FLEX3015.GetAlarmHigh:
                            {
                                // The alarm, deadband and setpoint cases that follow share one
                                // pattern: read or write CHANNEL_TOTALNUM_SNRINPUT holding
                                // registers from the block's channel 0 address, with signed
                                // conversion in both directions.
                                data = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, Flex3015DataModel.MBR_ALARMHIGHVALUE_CHN0, Flex3015DataModel.CHANNEL_TOTALNUM_SNRINPUT);
                                // 把数据读取出来
                                DataUnion one;
                                for (int i = 0; i < Flex3015DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
                                {
                                    one = new DataUnion();
                                    one.SHORT16_0 = (short)data[i];
                                    commResponse.data.Add(one);
                                }
                                commResponse.errorText = "读取成功";
                                commResponse.errorCode = 0;
                                OnMessageSend(this, new MessageEventArgs(commResponse));
                                break;
                            }
                        case ENUM_COMMAND_FLEX3015.SetAlarmHigh:
                            {
                                // The high-alarm write sends every channel, and negative
                                // thresholds go out as their two's-complement register values.
                                ushort[] dataWrite = new ushort[Flex3015DataModel.CHANNEL_TOTALNUM_SNRINPUT];
                                IList<DataUnion> dataUnions = commRequest.data;
                                for (int i = 0; i < dataUnions.Count; i++)
                                {
                                    DataUnion one = dataUnions[i];
                                    dataWrite[i] = (ushort)one.SHORT16_0;
                                }
                                ushort address = Flex3015DataModel.MBR_ALARMHIGHVALUE_CHN0;
                                master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, address, dataWrite);
                                commResponse.errorText = "设置成功";
                                commResponse.errorCode = 0;
                                OnMessageSend(this, new MessageEventArgs(commResponse));
                                break;
                            }
                        case ENUM_COMMAND_FLEX3015.GetAlarmHighDeadBand:
                            {
                                // Reads the high-alarm deadband registers, one signed item per
                                // channel.
                                data = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, Flex3015DataModel.MBR_ALARMHIGHDEADBAND_CHN0, Flex3015DataModel.CHANNEL_TOTALNUM_SNRINPUT);
                                // 把数据读取出来
                                DataUnion one;
                                for (int i = 0; i < Flex3015DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
                                {
                                    one = new DataUnion();
                                    one.SHORT16_0 = (short)data[i];
                                    commResponse.data.Add(one);
                                }
                                commResponse.errorText = "读取成功";
                                commResponse.errorCode = 0;
                                OnMessageSend(this, new MessageEventArgs(commResponse));
                                break;
                            }
                        case ENUM_COMMAND_FLEX3015.SetAlarmHighDeadBand:
                            {
                                // Missing channels are written as 0 here as well, which changes
                                // their deadband on the device.
                                ushort[] dataWrite = new ushort[Flex3015DataModel.CHANNEL_TOTALNUM_SNRINPUT];
                                IList<DataUnion> dataUnions = commRequest.data;
                                for (int i = 0; i < dataUnions.Count; i++)
                                {
                                    DataUnion one = dataUnions[i];
                                    dataWrite[i] = (ushort)one.SHORT16_0;
                                }
                                ushort address = Flex3015DataModel.MBR_ALARMHIGHDEADBAND_CHN0;
                                master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, address, dataWrite);
                                commResponse.errorText = "设置成功";
                                commResponse.errorCode = 0;
                                OnMessageSend(this, new MessageEventArgs(commResponse));
                                break;
                            }
                        case ENUM_COMMAND_FLEX3015.GetAlarmLow:
                            {
                                // Reads the low-alarm thresholds at MBR_ALARMLOWVALUE_CHN0, one
                                // signed item per channel.
                                data = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, Flex3015DataModel.MBR_ALARMLOWVALUE_CHN0, Flex3015DataModel.CHANNEL_TOTALNUM_SNRINPUT);
                                // 把数据读取出来
                                DataUnion one;
                                for (int i = 0; i < Flex3015DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
                                {
                                    one = new DataUnion();
                                    one.SHORT16_0 = (short)data[i];
                                    commResponse.data.Add(one);
                                }
                                commResponse.errorText = "读取成功";
                                commResponse.errorCode = 0;
                                OnMessageSend(this, new MessageEventArgs(commResponse));
                                break;
                            }
                        case ENUM_COMMAND_FLEX3015.SetAlarmLow:
                            {
                                // Writes the low-alarm block in one request, with the same rules
                                // on item count and sign as the high alarm.
                                ushort[] dataWrite = new ushort[Flex3015DataModel.CHANNEL_TOTALNUM_SNRINPUT];
                                IList<DataUnion> dataUnions = commRequest.data;
                                for (int i = 0; i < dataUnions.Count; i++)
                                {
                                    DataUnion one = dataUnions[i];
                                    dataWrite[i] = (ushort)one.SHORT16_0;
                                }
                                ushort address = Flex3015DataModel.MBR_ALARMLOWVALUE_CHN0;
                                master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, address, dataWrite);
                                commResponse.errorText = "设置成功";
                                commResponse.errorCode = 0;
                                OnMessageSend(this, new MessageEventArgs(commResponse));
                                break;
                            }
                        case ENUM_COMMAND_FLEX3015.GetAlarmLowDeadBand:
                            {
                                // Reads the low-alarm deadband block, one signed item per channel.
                                data = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, Flex3015DataModel.MBR_ALARMLOWDEADBAND_CHN0, Flex3015DataModel.CHANNEL_TOTALNUM_SNRINPUT);
                                // 把数据读取出来
                                DataUnion one;
                                for (int i = 0; i < Flex3015DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
                                {
                                    one = new DataUnion();
                                    one.SHORT16_0 = (short)data[i];
                                    commResponse.data.Add(one);
                                }
                                commResponse.errorText = "读取成功";
                                commResponse.errorCode = 0;
                                OnMessageSend(this, new MessageEventArgs(commResponse));
                                break;
                            }
                        case ENUM_COMMAND_FLEX3015.SetAlarmLowDeadBand:
                            {
                                // Writes the low-alarm deadband for all channels; unsupplied ones
                                // become 0.
                                ushort[] dataWrite = new ushort[Flex3015DataModel.CHANNEL_TOTALNUM_SNRINPUT];
                                IList<DataUnion> dataUnions = commRequest.data;
                                for (int i = 0; i < dataUnions.Count; i++)
                                {
                                    DataUnion one = dataUnions[i];
                                    dataWrite[i] = (ushort)one.SHORT16_0;
                                }
                                ushort address = Flex3015DataModel.MBR_ALARMLOWDEADBAND_CHN0;
                                master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, address, dataWrite);
                                commResponse.errorText = "设置成功";
                                commResponse.errorCode = 0;
                                OnMessageSend(this, new MessageEventArgs(commResponse));
                                break;
                            }
                        case ENUM_COMMAND_FLEX3015.GetSetPoint:
                            {
                                // Reads the setpoint block starting at MBR_SETPOINT_CHN0, signed
                                // per channel.
                                data = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, Flex3015DataModel.MBR_SETPOINT_CHN0, Flex3015DataModel.CHANNEL_TOTALNUM_SNRINPUT);
                                // 把数据读取出来
                                DataUnion one;
                                for (int i = 0; i < Flex3015DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
                                {
                                    one = new DataUnion();
                                    one.SHORT16_0 = (short)data[i];
                                    commResponse.data.Add(one);
                                }
                                commResponse.errorText = "读取成功";
                                commResponse.errorCode = 0;
                                OnMessageSend(this, new MessageEventArgs(commResponse));
                                break;
                            }
                        case ENUM_COMMAND_FLEX3015.SetSetPoint:
                            {
                                // Writes setpoints for all channels in one function 16 request.
                                ushort[] dataWrite = new ushort[Flex3015DataModel.CHANNEL_TOTALNUM_SNRINPUT];
                                IList<DataUnion> dataUnions = commRequest.data;
                                for (int i = 0; i < dataUnions.Count; i++)
                                {
                                    DataUnion one = dataUnions[i];
                                    dataWrite[i] = (ushort)one.SHORT16_0;
                                }
                                ushort address = Flex3015DataModel.MBR_SETPOINT_CHN0;
                                master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, address, dataWrite);
                                commResponse.errorText = "设置成功";
                                commResponse.errorCode = 0;
                                OnMessageSend(this, new MessageEventArgs(commResponse));
                                break;
                            }
                        case ENUM_COMMAND_FLEX3015.GetSetPointDeadBand:
                            {
                                // Reads the setpoint deadband block, one signed item per channel.
                                data = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, Flex3015DataModel.MBR_SETPOINTDEADBAND_CHN0, Flex3015DataModel.CHANNEL_TOTALNUM_SNRINPUT);
                                // 把数据读取出来
                                DataUnion one;
                                for (int i = 0; i < Flex3015DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
                                {
                                    one = new DataUnion();
                                    one.SHORT16_0 = (short)data[i];
                                    commResponse.data.Add(one);
                                }
                                commResponse.errorText = "读取成功";
                                commResponse.errorCode = 0;
                                OnMessageSend(this, new MessageEventArgs(commResponse));
                                break;
                            }
                        case ENUM_COMMAND_FLEX3015.SetSetPointDeadBand:
                            {
                                // Writes setpoint deadbands for all channels; the buffer size caps
                                // the request at the channel count.
                                ushort[] dataWrite = new ushort[Flex3015DataModel.CHANNEL_TOTALNUM_SNRINPUT];
                                IList<DataUnion> dataUnions = commRequest.data;
                                for (int i = 0; i < dataUnions.Count; i++)
                                {
                                    DataUnion one = dataUnions[i];
                                    dataWrite[i] = (ushort)one.SHORT16_0;
                                }
                                ushort address = Flex3015DataModel.MBR_SETPOINTDEADBAND_CHN0;
                                master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, address, dataWrite);
                                commResponse.errorText = "设置成功";
                                commResponse.errorCode = 0;
                                OnMessageSend(this, new MessageEventArgs(commResponse));
                                break;
                            }
                        case ENUM_COMMAND_FLEX3015.GetAlmCfgDQ:
                            {
                                // The output blocks are sized by DQ_TOTALNUM, not by the channel
                                // count. This loop follows data.Length, so the response holds
                                // exactly as many items as registers came back.
                                data = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, Flex3015DataModel.MBR_DQALARMCONFIG_CHN0, Flex3015DataModel.DQ_TOTALNUM);
                                // 把数据读取出来
                                DataUnion one;
                                for (int i = 0; i < data.Length; i++)
                                {
                                    one = new DataUnion();
                                    one.USHORT16_0 = data[i];
                                    commResponse.data.Add(one);
                                }
                                commResponse.errorText = "读取成功";
                                commResponse.errorCode = 0;
                                OnMessageSend(this, new MessageEventArgs(commResponse));
                                break;
                            }
                        case ENUM_COMMAND_FLEX3015.SetAlmCfgDQ:
                            {
                                // The buffer has DQ_TOTALNUM slots; outputs missing from the
                                // request are written as 0, and extra items overflow the array and
                                // are reported through the catch.
                                ushort[] dataWrite = new ushort[Flex3015DataModel.DQ_TOTALNUM];
                                IList<DataUnion> dataUnions = commRequest.data;
                                for (int i = 0; i < dataUnions.Count; i++)
                                {
                                    DataUnion one = dataUnions[i];
                                    dataWrite[i] = one.USHORT16_0;
                                }
                                ushort address = Flex3015DataModel.MBR_DQALARMCONFIG_CHN0;
                                master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, address, dataWrite);
                                commResponse.errorText = "设置成功";
                                commResponse.errorCode = 0;
                                OnMessageSend(this, new MessageEventArgs(commResponse));
                                break;
                            }
                        case ENUM_COMMAND_FLEX3015.GetCfgDQ:
                            {
                                // Reads the output configuration block, with the same size and
                                // unsigned handling as the alarm configuration read above.
                                data = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, Flex3015DataModel.MBR_DQCONFIG_CHN0, Flex3015DataModel.DQ_TOTALNUM);
                                // 把数据读取出来
                                DataUnion one;
                                for (int i = 0; i < data.Length; i++)
                                {
                                    one = new DataUnion();
                                    one.USHORT16_0 = data[i];
                                    commResponse.data.Add(one);
                                }
                                commResponse.errorText = "读取成功";
                                commResponse.errorCode = 0;
                                OnMessageSend(this, new MessageEventArgs(commResponse));
                                break;
                            }
                        case ENUM_COMMAND_FLEX3015.SetCfgDQ:
                            {
                                // Writes the whole output configuration block; outputs not
                                // supplied get 0.
                                ushort[] dataWrite = new ushort[Flex3015DataModel.DQ_TOTALNUM];
                                IList<DataUnion> dataUnions = commRequest.data;
                                for (int i = 0; i < dataUnions.Count; i++)
                                {
                                    DataUnion one = dataUnions[i];
                                    dataWrite[i] = one.USHORT16_0;
                                }
                                ushort address = Flex3015DataModel.MBR_DQCONFIG_CHN0;
                                master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, address, dataWrite);
                                commResponse.errorText = "设置成功";
                                commResponse.errorCode = 0;
                                OnMessageSend(this, new MessageEventArgs(commResponse));
                                break;
                            }
                        case ENUM_COMMAND_FLEX3015.GetSafetyValueDQ:
                            {
                                // Saves the configured timeouts and uses 1000 ms for this one
                                // exchange. The finally block restores them even when the read
                                // throws, so later requests run with the configured values again.
                                int nWriteTimeout = master.Transport.WriteTimeout;
                                int nReadTimeout = master.Transport.ReadTimeout;
                                master.Transport.WriteTimeout = 1000;
                                master.Transport.ReadTimeout = 1000;
                                try
                                {
                                    data = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, Flex3015DataModel.MBR_DQCFGCOMMON_SAFETYSTATUS, 1);
                                }
                                finally
                                {
                                    master.Transport.WriteTimeout = nWriteTimeout;
                                    master.Transport.ReadTimeout = nReadTimeout;
                                }
                                DataUnion one = new DataUnion();
                                // Only one register was requested, so the response carries a
                                // single unsigned item.
                                one.USHORT16_0 = data[0];
                                commResponse.data.Add(one);
                                commResponse.errorText = "读取成功";
                                commResponse.errorCode = 0;
                                OnMessageSend(this, new MessageEventArgs(commResponse));
                                break;
                            }
                        case ENUM_COMMAND_FLEX3015.SetSafetyValueDQ:
                            {
                                // One-register write: the request should carry at most one item,
                                // because a second item indexes past this array and the write
                                // fails through the catch.
                                ushort[] dataWrite = new ushort[1];
                                IList<DataUnion> dataUnions = commRequest.data;
                                for (int i = 0; i < dataUnions.Count; i++)
                                {
                                    DataUnion one = dataUnions[i];
                                    dataWrite[i] = one.USHORT16_0;
                                }
                                ushort address = Flex3015DataModel.MBR_DQCFGCOMMON_SAFETYSTATUS;
                                // This write gets the same temporary 1000 ms timeouts as the
                                // matching read, restored in finally whether or not it succeeds.
                                int nWriteTimeout = master.Transport.WriteTimeout;
                                int nReadTimeout = master.Transport.ReadTimeout;
                                master.Transport.WriteTimeout = 1000;
                                master.Transport.ReadTimeout = 1000;
                                try
                                {
                                    master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, address, dataWrite);
                                }
                                finally
                                {
                                    master.Transport.WriteTimeout = nWriteTimeout;
                                    master.Transport.ReadTimeout = nReadTimeout;
                                }
                                commResponse.errorText = "设置成功";
                                commResponse.errorCode = 0;
                                OnMessageSend(this, new MessageEventArgs(commResponse));
                                break;
                            }
                        case ENUM_COMMAND_FLEX3015.GetStatusDQ:
                            {
                                // Coil read (function 1) of DQ_TOTALNUM outputs, starting at the
                                // first output's coil.
                                bool[] valuesCoils = master.ReadCoils((byte)deviceCommParams.modbusAddress, Flex3015DataModel.MBR_COILS_DQ0_0, Flex3015DataModel.DQ_TOTALNUM);
                                // 把数据读取出来
                                DataUnion one;
                                for (int i = 0; i < valuesCoils.Length; i++)
                                {
                                    one = new DataUnion();
                                    // Each coil becomes a byte: off is 0 and on is 255.
                                    one.UBYTE8_0 = valuesCoils[i] == false ? (byte)0 : (byte)255;
                                    commResponse.data.Add(one);
                                }
                                commResponse.errorText = "读取成功";
                                commResponse.errorCode = 0;
                                OnMessageSend(this, new MessageEventArgs(commResponse));
                                break;
                            }
                        case ENUM_COMMAND_FLEX3015.SetStatusDQ:
                            {
                                IList<DataUnion> dataUnions = commRequest.data;
                                // Only the first data item is used, and it must exist. Any
                                // non-zero byte switches the coil on, which matches the 0 and 255
                                // that the read returns. The coil address is the first output's
                                // coil plus the channel, so channel 2 writes MBR_COILS_DQ0_0 + 2.
                                ushort channelindex = (ushort)commRequest.channel;
                                byte statusDQ = dataUnions[0].UBYTE8_0;
                                bool bStatusDQ = (statusDQ == 0 ? false : true);
                                ushort resADDR = (ushort)(Flex3015DataModel.MBR_COILS_DQ0_0 + channelindex);
                                // A single-coil write (function 5) changes only this output; the
                                // other outputs keep their state.
                                master.WriteSingleCoil((byte)deviceCommParams.modbusAddress, resADDR, bStatusDQ);
                                commResponse.errorText = "设置成功";
                                commResponse.errorCode = 0;
                                OnMessageSend(this, new MessageEventArgs(commResponse));
                                break;
                            }
                        case ENUM_COMMAND_FLEX3015.GetSafeValueTimeout:
                            {
                                // Reads one register at MBR_DQCFGCOMMON_COMMTIMEOUT, returned as
                                // an unsigned item.
                                data = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, Flex3015DataModel.MBR_DQCFGCOMMON_COMMTIMEOUT, 1);
                                // 把数据读取出来
                                DataUnion one;
                                for (int i = 0; i < data.Length; i++)
                                {
                                    one = new DataUnion();
                                    one.USHORT16_0 = data[i];
                                    commResponse.data.Add(one);
                                }
                                commResponse.errorText = "读取成功";
                                commResponse.errorCode = 0;
                                OnMessageSend(this, new MessageEventArgs(commResponse));
                                break;
                            }
                        case ENUM_COMMAND_FLEX3015.SetSafeValueTimeout:
                            {
                                ushort[] dataWrite = new ushort[1];
                                IList<DataUnion> dataUnions = commRequest.data;
                                for (int i = 0; i < dataUnions.Count; i++)
                                {
                                    DataUnion one = dataUnions[i];
                                    // The write takes SHORT16_0, while the read fills USHORT16_0.
                                    // A caller echoing a read value back must therefore place it
                                    // in the field this case reads.
                                    dataWrite[i] = (ushort)one.SHORT16_0;
                                }
                                ushort address = Flex3015DataModel.MBR_DQCFGCOMMON_COMMTIMEOUT;
                                master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, address, dataWrite);
                                commResponse.errorText = "设置成功";
                                commResponse.errorCode = 0;
                                OnMessageSend(this, new MessageEventArgs(commResponse));
                                break;
                            }
                        case ENUM_COMMAND_FLEX3015.GET_USART:
                            {
                                // Reads MBR_USART_NUM consecutive holding registers from
                                // MBR_USART_ADDRESS. The loop count is fixed, so a successful
                                // response always has that many signed items.
                                data = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, Flex3015DataModel.MBR_USART_ADDRESS, Flex3015DataModel.MBR_USART_NUM);

                                // 把数据读取出来
                                for (int i = 0; i < Flex3015DataModel.MBR_USART_NUM; i++)
                                {
                                    DataUnion one = new DataUnion();
                                    one.SHORT16_0 = (short)data[i];
                                    commResponse.data.Add(one);
                                }
                                commResponse.errorText = "读取成功";
                                commResponse.errorCode = 0;
                                OnMessageSend(this, new MessageEventArgs(commResponse));
                                break;
                            }
                        case ENUM_COMMAND_FLEX3015.SET_USART:
                            {
                                // Unlike the channel writes, this loop runs over the full
                                // MBR_USART_NUM, so the request must hold at least that many
                                // items. With fewer, the indexer throws and the catch reports a
                                // failure before anything is sent.
                                ushort[] dataWrite = new ushort[Flex3015DataModel.MBR_USART_NUM];
                                IList<DataUnion> dataUnions = commRequest.data;
                                for (int i = 0; i < Flex3015DataModel.MBR_USART_NUM; i++)
                                {
                                    DataUnion one = dataUnions[i];
                                    dataWrite[i] = one.USHORT16_0;
                                }
                                ushort address = Flex3015DataModel.MBR_USART_ADDRESS;
                                // Uses the temporary 1000 ms timeouts, restored in finally like
                                // the safety-value cases, so a failed write doesn't change later
                                // requests.
                                int nWriteTimeout = master.Transport.WriteTimeout;
                                int nReadTimeout = master.Transport.ReadTimeout;
                                master.Transport.WriteTimeout = 1000;
                                master.Transport.ReadTimeout = 1000;
                                try
                                {
                                    master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, address, dataWrite);
                                }
                                finally
                                {
                                    master.Transport.WriteTimeout = nWriteTimeout;
                                    master.Transport.ReadTimeout = nReadTimeout;
                                }
                                commResponse.errorText = "设置成功";
                                commResponse.errorCode = 0;
                                OnMessageSend(this, new MessageEventArgs(commResponse));
                                break;
                            }
                        case ENUM_COMMAND_FLEX3015.GET_USARTADDRESSSWITCH:
                            {
                                // A single register from MBR_USART_SWITCHADDRESS, returned as one
                                // signed item.
                                data = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, Flex3015DataModel.MBR_USART_SWITCHADDRESS, 1);
                                DataUnion one = new DataUnion();
                                one.SHORT16_0 = (short)data[0];
                                commResponse.data.Add(one);
                                commResponse.errorText = "读取成功";
                                commResponse.errorCode = 0;
                                OnMessageSend(this, new MessageEventArgs(commResponse));
                                break;
                            }
                        case ENUM_COMMAND_FLEX3015.GET_DEVICE_NAMEVERSION:
                            {
                                // Reads MBR_DEVICE_NAMEVERSION_NUM registers starting at
                                // MBR_DEVICE_MODULENAME1, and the handler receives them
                                // unconverted, one signed item each.
                                data = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, Flex3015DataModel.MBR_DEVICE_MODULENAME1, Flex3015DataModel.MBR_DEVICE_NAMEVERSION_NUM);
                                // 把数据读取出来
                                for (int i = 0; i < Flex3015DataModel.MBR_DEVICE_NAMEVERSION_NUM; i++)
                                {
                                    DataUnion one = new DataUnion();
                                    one.SHORT16_0 = (short)data[i];
                                    commResponse.data.Add(one);
                                }
                                commResponse.errorText = "读取成功";
                                commResponse.errorCode = 0;
                                OnMessageSend(this, new MessageEventArgs(commResponse));
                                break;
                            }
                        case ENUM_COMMAND_FLEX3015.GET_MODINFO:
                            {
                                // Reads MBR_D_MODINFO_NUM registers starting at
                                // MBR_D_MODINFO_YYYY, each returned as a signed item.
                                data = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, Flex3015DataModel.MBR_D_MODINFO_YYYY, Flex3015DataModel.MBR_D_MODINFO_NUM);
                                // 把数据读取出来
                                for (int i = 0; i < Flex3015DataModel.MBR_D_MODINFO_NUM; i++)
                                {
                                    DataUnion one = new DataUnion();
                                    one.SHORT16_0 = (short)data[i];
                                    commResponse.data.Add(one);
                                }
                                commResponse.errorText = "读取成功";
                                commResponse.errorCode = 0;
                                OnMessageSend(this, new MessageEventArgs(commResponse));
                                break;
                            }
                        case ENUM_COMMAND_FLEX3015.SET_MODINFO:
                            {
                                ushort[] dataWrite = new ushort[Flex3015DataModel.MBR_D_MODINFO_NUM];
                                IList<DataUnion> dataUnions = commRequest.data;
                                // Like the serial settings write, this needs at least
                                // MBR_D_MODINFO_NUM items and uses the same temporary 1000 ms
                                // timeouts.
                                for (int i = 0; i < Flex3015DataModel.MBR_D_MODINFO_NUM; i++)
                                {
                                    DataUnion one = dataUnions[i];
                                    dataWrite[i] = one.USHORT16_0;
                                }
                                ushort address = Flex3015DataModel.MBR_D_MODINFO_YYYY;
                                int nWriteTimeout = master.Transport.WriteTimeout;
                                int nReadTimeout = master.Transport.ReadTimeout;
                                master.Transport.WriteTimeout = 1000;
                                master.Transport.ReadTimeout = 1000;
                                try
                                {
                                    master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, address, dataWrite);
                                }
                                finally
                                {
                                    master.Transport.WriteTimeout = nWriteTimeout;
                                    master.Transport.ReadTimeout = nReadTimeout;
                                }
                                commResponse.errorText = "设置成功";
                                commResponse.errorCode = 0;
                                OnMessageSend(this, new MessageEventArgs(commResponse));
                                break;
                            }
                        case ENUM_COMMAND_FLEX3015.GET_SYSTEM_MEASUREMOD:
                            {
                                // A single register at MBR_D_MEASUREMODE, returned unsigned.
                                data = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, Flex3015DataModel.MBR_D_MEASUREMODE, 1);
                                DataUnion one = new DataUnion();
                                one.USHORT16_0 = data[0];
                                commResponse.data.Add(one);
                                commResponse.errorText = "读取成功";
                                commResponse.errorCode = 0;
                                OnMessageSend(this, new MessageEventArgs(commResponse));
                                break;
                            }
                        case ENUM_COMMAND_FLEX3015.SET_SYSTEM_MEASUREMOD:
                            {
                                ushort[] dataWrite = new ushort[1];
                                IList<DataUnion> dataUnions = commRequest.data;
                                DataUnion one = dataUnions[0];
                                dataWrite[0] = one.USHORT16_0;
                                ushort address = Flex3015DataModel.MBR_D_MEASUREMODE;
                                // Uses the single-register write (function 6) rather than function
                                // 16. Only the first request item is read, and it must exist.
                                master.WriteSingleRegister((byte)deviceCommParams.modbusAddress, address, dataWrite[0]);
                                commResponse.errorText = "设置成功";
                                commResponse.errorCode = 0;
                                OnMessageSend(this, new MessageEventArgs(commResponse));
                                break;
                            }
                        case ENUM_COMMAND_FLEX3015.GET_MSV_100MV_LOW:
                            {
                                // Each channel has two consecutive registers here, so twice the
                                // channel count is read. For channel i, register 2i goes into
                                // SHORT16_1 and register 2i+1 into SHORT16_0, so with two channels
                                // the items hold registers 0 and 1, then 2 and 3.
                                data = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, Flex3015DataModel.MBR_D_CALIBPOINT100MV_1_CHNL0, (ushort)(Flex3015DataModel.CHANNEL_TOTALNUM_SNRINPUT * 2));
                                // 把数据读取出来
                                DataUnion one;
                                for (int i = 0; i < Flex3015DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
                                {
                                    one = new DataUnion();
                                    one.SHORT16_1 = (short)data[2 * i];
                                    one.SHORT16_0 = (short)data[2 * i + 1];
                                    commResponse.data.Add(one);
                                }
                                commResponse.errorText = "读取成功";
                                commResponse.errorCode = 0;
                                OnMessageSend(this, new MessageEventArgs(commResponse));
                                break;
                            }
                        case ENUM_COMMAND_FLEX3015.SET_MSV_100MV_LOW:
                            {
                                ushort[] dataWrite = new ushort[Flex3015DataModel.CHANNEL_TOTALNUM_SNRINPUT * 2];
                                IList<DataUnion> dataUnions = commRequest.data;
                                for (int i = 0; i < dataUnions.Count; i++)
                                {
                                    DataUnion one = dataUnions[i];
                                    // Mirrors the read: SHORT16_1 goes to the even register and
                                    // SHORT16_0 to the odd one, so a value read and sent back
                                    // lands in the same registers. The array has two slots per
                                    // channel, so more items than channels overflow it and the
                                    // failure comes through the catch.
                                    dataWrite[2 * i] = (ushort)one.SHORT16_1;
                                    dataWrite[2 * i + 1] = (ushort)one.SHORT16_0;
                                }
                                ushort address = Flex3015DataModel.MBR_D_CALIBPOINT100MV_1_CHNL0;
                                master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, address, dataWrite);
                                commResponse.errorText = "设置成功";
                                commResponse.errorCode = 0;
                                OnMessageSend(this, new MessageEventArgs(commResponse));
                                break;
                            }

                        case ENUM_COMMAND_FLEX3015.GET_MSV_100MV_HIGH:
                            {
                                // Uses the same two-registers-per-channel layout as the case
                                // above, at the MBR_D_CALIBPOINT100MV_2_CHNL0 block.
                                data = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, Flex3015DataModel.MBR_D_CALIBPOINT100MV_2_CHNL0, (ushort)(Flex3015DataModel.CHANNEL_TOTALNUM_SNRINPUT * 2));
                                // 把数据读取出来
                                DataUnion one;
                                for (int i = 0; i < Flex3015DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
                                {
                                    one = new DataUnion();
                                    one.SHORT16_1 = (short)data[2 * i];
                                    one.SHORT16_0 = (short)data[2 * i + 1];
                                    commResponse.data.Add(one);
                                }
                                commResponse.errorText = "读取成功";
                                commResponse.errorCode = 0;
                                OnMessageSend(this, new MessageEventArgs(commResponse));
                                break;
                            }
                        case ENUM_COMMAND_FLEX3015.SET_MSV_100MV_HIGH:
                            {
                                // Writes the second calibration point block with the even/odd
                                // register order used by the first.
                                ushort[] dataWrite = new ushort[Flex3015DataModel.CHANNEL_TOTALNUM_SNRINPUT * 2];
                                IList<DataUnion> dataUnions = commRequest.data;
                                for (int i = 0; i < dataUnions.Count; i++)
                                {
                                    DataUnion one = dataUnions[i];
                                    dataWrite[2 * i] = (ushort)one.SHORT16_1;
                                    dataWrite[2 * i + 1] = (ushort)one.SHORT16_0;
                                }
                                ushort address = Flex3015DataModel.MBR_D_CALIBPOINT100MV_2_CHNL0;
                                master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, address, dataWrite);
                                commResponse.errorText = "设置成功";
                                commResponse.errorCode = 0;
                                OnMessageSend(this, new MessageEventArgs(commResponse));
                                break;
                            }
                        case ENUM_COMMAND_FLEX3015.GET_MSV_1000MV_LOW:
                            {
                                // Uses the paired-register read at the
                                // MBR_D_CALIBPOINT1000MV_1_CHNL0 block, one item per channel.
                                data = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, Flex3015DataModel.MBR_D_CALIBPOINT1000MV_1_CHNL0, (ushort)(Flex3015DataModel.CHANNEL_TOTALNUM_SNRINPUT * 2));
                                // 把数据读取出来
                                DataUnion one;
                                for (int i = 0; i < Flex3015DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
                                {
                                    one = new DataUnion();
                                    one.SHORT16_1 = (short)data[2 * i];
                                    one.SHORT16_0 = (short)data[2 * i + 1];
                                    commResponse.data.Add(one);
                                }
                                commResponse.errorText = "读取成功";
                                commResponse.errorCode = 0;
                                OnMessageSend(this, new MessageEventArgs(commResponse));
                                break;
                            }
                        case ENUM_COMMAND_FLEX3015.SET_MSV_1000MV_LOW:
                            {
                                // Unsupplied channels are written as two zero registers each.
                                ushort[] dataWrite = new ushort[Flex3015DataModel.CHANNEL_TOTALNUM_SNRINPUT * 2];
                                IList<DataUnion> dataUnions = commRequest.data;
                                for (int i = 0; i < dataUnions.Count; i++)
                                {
                                    DataUnion one = dataUnions[i];
                                    dataWrite[2 * i] = (ushort)one.SHORT16_1;
                                    dataWrite[2 * i + 1] = (ushort)one.SHORT16_0;
                                }
                                ushort address = Flex3015DataModel.MBR_D_CALIBPOINT1000MV_1_CHNL0;
                                master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, address, dataWrite);
                                commResponse.errorText = "设置成功";
                                commResponse.errorCode = 0;
                                OnMessageSend(this, new MessageEventArgs(commResponse));
                                break;
                            }
                        case ENUM_COMMAND_FLEX3015.GET_MSV_1000MV_HIGH:
                            {
                                // Uses the paired-register read at the
                                // MBR_D_CALIBPOINT1000MV_2_CHNL0 block.
                                data = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, Flex3015DataModel.MBR_D_CALIBPOINT1000MV_2_CHNL0, (ushort)(Flex3015DataModel.CHANNEL_TOTALNUM_SNRINPUT * 2));
                                // 把数据读取出来
                                DataUnion one;
                                for (int i = 0; i < Flex3015DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
                                {
                                    one = new DataUnion();
                                    one.SHORT16_1 = (short)data[2 * i];
                                    one.SHORT16_0 = (short)data[2 * i + 1];
                                    commResponse.data.Add(one);
                                }
                                commResponse.errorText = "读取成功";
                                commResponse.errorCode = 0;
                                OnMessageSend(this, new MessageEventArgs(commResponse));
                                break;
                            }
                        case ENUM_COMMAND_FLEX3015.SET_MSV_1000MV_HIGH:
                            {
                                // Writes this last calibration block with the same layout and item
                                // limits as the other paired writes.
                                ushort[] dataWrite = new ushort[Flex3015DataModel.CHANNEL_TOTALNUM_SNRINPUT * 2];
                                IList<DataUnion> dataUnions = commRequest.data;
                                for (int i = 0; i < dataUnions.Count; i++)
                                {
                                    DataUnion one = dataUnions[i];
                                    dataWrite[2 * i] = (ushort)one.SHORT16_1;
                                    dataWrite[2 * i + 1] = (ushort)one.SHORT16_0;
                                }
                                ushort address = Flex3015DataModel.MBR_D_CALIBPOINT1000MV_2_CHNL0;
                                master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, address, dataWrite);
                                commResponse.errorText = "设置成功";
                                commResponse.errorCode = 0;
                                OnMessageSend(this, new MessageEventArgs(commResponse));
                                break;
                            }
                        // Unknown command values cause no device traffic and no response, so a
                        // caller waiting on one never receives a reply.
                        default:
                            break;
                    }
                }
                catch (TimeoutException ex2)
                {
                    // The transport gave up after its retries. The response keeps errorCode -1 and
                    // its text is the failure prefix plus the exception message, and the loop
                    // continues with the next request.
                    commResponse.errorText = "读取失败" + ex2.Message;
                    OnMessageSend(this, new MessageEventArgs(commResponse));
                }
                catch (Exception ex2)
                {
                    // Any other failure, such as an exception reply from the device, a bad frame,
                    // or an index error from a short or overlong data list, is reported the same
                    // way. errorCode stays -1.
                    commResponse.errorText = "读取失败" + ex2.Message;
                    OnMessageSend(this, new MessageEventArgs(commResponse));
                }
            }
            // Reached only after RequestStop; closing the port releases it so another service
            // instance can open it.
            port.Close();
        }
        public Thread sendthread;

        /// <summary>
        /// Marked volatile so the DoWork thread sees a stop set from another thread on its next
        /// check rather than a stale value.
        /// </summary>
        private volatile bool _shouldStop;

        /// <summary>
        /// Asks the loop to end and returns at once without waiting. The port stays open until the
        /// current request finishes and DoWork reaches Close.
        /// </summary>
        public void RequestStop()
        {
            _shouldStop = true;
        }
    }
}
