/*
 * Runs a blocking loop that sends Modbus RTU requests over a serial port to one device and reports
 * each finished request through the MessageSend event. Callers queue work from other threads in
 * two lists. AddUserRequest feeds a first-in, first-out queue that is drained first.
 * AddCommonRequest feeds a list with one entry per command, which the loop cycles round-robin
 * whenever no user request is waiting. DoWork opens the port, builds the RTU master, maps each
 * command to one register or coil read or write, and packs the register values into DataUnion
 * items. RequestStop sets a volatile flag that ends the loop and closes the port.
 */
using System;
using Modbus.Device;
using System.Collections.Generic;
using Com.DrasaRen.FlexOneSet.Common;
using System.IO.Ports;

namespace Com.DrasaRen.FlexOneSet.GUI.Flex4005
{
    /// <summary>
    /// One instance drives one serial port for the length of one DoWork call. Calling DoWork again
    /// while it is already running would try to open the same port name a second time.
    /// </summary>
    public class CommSrviceFlex4005
    {
        /// <summary>
        /// The port settings are read from this field only once, when DoWork opens the port.
        /// modbusAddress is read on every request, so each Modbus call is addressed with whatever
        /// that member holds at the moment the call is made.
        /// </summary>
        private DeviceCommParams deviceCommParams;
        /// <summary>
        /// One-shot requests, taken oldest first. DoWork removes each entry as it takes it and
        /// tries it once; a failed request is reported and is not queued again. Every access is
        /// done under this list's ICollection.SyncRoot lock.
        /// </summary>
        private List<CommRequest> listUserRequest = new List<CommRequest>();
        /// <summary>
        /// Standing requests that are polled over and over. Nothing in this class removes an entry,
        /// and AddCommonRequest keeps at most one entry per command value. Guarded by its own
        /// SyncRoot lock, separate from the user queue's lock.
        /// </summary>
        private List<CommRequest> listCommonRequest = new List<CommRequest>();

        /// <summary>
        /// Only stores the settings. No port is opened and no thread is started until DoWork runs.
        /// </summary>
        public CommSrviceFlex4005(DeviceCommParams deviceCommParams)
        {
            this.deviceCommParams = deviceCommParams;
        }

        /// <summary>
        /// Appends under the same lock that DoWork takes, so it can be called from any thread while
        /// the loop is running. There is no deduplication: the same command queued twice is sent
        /// twice, in the order it was queued.
        /// </summary>
        public void AddUserRequest(CommRequest commRequest)
        {
            lock (((System.Collections.ICollection)listUserRequest).SyncRoot)
            {
                listUserRequest.Add(commRequest);
            }
        }

        /// <summary>
        /// Adds a request to the polling cycle unless an entry with the same command value is
        /// already there. The check compares only command, not channel or data, so a later request
        /// for a command already present is dropped and the parameters of the first one keep being
        /// used.
        /// </summary>
        public void AddCommonRequest(CommRequest commRequest)
        {
            lock (((System.Collections.ICollection)listCommonRequest).SyncRoot)
            {
                bool flag = false;
                // Linear scan under the lock. The list is small and only grows, so each call costs
                // one pass over the existing entries.
                for (int i = 0; i < listCommonRequest.Count; i++)
                {
                    CommRequest commReq = listCommonRequest[i];
                    if (commReq.command == commRequest.command)
                    {
                        flag = true;
                        break;
                    }
                }
                if (!flag)
                {
                    listCommonRequest.Add(commRequest);
                }
            }
        }



        /// <summary>
        /// Handler signature for MessageSend. The MessageEventArgs wraps the CommResponse built for
        /// one finished request.
        /// </summary>
        public delegate void MessageEventHandler(Object sender, MessageEventArgs e);

        /// <summary>
        /// Raised once for each request that reaches a known case or throws. It is raised on the
        /// thread running DoWork, with errorCode 0 on success and -1 on failure. Handlers run
        /// synchronously, so a slow handler holds back the next Modbus exchange.
        /// </summary>
        public event MessageEventHandler MessageSend;

        /// <summary>
        /// Public, so outside code can raise the event too. Does nothing while no handler is
        /// subscribed.
        /// </summary>
        public void OnMessageSend(object sender, MessageEventArgs e)
        {
            if (MessageSend != null)
            {
                MessageSend(sender, e);
            }
        }
        /// <summary>
        /// Public thread handle. This class never assigns or starts it.
        /// </summary>
        public System.Threading.Thread sendthread;
        /// <summary>
        /// Volatile so that the write made by RequestStop on another thread is seen by the loop
        /// condition without taking a lock.
        /// </summary>
        private volatile bool _shouldStop;
        /// <summary>
        /// Runs until RequestStop is called. It throws out of the method only if the port cannot be
        /// set up or opened, because every exception from a request is caught inside the loop. Each
        /// pass handles at most one request, so a stop takes effect only after the current exchange
        /// completes or times out.
        /// </summary>
        public void DoWork()
        {
            SerialPort port = null;

            // If the port name is wrong or already in use, Open throws here, before the loop
            // starts. No response event is raised and the exception reaches the caller of DoWork.
            port = new SerialPort(deviceCommParams.commPort);
            port.BaudRate = deviceCommParams.commBaudrate;
            port.DataBits = deviceCommParams.commDatabits;
            port.Parity = deviceCommParams.commParity;
            port.StopBits = deviceCommParams.commStopbits;
            port.Open();

            // RTU framing over the port that is already open. This single master is reused for
            // every request until the loop ends.
            IModbusSerialMaster master = ModbusSerialMaster.CreateRtu(port);
            // These transport settings apply to every request. The USART and module-info writes
            // below briefly override the timeouts and then put them back.
            master.Transport.ReadTimeout = deviceCommParams.commTimeout;
            // Retries happen inside the transport. A TimeoutException reaches the catch below only
            // after the transport has given up on all its attempts.
            master.Transport.Retries = deviceCommParams.commRetryCount;
            master.Transport.WaitToRetryMilliseconds = 50;

            // Round-robin position in listCommonRequest, kept across passes. Example with three
            // common entries: idle passes take indexes 0, 1 and 2. After index 2 is taken, cnt
            // becomes 3, which equals Count, so it wraps to 0 and the next idle pass starts over
            // at entry 0.
            int cnt = 0;

            while (!_shouldStop)
            {
                ushort[] result = null;
                CommRequest commRequest = null;

                // User requests take priority. When one is waiting it is handled and the common
                // list is not touched on this pass, so a steady stream of user requests pauses the
                // polling until the queue is empty.
                lock (((System.Collections.ICollection)listUserRequest).SyncRoot)
                {
                    if (listUserRequest.Count > 0)
                    {
                        // Taking the oldest entry and removing it inside the same lock means a
                        // concurrent AddUserRequest cannot slip in between the read and the
                        // removal.
                        commRequest = listUserRequest[0];
                        listUserRequest.RemoveAt(0);

                    }
                }

                // Reached only when the user queue was empty at the moment it was checked.
                if (commRequest == null)
                {
                    lock (((System.Collections.ICollection)listCommonRequest).SyncRoot)
                    {
                        if (listCommonRequest.Count > 0)
                        {
                            // Reads at cnt and then advances it. The wrap check keeps cnt below
                            // Count for the next pass, which is enough because nothing in this
                            // class removes entries. Count is read fresh each pass, so entries
                            // added later simply lengthen the cycle.
                            commRequest = listCommonRequest[cnt++];
                            if (cnt >= listCommonRequest.Count)
                            {
                                cnt = 0;
                            }
                        }
                    }


                }
                // Nothing is queued anywhere. Sleeping 10 ms makes the loop poll the lists about a
                // hundred times a second instead of spinning the CPU.
                if (commRequest == null)
                {
                    System.Threading.Thread.Sleep(10);
                    continue;
                }
                // errorCode starts at -1, and only a case that completes sets it to 0. A command
                // value with no matching case falls to default and raises no event at all.
                CommResponse commResponse = new CommResponse();
                commResponse.command = commRequest.command;
                commResponse.errorCode = -1;
                try
                {
                    // Each case makes one Modbus call to deviceCommParams.modbusAddress and raises
                    // MessageSend only after that call returns. An exception skips the rest of the
                    // case and is reported by one of the catch blocks instead. The enum cast
                    // itself never throws, even for unlisted values.
                    switch ((ENUM_COMMAND_FLEX4005)commRequest.command)
                    {

                        // read measuring value
                        case ENUM_COMMAND_FLEX4005.GET_MEASVALUE:
                            // Function 04, input registers. Two registers per channel, so with N
                            // channels this reads 2N registers starting at channel 0. With N = 4,
                            // for example, 8 registers are read.
                            result = master.ReadInputRegisters((byte)deviceCommParams.modbusAddress, Flex4005DataModel.MBR_D_MEASUREVALUE_CHNL0, (ushort)(Flex4005DataModel.CHANNEL_TOTALNUM_SNRINPUT * 2));

                            DataUnion pValue = new DataUnion();
                            for (int i = 0; i < Flex4005DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
                            {
                                pValue = new DataUnion();
                                // The first register of each pair goes into USHORT16_1 and the
                                // second into USHORT16_0. Channel 1, for example, uses result[2]
                                // and result[3]. The response ends up with one DataUnion per
                                // channel, in channel order.
                                pValue.USHORT16_1 = result[i * 2];
                                pValue.USHORT16_0 = result[i * 2 + 1];
                                commResponse.data.Add(pValue);
                            }
                            // The success text and errorCode 0 together mark a completed response.
                            // This same pattern closes every case below.
                            commResponse.errorText = "读取成功";
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;

                        // read calib coefficient
                        case ENUM_COMMAND_FLEX4005.GET_CALIBVALUE:
                            // Function 03, one holding register per channel, starting at channel
                            // 0.
                            result = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, Flex4005DataModel.MBR_ENGCALIB_CHN0, Flex4005DataModel.CHANNEL_TOTALNUM_SNRINPUT);

                            DataUnion rValue = new DataUnion();
                            for (int i = 0; i < Flex4005DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
                            {
                                rValue = new DataUnion();
                                // The register is stored as signed: 0xFFFF becomes -1 and 0x8000
                                // becomes -32768. The matching write casts back to unsigned, so
                                // the bit pattern survives a read followed by a write.
                                rValue.SHORT16_0 = (short)result[i];
                                commResponse.data.Add(rValue);
                            }
                            commResponse.errorText = "读取成功";
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;

                        // write  calib coefficient
                        case ENUM_COMMAND_FLEX4005.SET_CALIBVALUE:
                            // The buffer always holds one register per channel. Any slot the
                            // request does not fill stays 0 and is written to the device as 0.
                            ushort[] vData = new UInt16[Flex4005DataModel.CHANNEL_TOTALNUM_SNRINPUT];
                            IList<DataUnion> vValues = commRequest.data;
                            // Copies as many entries as the request carries. With fewer entries
                            // than channels, the trailing zeros still overwrite the remaining
                            // channels. With more entries than channels, an
                            // IndexOutOfRangeException is thrown before anything is sent, and the
                            // general catch reports it.
                            for (int i = 0; i < vValues.Count; i++)
                            {
                                DataUnion v = vValues[i];
                                // The cast from signed to unsigned keeps the bits: -1 is sent as
                                // 65535.
                                vData[i] = (UInt16)v.SHORT16_0;
                            }

                            UInt16 vStartAddress = Flex4005DataModel.MBR_ENGCALIB_CHN0;
                            // Function 16 writes every channel in one request, starting at the
                            // same address that GET_CALIBVALUE reads.
                            master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, vStartAddress, vData);

                            commResponse.errorText = "设置成功";
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;

                        // read measuring calib value
                        case ENUM_COMMAND_FLEX4005.GET_CALIBEDMEASVALUE:
                            // Same layout as GET_CALIBVALUE but from a different register block:
                            // one signed value per channel.
                            result = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, Flex4005DataModel.MBR_MEASVALUE_CALIB_CHN0, Flex4005DataModel.CHANNEL_TOTALNUM_SNRINPUT);

                            DataUnion wValue = new DataUnion();
                            for (int i = 0; i < Flex4005DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
                            {
                                wValue = new DataUnion();
                                wValue.SHORT16_0 = (short)result[i];
                                commResponse.data.Add(wValue);
                            }
                            commResponse.errorText = "读取成功";
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;

                        // read sensor type
                        case ENUM_COMMAND_FLEX4005.GET_SENSORTYPE:
                            // Sensor types are kept unsigned in USHORT16_0, unlike the signed
                            // calibration values.
                            result = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, Flex4005DataModel.MBR_SENSORTYPE_CHN0, Flex4005DataModel.CHANNEL_TOTALNUM_SNRINPUT);

                            DataUnion xValue = new DataUnion();
                            for (int i = 0; i < Flex4005DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
                            {
                                xValue = new DataUnion();
                                xValue.USHORT16_0 = result[i];
                                commResponse.data.Add(xValue);
                            }
                            commResponse.errorText = "读取成功";
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;

                        // write sensor type
                        case ENUM_COMMAND_FLEX4005.SET_SENSORTYPE:
                            // Same copy rules as SET_CALIBVALUE: at most one entry per channel,
                            // and missing entries are written as 0. Values come from USHORT16_0
                            // and are sent unchanged.
                            ushort[] xData = new UInt16[Flex4005DataModel.CHANNEL_TOTALNUM_SNRINPUT];
                            IList<DataUnion> xValues = commRequest.data;
                            for (int i = 0; i < xValues.Count; i++)
                            {
                                DataUnion v = xValues[i];
                                xData[i] = v.USHORT16_0;
                            }

                            UInt16 xStartAddress = Flex4005DataModel.MBR_SENSORTYPE_CHN0;
                            // All channels' sensor types are written in one function 16 request.
                            master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, xStartAddress, xData);

                            commResponse.errorText = "设置成功";
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;


                        // read filter order
                        case ENUM_COMMAND_FLEX4005.GET_FILTERORDER:
                            // One unsigned register per channel, read the same way as the sensor
                            // types.
                            result = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, Flex4005DataModel.MBR_ADCFILTERORDER_CHN0, Flex4005DataModel.CHANNEL_TOTALNUM_SNRINPUT);

                            DataUnion yValue = new DataUnion();
                            for (int i = 0; i < Flex4005DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
                            {
                                yValue = new DataUnion();
                                yValue.USHORT16_0 = result[i];
                                commResponse.data.Add(yValue);
                            }
                            commResponse.errorText = "读取成功";
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;

                        // write filter order
                        case ENUM_COMMAND_FLEX4005.SET_FILTERORDER:
                            // Same copy rules as the sensor-type write. Unfilled channels get
                            // filter order 0.
                            ushort[] yData = new UInt16[Flex4005DataModel.CHANNEL_TOTALNUM_SNRINPUT];
                            IList<DataUnion> yValues = commRequest.data;
                            for (int i = 0; i < yValues.Count; i++)
                            {
                                DataUnion v = yValues[i];
                                yData[i] = v.USHORT16_0;
                            }

                            UInt16 yStartAddress = Flex4005DataModel.MBR_ADCFILTERORDER_CHN0;
                            master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, yStartAddress, yData);

                            commResponse.errorText = "设置成功";
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;


                        // read AlarmHigh
                        case ENUM_COMMAND_FLEX4005.GetAlarmHigh:
                            // One signed register per channel, stored in SHORT16_0.
                            result = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, Flex4005DataModel.MBR_ALARMHIGHVALUE_CHN0, Flex4005DataModel.CHANNEL_TOTALNUM_SNRINPUT);

                            DataUnion zValue = new DataUnion();
                            for (int i = 0; i < Flex4005DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
                            {
                                zValue = new DataUnion();
                                zValue.SHORT16_0 = (short)result[i];
                                commResponse.data.Add(zValue);
                            }
                            commResponse.errorText = "读取成功";
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;

                        // write AlarmHigh
                        case ENUM_COMMAND_FLEX4005.SetAlarmHigh:
                            // Same copy rules as SET_CALIBVALUE: up to one signed value per
                            // channel, missing ones written as 0, and too many entries cause a
                            // failure before sending.
                            ushort[] zData = new UInt16[Flex4005DataModel.CHANNEL_TOTALNUM_SNRINPUT];
                            IList<DataUnion> zValues = commRequest.data;
                            for (int i = 0; i < zValues.Count; i++)
                            {
                                DataUnion v = zValues[i];
                                zData[i] = (UInt16)v.SHORT16_0;
                            }

                            UInt16 zStartAddress = Flex4005DataModel.MBR_ALARMHIGHVALUE_CHN0;
                            master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, zStartAddress, zData);

                            commResponse.errorText = "设置成功";
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;



                        // read AlarmHighDeadBand
                        case ENUM_COMMAND_FLEX4005.GetAlarmHighDeadBand:
                            // One signed register per channel from the high-alarm deadband block.
                            result = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, Flex4005DataModel.MBR_ALARMHIGHDEADBAND_CHN0, Flex4005DataModel.CHANNEL_TOTALNUM_SNRINPUT);

                            DataUnion aValue = new DataUnion();
                            for (int i = 0; i < Flex4005DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
                            {
                                aValue = new DataUnion();
                                aValue.SHORT16_0 = (short)result[i];
                                commResponse.data.Add(aValue);
                            }
                            commResponse.errorText = "读取成功";
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;

                        // write AlarmHighDeadBand
                        case ENUM_COMMAND_FLEX4005.SetAlarmHighDeadBand:
                            // Every channel's deadband is overwritten. A request carrying fewer
                            // values than channels sets the rest to 0.
                            ushort[] aData = new UInt16[Flex4005DataModel.CHANNEL_TOTALNUM_SNRINPUT];
                            IList<DataUnion> aValues = commRequest.data;
                            for (int i = 0; i < aValues.Count; i++)
                            {
                                DataUnion v = aValues[i];
                                aData[i] = (UInt16)v.SHORT16_0;
                            }

                            UInt16 aStartAddress = Flex4005DataModel.MBR_ALARMHIGHDEADBAND_CHN0;
                            master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, aStartAddress, aData);

                            commResponse.errorText = "设置成功";
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;


                        // read AlarmLow
                        case ENUM_COMMAND_FLEX4005.GetAlarmLow:
                            // One signed register per channel from the low-alarm block.
                            result = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, Flex4005DataModel.MBR_ALARMLOWVALUE_CHN0, Flex4005DataModel.CHANNEL_TOTALNUM_SNRINPUT);

                            DataUnion bValue = new DataUnion();
                            for (int i = 0; i < Flex4005DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
                            {
                                bValue = new DataUnion();
                                bValue.SHORT16_0 = (short)result[i];
                                commResponse.data.Add(bValue);
                            }
                            commResponse.errorText = "读取成功";
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;

                        // write AlarmLow
                        case ENUM_COMMAND_FLEX4005.SetAlarmLow:
                            // Same signed per-channel write as the other alarm values. -1 is sent
                            // as 65535.
                            ushort[] bData = new UInt16[Flex4005DataModel.CHANNEL_TOTALNUM_SNRINPUT];
                            IList<DataUnion> bValues = commRequest.data;
                            for (int i = 0; i < bValues.Count; i++)
                            {
                                DataUnion v = bValues[i];
                                bData[i] = (UInt16)v.SHORT16_0;
                            }

                            UInt16 bStartAddress = Flex4005DataModel.MBR_ALARMLOWVALUE_CHN0;
                            master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, bStartAddress, bData);

                            commResponse.errorText = "设置成功";
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;


                        // read AlarmLowDeadBand
                        case ENUM_COMMAND_FLEX4005.GetAlarmLowDeadBand:
                            // One signed register per channel from the low-alarm deadband block.
                            result = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, Flex4005DataModel.MBR_ALARMLOWDEADBAND_CHN0, Flex4005DataModel.CHANNEL_TOTALNUM_SNRINPUT);

                            DataUnion cValue = new DataUnion();
                            for (int i = 0; i < Flex4005DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
                            {
                                cValue = new DataUnion();
                                cValue.SHORT16_0 = (short)result[i];
                                commResponse.data.Add(cValue);
                            }
                            commResponse.errorText = "读取成功";
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;

                        // write AlarmLowDeadBand
                        case ENUM_COMMAND_FLEX4005.SetAlarmLowDeadBand:
                            // Writes the whole low-deadband block in one request, with zeros for
                            // channels the request leaves out.
                            ushort[] cData = new UInt16[Flex4005DataModel.CHANNEL_TOTALNUM_SNRINPUT];
                            IList<DataUnion> cValues = commRequest.data;
                            for (int i = 0; i < cValues.Count; i++)
                            {
                                DataUnion v = cValues[i];
                                cData[i] = (UInt16)v.SHORT16_0;
                            }

                            UInt16 cStartAddress = Flex4005DataModel.MBR_ALARMLOWDEADBAND_CHN0;
                            master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, cStartAddress, cData);

                            commResponse.errorText = "设置成功";
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;



                        // read SetPoint
                        case ENUM_COMMAND_FLEX4005.GetSetPoint:
                            // One signed register per channel from the setpoint block.
                            result = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, Flex4005DataModel.MBR_SETPOINT_CHN0, Flex4005DataModel.CHANNEL_TOTALNUM_SNRINPUT);

                            DataUnion dValue = new DataUnion();
                            for (int i = 0; i < Flex4005DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
                            {
                                dValue = new DataUnion();
                                dValue.SHORT16_0 = (short)result[i];
                                commResponse.data.Add(dValue);
                            }
                            commResponse.errorText = "读取成功";
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;

                        // write SetPoint
                        case ENUM_COMMAND_FLEX4005.SetSetPoint:
                            // Setpoints for all channels are written together, so changing one
                            // channel means sending the values for every channel.
                            ushort[] dData = new UInt16[Flex4005DataModel.CHANNEL_TOTALNUM_SNRINPUT];
                            IList<DataUnion> dValues = commRequest.data;
                            for (int i = 0; i < dValues.Count; i++)
                            {
                                DataUnion v = dValues[i];
                                dData[i] = (UInt16)v.SHORT16_0;
                            }

                            UInt16 dStartAddress = Flex4005DataModel.MBR_SETPOINT_CHN0;
                            master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, dStartAddress, dData);

                            commResponse.errorText = "设置成功";
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;


                        // read SetPointDeadBand
                        case ENUM_COMMAND_FLEX4005.GetSetPointDeadBand:
                            // One signed register per channel from the setpoint deadband block.
                            result = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, Flex4005DataModel.MBR_SETPOINTDEADBAND_CHN0, Flex4005DataModel.CHANNEL_TOTALNUM_SNRINPUT);

                            DataUnion eValue = new DataUnion();
                            for (int i = 0; i < Flex4005DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
                            {
                                eValue = new DataUnion();
                                eValue.SHORT16_0 = (short)result[i];
                                commResponse.data.Add(eValue);
                            }
                            commResponse.errorText = "读取成功";
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;

                        // write SetPointDeadBand
                        case ENUM_COMMAND_FLEX4005.SetSetPointDeadBand:
                            // Same per-channel signed write as the setpoint, filling unsent
                            // channels with 0.
                            ushort[] eData = new UInt16[Flex4005DataModel.CHANNEL_TOTALNUM_SNRINPUT];
                            IList<DataUnion> eValues = commRequest.data;
                            for (int i = 0; i < eValues.Count; i++)
                            {
                                DataUnion v = eValues[i];
                                eData[i] = (UInt16)v.SHORT16_0;
                            }

                            UInt16 eStartAddress = Flex4005DataModel.MBR_SETPOINTDEADBAND_CHN0;
                            master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, eStartAddress, eData);

                            commResponse.errorText = "设置成功";
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;



                        // read alarm config
                        case ENUM_COMMAND_FLEX4005.GetAlmCfgDQ:
                            // The count here is DQ_TOTALNUM, one register per output, not the
                            // sensor channel count. The loop uses result.Length, so the response
                            // gets one DataUnion per register returned.
                            result = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, Flex4005DataModel.MBR_DQALARMCONFIG_CHN0, Flex4005DataModel.DQ_TOTALNUM);

                            DataUnion fValue = new DataUnion();
                            for (int i = 0; i < result.Length; i++)
                            {
                                fValue = new DataUnion();
                                fValue.USHORT16_0 = result[i];
                                commResponse.data.Add(fValue);
                            }
                            commResponse.errorText = "读取成功";
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;

                        // write alarm config
                        case ENUM_COMMAND_FLEX4005.SetAlmCfgDQ:
                            // The buffer is sized by DQ_TOTALNUM. The request must not carry more
                            // entries than that, and missing ones are written as 0.
                            ushort[] fData = new UInt16[Flex4005DataModel.DQ_TOTALNUM];
                            IList<DataUnion> fValues = commRequest.data;
                            for (int i = 0; i < fValues.Count; i++)
                            {
                                DataUnion v = fValues[i];
                                fData[i] = v.USHORT16_0;
                            }

                            UInt16 fStartAddress = Flex4005DataModel.MBR_DQALARMCONFIG_CHN0;
                            master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, fStartAddress, fData);

                            commResponse.errorText = "设置成功";
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;


                        // read DQConfig
                        case ENUM_COMMAND_FLEX4005.GetCfgDQ:
                            // Reads one unsigned register per output from the output-configuration
                            // block.
                            result = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, Flex4005DataModel.MBR_DQCONFIG_CHN0, Flex4005DataModel.DQ_TOTALNUM);

                            DataUnion gValue = new DataUnion();
                            for (int i = 0; i < result.Length; i++)
                            {
                                gValue = new DataUnion();
                                gValue.USHORT16_0 = result[i];
                                commResponse.data.Add(gValue);
                            }
                            commResponse.errorText = "读取成功";
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;

                        // write DQConfig
                        case ENUM_COMMAND_FLEX4005.SetCfgDQ:
                            // Writes the whole output-configuration block. Values go out unchanged
                            // from USHORT16_0.
                            ushort[] gData = new UInt16[Flex4005DataModel.DQ_TOTALNUM];
                            IList<DataUnion> gValues = commRequest.data;
                            for (int i = 0; i < gValues.Count; i++)
                            {
                                DataUnion v = gValues[i];
                                gData[i] = v.USHORT16_0;
                            }

                            UInt16 gStartAddress = Flex4005DataModel.MBR_DQCONFIG_CHN0;
                            master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, gStartAddress, gData);

                            commResponse.errorText = "设置成功";
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;

                        // read DQ safety value
                        case ENUM_COMMAND_FLEX4005.GetSafetyValueDQ:
                            // A single register shared by all outputs, so the response holds
                            // exactly one DataUnion.
                            result = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, Flex4005DataModel.MBR_DQCFGCOMMON_SAFETYSTATUS, 1);

                            DataUnion hValue = new DataUnion();
                            hValue.USHORT16_0 = result[0];
                            commResponse.data.Add(hValue);

                            commResponse.errorText = "读取成功";
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;

                        // write DQ safety value
                        case ENUM_COMMAND_FLEX4005.SetSafetyValueDQ:
                            // A one-register buffer. An empty data list writes 0, and a list with
                            // two or more entries throws at index 1 and is reported as failed.
                            ushort[] hData = new UInt16[1];
                            IList<DataUnion> hValues = commRequest.data;
                            for (int i = 0; i < hValues.Count; i++)
                            {
                                DataUnion v = hValues[i];
                                hData[i] = v.USHORT16_0;
                            }

                            UInt16 hStartAddress = Flex4005DataModel.MBR_DQCFGCOMMON_SAFETYSTATUS;
                            master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, hStartAddress, hData);

                            commResponse.errorText = "设置成功";
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;

                        // read DQ status byte
                        case ENUM_COMMAND_FLEX4005.GetStatusDQ:
                            // Function 01 reads one coil per output, starting at MBR_COILS_DQ0_0.
                            bool[] boo = master.ReadCoils((byte)deviceCommParams.modbusAddress, Flex4005DataModel.MBR_COILS_DQ0_0, Flex4005DataModel.DQ_TOTALNUM);

                            DataUnion vboo = new DataUnion();
                            for (int i = 0; i < boo.Length; i++)
                            {
                                vboo = new DataUnion();
                                // Each coil becomes a byte in UBYTE8_0: 0xFF when the coil is on
                                // and 0x00 when it is off.
                                vboo.UBYTE8_0 = boo[i] ? (byte)0xFF : (byte)0x00;
                                commResponse.data.Add(vboo);
                            }
                            commResponse.errorText = "读取成功";
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;
                        // write DQ status byte
                        case ENUM_COMMAND_FLEX4005.SetStatusDQ:
                            IList<DataUnion> vvalues = commRequest.data;
                            // Only one coil is written per request. commRequest.channel chooses
                            // it, and only the first data entry is used.
                            UInt16 vchannel = (UInt16)commRequest.channel;
                            byte vb = vvalues[0].UBYTE8_0;
                            // Any nonzero byte switches the coil on, so 0x01 and 0xFF behave the
                            // same, while 0 switches it off. An empty data list throws here and is
                            // reported as failed.
                            bool vb2 = vb == 0 ? false : true;
                            // The coil address is the base coil plus the channel. Channel 2, for
                            // example, writes coil MBR_COILS_DQ0_0 + 2.
                            UInt16 vrt = (UInt16)(Flex4005DataModel.MBR_COILS_DQ0_0 + vchannel);
                            // Function 05 changes just this one coil and leaves the other outputs
                            // as they are.
                            master.WriteSingleCoil((byte)deviceCommParams.modbusAddress, vrt, vb2);

                            commResponse.errorText = "设置成功";
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;

                        // read Safe value timeout configuration
                        case ENUM_COMMAND_FLEX4005.GetSafeValueTimeout:
                            // One register, so the loop adds exactly one DataUnion.
                            result = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, Flex4005DataModel.MBR_DQCFGCOMMON_COMMTIMEOUT, 1);

                            DataUnion kValue = new DataUnion();
                            for (int i = 0; i < result.Length; i++)
                            {
                                kValue = new DataUnion();
                                kValue.USHORT16_0 = result[i];
                                commResponse.data.Add(kValue);
                            }
                            commResponse.errorText = "读取成功";
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;

                        // write Safe value timeout configuration
                        case ENUM_COMMAND_FLEX4005.SetSafeValueTimeout:
                            // A one-register buffer, filled from SHORT16_0 and cast to unsigned.
                            // An empty list sends 0, and more than one entry fails before sending.
                            ushort[] kData = new UInt16[1];
                            IList<DataUnion> kValues = commRequest.data;
                            for (int i = 0; i < kValues.Count; i++)
                            {
                                DataUnion v = kValues[i];
                                kData[i] = (UInt16)v.SHORT16_0;
                            }

                            UInt16 kStartAddress = Flex4005DataModel.MBR_DQCFGCOMMON_COMMTIMEOUT;
                            master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, kStartAddress, kData);

                            commResponse.errorText = "设置成功";
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;


                        // command GET_USART
                        case ENUM_COMMAND_FLEX4005.GET_USART:
                            // Reads MBR_USART_NUM consecutive registers. Each one is stored signed
                            // in SHORT16_0, in register order.
                            result = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, Flex4005DataModel.MBR_USART_ADDRESS, Flex4005DataModel.MBR_USART_NUM);
                            for (int i = 0; i < Flex4005DataModel.MBR_USART_NUM; i++)
                            {
                                DataUnion lValue = new DataUnion();
                                lValue.SHORT16_0 = (Int16)result[i];
                                commResponse.data.Add(lValue);
                            }

                            commResponse.errorText = "读取成功";
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;

                        // command SET_USART
                        case ENUM_COMMAND_FLEX4005.SET_USART:
                            ushort[] lData = new UInt16[Flex4005DataModel.MBR_USART_NUM];

                            IList<DataUnion> lValues = commRequest.data;
                            // Loops over the fixed count, not data.Count. The request must carry
                            // at least MBR_USART_NUM entries, or indexing lValues throws before
                            // anything is written; any extra entries are ignored.
                            for (int i = 0; i < Flex4005DataModel.MBR_USART_NUM; i++)
                            {
                                DataUnion lValue = lValues[i];
                                lData[i] = lValue.USHORT16_0;
                            }
                            UInt16 lStartAddress = Flex4005DataModel.MBR_USART_ADDRESS;

                            // Saves both transport timeouts and sets them to 1000 ms for this
                            // write only. The finally block puts the saved values back even if the
                            // write throws, so later requests keep the configured timeouts.
                            int port_write_timeout = master.Transport.WriteTimeout;
                            int port_read_timeout = master.Transport.ReadTimeout;
                            master.Transport.WriteTimeout = 1000;
                            master.Transport.ReadTimeout = 1000;
                            try
                            {
                                master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, lStartAddress, lData);
                            }
                            finally
                            {
                                master.Transport.WriteTimeout = port_write_timeout;
                                master.Transport.ReadTimeout = port_read_timeout;
                            }
                            commResponse.errorText = "设置成功";
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;

                        // command GET_USARTADDRESSSWITCH
                        case ENUM_COMMAND_FLEX4005.GET_USARTADDRESSSWITCH:
                            // A single register, returned as one signed DataUnion.
                            result = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, Flex4005DataModel.MBR_USART_SWITCHADDRESS, 1);
                            DataUnion mValue = new DataUnion();
                            mValue.SHORT16_0 = (Int16)result[0];
                             commResponse.data.Add(mValue);

                            commResponse.errorText = "读取成功";
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;

                        // read device name and version
                        case ENUM_COMMAND_FLEX4005.GET_DEVICE_NAMEVERSION:
                            // Reads MBR_DEVICE_NAMEVERSION_NUM registers starting at
                            // MBR_DEVICE_MODULENAME1 and passes the raw register values on as
                            // signed shorts, without decoding them here.
                            result = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, Flex4005DataModel.MBR_DEVICE_MODULENAME1, Flex4005DataModel.MBR_DEVICE_NAMEVERSION_NUM);
                            for (int i = 0; i < Flex4005DataModel.MBR_DEVICE_NAMEVERSION_NUM; i++)
                            {
                                DataUnion nvValue = new DataUnion();
                                nvValue.SHORT16_0 = (Int16)result[i];
                                commResponse.data.Add(nvValue);
                            }

                            commResponse.errorText = "读取成功";
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;

                        // read mode information
                        case ENUM_COMMAND_FLEX4005.GET_MODINFO:
                            // Reads the MBR_D_MODINFO_NUM registers that start at
                            // MBR_D_MODINFO_YYYY, one signed DataUnion each.
                            result = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, Flex4005DataModel.MBR_D_MODINFO_YYYY, Flex4005DataModel.MBR_D_MODINFO_NUM);
                            for (int i = 0; i < Flex4005DataModel.MBR_D_MODINFO_NUM; i++)
                            {
                                DataUnion infValue = new DataUnion();
                                infValue.SHORT16_0 = (Int16)result[i];
                                commResponse.data.Add(infValue);
                            }

                            commResponse.errorText = "读取成功";
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;

                        // write mode information
                        case ENUM_COMMAND_FLEX4005.SET_MODINFO:
                            ushort[] infData = new UInt16[Flex4005DataModel.MBR_D_MODINFO_NUM];
                            IList<DataUnion> infValues = commRequest.data;
                            // Like SET_USART, this loops over the fixed count. The request must
                            // carry at least MBR_D_MODINFO_NUM entries, and extras are ignored.
                            for (int i = 0; i < Flex4005DataModel.MBR_D_MODINFO_NUM; i++)
                            {
                                DataUnion infValue = infValues[i];
                                infData[i] = infValue.USHORT16_0;
                            }

                            UInt16 infStartAddress = Flex4005DataModel.MBR_D_MODINFO_YYYY;

                            // Same temporary 1000 ms timeouts as SET_USART, restored in finally
                            // whatever the outcome of the write.
                            int infport_write_timeout = master.Transport.WriteTimeout;
                            int infport_read_timeout = master.Transport.ReadTimeout;
                            master.Transport.WriteTimeout = 1000;
                            master.Transport.ReadTimeout = 1000;
                            try
                            {
                                master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, infStartAddress, infData);
                            }
                            finally
                            {
                                master.Transport.WriteTimeout = infport_write_timeout;
                                master.Transport.ReadTimeout = infport_read_timeout;
                            }
                            commResponse.errorText = "设置成功";
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;

                        // read measure mode
                        case ENUM_COMMAND_FLEX4005.GET_SYSTEM_MEASUREMOD:
                            // A single register, kept unsigned.
                            result = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, Flex4005DataModel.MBR_D_MEASUREMODE, 1);
                            DataUnion measValue = new DataUnion();
                            measValue.USHORT16_0 = result[0];
                            commResponse.data.Add(measValue);

                            commResponse.errorText = "读取成功";
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;

                        // write measure mode
                        case ENUM_COMMAND_FLEX4005.SET_SYSTEM_MEASUREMOD:
                            ushort[] measData = new UInt16[1];
                            IList<DataUnion> measValues = commRequest.data;
                            // Only the first data entry is used, and an empty list throws and is
                            // reported as failed.
                            DataUnion item = measValues[0];
                            measData[0] = item.USHORT16_0;

                            UInt16 measStartAddress = Flex4005DataModel.MBR_D_MEASUREMODE;
                            // Function 06, a single-register write, unlike the function 16 writes
                            // used everywhere else. The one-element array only holds the value
                            // being sent.
                            master.WriteSingleRegister((byte)deviceCommParams.modbusAddress, measStartAddress, (UInt16)measData[0]);
                            commResponse.errorText = "设置成功";
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;

                        // read Msv100mV low
                        case ENUM_COMMAND_FLEX4005.GET_MSV_100MV_LOW:
                            // Two holding registers per channel, stored signed: result[2i] goes
                            // into SHORT16_1 and result[2i+1] into SHORT16_0. With 4 channels, for
                            // example, 8 registers are read and channel 3 uses result[6] and
                            // result[7].
                            result = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, Flex4005DataModel.MBR_D_CALIBPOINT100MV_1_CHNL0, (ushort)(Flex4005DataModel.CHANNEL_TOTALNUM_SNRINPUT * 2));

                            DataUnion mvValue = new DataUnion();
                            for (int i = 0; i < Flex4005DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
                            {
                                mvValue = new DataUnion();
                                mvValue.SHORT16_1 = (short)result[2 * i];
                                mvValue.SHORT16_0 = (short)result[2 * i + 1];
                                commResponse.data.Add(mvValue);
                            }
                            commResponse.errorText = "读取成功";
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;

                        // write Msv100mV low
                        case ENUM_COMMAND_FLEX4005.SET_MSV_100MV_LOW:
                            // The buffer holds two registers per channel. Unfilled pairs stay 0
                            // and are still written.
                            ushort[] mvData = new UInt16[Flex4005DataModel.CHANNEL_TOTALNUM_SNRINPUT * 2];
                            IList<DataUnion> mvValues = commRequest.data;
                            // Entry i fills slots 2i and 2i+1 from SHORT16_1 and then SHORT16_0,
                            // the mirror of the read, so values read and written back keep their
                            // register order. One entry more than there are channels throws when
                            // 2i reaches the buffer length.
                            for (int i = 0; i < mvValues.Count; i++)
                            {
                                DataUnion v = mvValues[i];
                                mvData[2 * i] = (UInt16)v.SHORT16_1;
                                mvData[2 * i + 1] = (UInt16)v.SHORT16_0;
                            }

                            UInt16 mvStartAddress = Flex4005DataModel.MBR_D_CALIBPOINT100MV_1_CHNL0;
                            master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, mvStartAddress, mvData);

                            commResponse.errorText = "设置成功";
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;

                        // read Msv100mV high
                        case ENUM_COMMAND_FLEX4005.GET_MSV_100MV_HIGH:
                            // Same paired signed layout as GET_MSV_100MV_LOW, but from the second
                            // 100 mV calibration block.
                            result = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, Flex4005DataModel.MBR_D_CALIBPOINT100MV_2_CHNL0, (ushort)(Flex4005DataModel.CHANNEL_TOTALNUM_SNRINPUT * 2));

                            DataUnion mHValue = new DataUnion();
                            for (int i = 0; i < Flex4005DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
                            {
                                mHValue = new DataUnion();
                                mHValue.SHORT16_1 = (short)result[2 * i];
                                mHValue.SHORT16_0 = (short)result[2 * i + 1];
                                commResponse.data.Add(mHValue);
                            }
                            commResponse.errorText = "读取成功";
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;


                        // write Msv100mV high
                        case ENUM_COMMAND_FLEX4005.SET_MSV_100MV_HIGH:
                            // Same paired copy as SET_MSV_100MV_LOW, written to the second 100 mV
                            // block.
                            ushort[] mvHData = new UInt16[Flex4005DataModel.CHANNEL_TOTALNUM_SNRINPUT * 2];
                            IList<DataUnion> mvHValues = commRequest.data;
                            for (int i = 0; i < mvHValues.Count; i++)
                            {
                                DataUnion v = mvHValues[i];
                                mvHData[2 * i] = (UInt16)v.SHORT16_1;
                                mvHData[2 * i + 1] = (UInt16)v.SHORT16_0;
                            }

                            UInt16 mvHStartAddress = Flex4005DataModel.MBR_D_CALIBPOINT100MV_2_CHNL0;
                            master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, mvHStartAddress, mvHData);

                            commResponse.errorText = "设置成功";
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;


                        // read Msv1000mV low
                        case ENUM_COMMAND_FLEX4005.GET_MSV_1000MV_LOW:
                            // Paired signed read from the first 1000 mV calibration block, using
                            // the same layout as the 100 mV reads.
                            result = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, Flex4005DataModel.MBR_D_CALIBPOINT1000MV_1_CHNL0, (ushort)(Flex4005DataModel.CHANNEL_TOTALNUM_SNRINPUT * 2));

                            DataUnion mvLowValue = new DataUnion();
                            for (int i = 0; i < Flex4005DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
                            {
                                mvLowValue = new DataUnion();
                                mvLowValue.SHORT16_1 = (short)result[2 * i];
                                mvLowValue.SHORT16_0 = (short)result[2 * i + 1];
                                commResponse.data.Add(mvLowValue);
                            }
                            commResponse.errorText = "读取成功";
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;

                        // write Msv1000mV low
                        case ENUM_COMMAND_FLEX4005.SET_MSV_1000MV_LOW:
                            // Paired copy into 2N registers, using the same ordering and size
                            // rules as SET_MSV_100MV_LOW.
                            ushort[] mvLowData = new UInt16[Flex4005DataModel.CHANNEL_TOTALNUM_SNRINPUT * 2];
                            IList<DataUnion> mvLowValues = commRequest.data;
                            for (int i = 0; i < mvLowValues.Count; i++)
                            {
                                DataUnion v = mvLowValues[i];
                                mvLowData[2 * i] = (UInt16)v.SHORT16_1;
                                mvLowData[2 * i + 1] = (UInt16)v.SHORT16_0;
                            }

                            UInt16 mvLowStartAddress = Flex4005DataModel.MBR_D_CALIBPOINT1000MV_1_CHNL0;
                            master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, mvLowStartAddress, mvLowData);

                            commResponse.errorText = "设置成功";
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;


                        // read Msv1000mV high
                        case ENUM_COMMAND_FLEX4005.GET_MSV_1000MV_HIGH:
                            // Paired signed read from the second 1000 mV calibration block.
                            result = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, Flex4005DataModel.MBR_D_CALIBPOINT1000MV_2_CHNL0, (ushort)(Flex4005DataModel.CHANNEL_TOTALNUM_SNRINPUT * 2));

                            DataUnion mv1KHigh = new DataUnion();
                            for (int i = 0; i < Flex4005DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
                            {
                                mv1KHigh = new DataUnion();
                                mv1KHigh.SHORT16_1 = (short)result[2 * i];
                                mv1KHigh.SHORT16_0 = (short)result[2 * i + 1];
                                commResponse.data.Add(mv1KHigh);
                            }
                            commResponse.errorText = "读取成功";
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;


                        // write Msv1000mV high
                        case ENUM_COMMAND_FLEX4005.SET_MSV_1000MV_HIGH:
                            // Paired write to the second 1000 mV block. Sending more entries than
                            // channels fails before anything reaches the device.
                            ushort[] mv1KHighData = new UInt16[Flex4005DataModel.CHANNEL_TOTALNUM_SNRINPUT * 2];
                            IList<DataUnion> mv1KHighValues = commRequest.data;
                            for (int i = 0; i < mv1KHighValues.Count; i++)
                            {
                                DataUnion v = mv1KHighValues[i];
                                mv1KHighData[2 * i] = (UInt16)v.SHORT16_1;
                                mv1KHighData[2 * i + 1] = (UInt16)v.SHORT16_0;
                            }

                            UInt16 mv1KHighStartAddress = Flex4005DataModel.MBR_D_CALIBPOINT1000MV_2_CHNL0;
                            master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, mv1KHighStartAddress, mv1KHighData);

                            commResponse.errorText = "设置成功";
                            commResponse.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commResponse));
                            break;

                        // An unknown command sends nothing and raises no event, so a caller
                        // waiting for its response gets none.
                        default:
                            break;
                    }

                }
                catch (TimeoutException toe)
                {
                    // A timeout that survives the transport's own retries is reported with the
                    // failure prefix plus the exception message. errorCode stays -1, and the loop
                    // goes on to the next request.
                    commResponse.errorText = "读取失败" + toe.Message;
                    OnMessageSend(this, new MessageEventArgs(commResponse));
                }
                catch (Exception ex)
                {
                    // Every other failure is reported the same way, including device exception
                    // responses and the index errors caused by request data that is too short or
                    // too long. The same failure prefix is used for write commands as well as
                    // reads.
                    commResponse.errorText = "读取失败" + ex.Message;
                    OnMessageSend(this, new MessageEventArgs(commResponse));
                }

            }
            // Reached only when the loop ends through RequestStop. Closing the port releases it so
            // that a later DoWork call can open it again.
            port.Close();
        }

        /// <summary>
        /// Only sets the flag and returns at once, without waiting. DoWork finishes the exchange in
        /// progress, which can take up to its timeout and retries, before it sees the flag and
        /// closes the port.
        /// </summary>
        public void RequestStop()
        {
            _shouldStop = true;
        }
    }
}
