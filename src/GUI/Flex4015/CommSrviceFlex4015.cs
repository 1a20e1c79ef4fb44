/*
 * Runs a Modbus RTU master over one serial port on a worker loop and turns queued requests into
 * register reads and writes on a single slave device. Other threads call AddUserRequest for
 * one-shot requests and AddCommonRequest for requests that are polled repeatedly; both lists are
 * guarded by their collection's SyncRoot, because DoWork takes from them on its own thread. DoWork
 * opens the port, then on each pass takes one request, with user requests ahead of polled ones. It
 * maps the request's command to a register block, packs the registers into DataUnion items or
 * unpacks them, and reports the outcome through the MessageSend event. RequestStop sets a volatile
 * flag that ends the loop, after which the port is closed.
 */
using Com.DrasaRen.FlexOneSet.Common;
using Modbus.Device;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO.Ports;
using System.Threading;

namespace Com.DrasaRen.FlexOneSet.GUI.Flex4015
{
    /// <summary>
    /// One instance owns one serial connection. DoWork is the only method that touches the port, so
    /// it is meant to run on a single thread while the Add methods and RequestStop are called from
    /// others.
    /// </summary>
    public class CommSrviceFlex4015
    {
        #region 繑党?
        //绤弪鲧堠?
        DeviceCommParams deviceCommParams;
        //?等?皠數錠充
        public delegate void MessageEventHandler(object sender, MessageEventArgs e);
        //?等?皠數錠覫?
        public event MessageEventHandler MessageSend;
        //罐皠為蘔攟箜曘?
        List<CommRequest> listUserRequest = new List<CommRequest>();
        //胻罐皠為蘔攟箜曘?
        List<CommRequest> listCommonRequest = new List<CommRequest>();
        //绤弪鲧堠??
        public Thread sendthread;
        //?辰?豵部卅
        private volatile bool _shouldStop;
        #endregion

        #region 党?
        //?堠
        public CommSrviceFlex4015(DeviceCommParams deviceCommParams)
        {
            // Only stores the settings; no port is opened until DoWork runs.
            this.deviceCommParams = deviceCommParams;
        }
        #endregion

        #region 罐皠為蘔攟箜曘??覌
        /// <summary>
        /// 罐皠為蘔攟箜曘??
        /// <param name="commRequest">罐皠為蘔攟箜曘?</param>
        /// </summary>
        public void AddUserRequest(CommRequest commRequest)
        {
            // Locks the same SyncRoot object that DoWork locks when it dequeues, so an add and a
            // removal never interleave on the list.
            lock (((ICollection)listUserRequest).SyncRoot)
            {
                listUserRequest.Add(commRequest);
            }
        }
        #endregion

        #region 胻罐皠為蘔攟箜曘??覌
        /// <summary>
        /// 罐皠為蘔攟箜曘??
        /// <param name="commRequest">罐皠為蘔攟箜曘?</param>
        /// </summary>
        public void AddCommonRequest(CommRequest commRequest)
        {
            // Held across the whole scan and add, so two callers adding the same command at once
            // cannot both pass the duplicate check.
            lock (((ICollection)listCommonRequest).SyncRoot)
            {
                bool exist = false;
                for (int i1 = 0; i1 < listCommonRequest.Count; i1++)
                {
                    CommRequest request = listCommonRequest[i1];
                    // Only the command is compared, not the data. A later request with the same
                    // command but different data is dropped, and the first one's data keeps being
                    // polled.
                    if (request.command == commRequest.command)
                    {
                        exist = true;
                        break;
                    }
                }
                if (!exist)
                {
                    listCommonRequest.Add(commRequest);
                }
            }
        }
        #endregion

        #region ?等?皠數錠充覌
        /// <summary>
        /// ?等?皠數錠充
        /// </summary>
        /// <param name="sender">?皠數?</param>
        /// <param name="e">?皠數攗?</param>
        public void OnMessageSend(object sender, MessageEventArgs e)
        {
            // With no subscribers the event field is null, and invoking it would throw inside
            // DoWork's try block.
            if (MessageSend != null)
            {
                // Handlers run synchronously, so DoWork does not send the next request until every
                // handler has returned.
                MessageSend(sender, e);
            }
        }
        #endregion

        #region 绤弪鲧堠濠摎
        /// <summary>
        /// 绤弪鲧堠濠摎
        /// </summary>
        public void DoWork()
        {
            #region 鞚疌騉梐
            SerialPort serialport = null;
            // The port is created on the DoWork thread each time DoWork is called, so one instance
            // never shares its port with another call.
            serialport = new SerialPort(deviceCommParams.commPort);
            serialport.BaudRate = deviceCommParams.commBaudrate;
            serialport.DataBits = deviceCommParams.commDatabits;
            serialport.Parity = deviceCommParams.commParity;
            serialport.StopBits = deviceCommParams.commStopbits;
            // If the port cannot be opened, the exception leaves DoWork before the loop starts,
            // and no MessageSend event is raised for it.
            serialport.Open();
            // RTU framing: binary frames addressed by a one-byte slave id, which is why every call
            // below casts modbusAddress to byte.
            IModbusSerialMaster master = ModbusSerialMaster.CreateRtu(serialport);
            // ReadTimeout bounds how long each request waits for the slave's reply. When it runs
            // out, the transport retries commRetryCount times, waiting 50 ms between tries, before
            // the TimeoutException reaches the catch below.
            master.Transport.ReadTimeout = deviceCommParams.commTimeout;
            master.Transport.Retries = deviceCommParams.commRetryCount;
            master.Transport.WaitToRetryMilliseconds = 50;
            #endregion
            // Round-robin cursor into listCommonRequest, kept across passes. With three polled
            // requests and no user requests, successive passes send entries 0, 1, 2, 0, 1, and so
            // on.
            int i = 0;
            // Checked once per pass, so a stop request takes effect only after the current
            // request, including any timeouts and retries, has finished.
            while (!_shouldStop)
            {
                ushort[] result = null;
                #region ?軀
                CommRequest commRequest = null;
                // User requests are tried first. While any are queued, polling of common requests
                // pauses, and the cursor i stays where it was.
                lock (((ICollection)listUserRequest).SyncRoot)
                {
                    if (listUserRequest.Count > 0)
                    {
                        // Taken and removed under the lock, so the same request can never be sent
                        // twice.
                        commRequest = (CommRequest)listUserRequest[0];
                        listUserRequest.RemoveAt(0);
                    }
                }
                // Only reached when no user request is waiting.
                if (commRequest == null)
                {
                    lock (((ICollection)listCommonRequest).SyncRoot)
                    {
                        if (listCommonRequest.Count > 0)
                        {
                            // The cursor is used before it is advanced. listCommonRequest only
                            // grows through AddCommonRequest, so i stays below Count.
                            commRequest = (CommRequest)listCommonRequest[i];
                            // Wraps to 0 after the last entry. With Count 1, i goes back to 0
                            // every time and the same request repeats on each pass.
                            if (++i >= listCommonRequest.Count)
                            {
                                i = 0;
                            }
                        }
                    }
                }
                // Both lists are empty. The 10 ms sleep keeps the loop from spinning on the CPU
                // and also limits how long an idle loop takes to notice RequestStop.
                if (commRequest == null)
                {
                    Thread.Sleep(10);
                    continue;
                }
                #endregion
                #region ?捱?罕
                // A new response object is built for each request. errorCode starts at -1 and is
                // set to 0 only after the bus transfer succeeds, so every exception path reports
                // -1.
                CommResponse commromFER1100 = new CommResponse();
                commromFER1100.command = commRequest.command;
                commromFER1100.errorCode = -1;
                #endregion
                // Exceptions are caught for each request, so a failed transfer is reported and the
                // loop carries on with the next request.
                try
                {
                    // The request stores its command as a number, and this cast selects the
                    // register block. A value with no matching case falls to default.
                    switch ((ENUM_COMMAND_Flex4015)commRequest.command)
                    {
                        #region ?富ㄛ?埰?桽勯
                        case ENUM_COMMAND_Flex4015.GET_USART:
                            {
                                // Reads the whole USART block in one holding-register request,
                                // which is Modbus function 03.
                                result = master.ReadHoldingRegisters
                                    (
                                        (byte)deviceCommParams.modbusAddress,
                                        Flex4015DataModel.MBR_USART_ADDRESS,
                                        Flex4015DataModel.MBR_USART_NUM
                                    );
                                // Copies one register into each DataUnion, reinterpreted as a
                                // signed short. The list order matches the register order starting
                                // at MBR_USART_ADDRESS.
                                for (int j = 0; j < Flex4015DataModel.MBR_USART_NUM; j++)
                                {
                                    DataUnion dataUnion = new DataUnion();
                                    dataUnion.SHORT16_0 = (short)result[j];
                                    commromFER1100.data.Add(dataUnion);
                                }
                                commromFER1100.errorText = "读取成功";
                                commromFER1100.errorCode = 0;
                                OnMessageSend(this, new MessageEventArgs(commromFER1100));
                            }
                            break;
                        #endregion
                        #region 扷离ㄛ?埰?桽勯
                        case ENUM_COMMAND_Flex4015.SET_USART:
                            {
                                // The loop indexes commRequest.data up to MBR_USART_NUM, so the
                                // request must carry at least that many items. Extra items are
                                // ignored.
                                ushort[] data = new ushort[Flex4015DataModel.MBR_USART_NUM];
                                IList<DataUnion> dataUnionList = commRequest.data;
                                for (int j = 0; j < Flex4015DataModel.MBR_USART_NUM; j++)
                                {
                                    DataUnion dataUnion = dataUnionList[j];
                                    // Takes the unsigned view, so the register gets the raw 16
                                    // bits the caller stored.
                                    data[j] = dataUnion.USHORT16_0;
                                }
                                ushort add = Flex4015DataModel.MBR_USART_ADDRESS;
                                // The configured timeouts are saved so they can be put back after
                                // this write.
                                int writeTimeout = master.Transport.WriteTimeout;
                                int readTimeout = master.Transport.ReadTimeout;
                                // For this write only, both timeouts are set to 1000 ms.
                                master.Transport.WriteTimeout = 1000;
                                master.Transport.ReadTimeout = 1000;
                                try
                                {
                                    master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, add, data);
                                }
                                finally
                                {
                                    master.Transport.WriteTimeout = writeTimeout;
                                    master.Transport.ReadTimeout = readTimeout;
                                }
                                commromFER1100.errorText = "设置成功";
                                commromFER1100.errorCode = 0;
                                OnMessageSend(this, new MessageEventArgs(commromFER1100));
                            }
                            break;
                        #endregion
                        #region ?富,?埰?摯??腔ん
                        case ENUM_COMMAND_Flex4015.GET_USARTADDRESSSWITCH:
                            {
                                // A single holding register, returned as a one-item list.
                                result = master.ReadHoldingRegisters
                                    (
                                        (byte)deviceCommParams.modbusAddress,
                                        Flex4015DataModel.MBR_USART_SWITCHADDRESS,
                                        1
                                    );
                                DataUnion dataUnion = new DataUnion();
                                dataUnion.SHORT16_0 = (short)result[0];
                                commromFER1100.data.Add(dataUnion);
                                commromFER1100.errorText = "读取成功";
                                commromFER1100.errorCode = 0;
                                OnMessageSend(this, new MessageEventArgs(commromFER1100));
                            }
                            break;
                        #endregion
                        #region ?富,襝100mv机硌牁＝屯
                        case ENUM_COMMAND_Flex4015.GET_MSV_100MV_LOW:
                            {
                                // Reads two registers per channel, so CHANNEL_TOTALNUM_SNRINPUT
                                // channels occupy twice that many registers starting at the 100 mV
                                // low point of channel 0.
                                result = master.ReadHoldingRegisters
                                    (
                                        (byte)deviceCommParams.modbusAddress,
                                        Flex4015DataModel.MBR_D_CALIBPOINT100MV_1_CHNL0,
                                        (ushort)(Flex4015DataModel.CHANNEL_TOTALNUM_SNRINPUT * 2)
                                    );
                                DataUnion dataUnion = new DataUnion();
                                for (int j = 0; j < Flex4015DataModel.CHANNEL_TOTALNUM_SNRINPUT; j++)
                                {
                                    dataUnion = new DataUnion();
                                    // The first register of each pair goes into SHORT16_1 and the
                                    // second into SHORT16_0. For j = 1, result[2] and result[3]
                                    // fill the second DataUnion.
                                    dataUnion.SHORT16_1 = (short)result[2 * j];
                                    dataUnion.SHORT16_0 = (short)result[2 * j + 1];
                                    commromFER1100.data.Add(dataUnion);
                                }
                                commromFER1100.errorText = "读取成功";
                                commromFER1100.errorCode = 0;
                                OnMessageSend(this, new MessageEventArgs(commromFER1100));
                            }
                            break;
                        #endregion
                        #region 扷離,襝100mv机硌牁＝屯
                        case ENUM_COMMAND_Flex4015.SET_MSV_100MV_LOW:
                            {
                                // The array has a fixed size. With fewer items than channels, the
                                // remaining register pairs are written as 0. With more, indexing
                                // past the array throws, and the catch reports the failure.
                                ushort[] data = new ushort[Flex4015DataModel.CHANNEL_TOTALNUM_SNRINPUT * 2];
                                IList<DataUnion> dataUnionList = commRequest.data;
                                for (int j = 0; j < dataUnionList.Count; j++)
                                {
                                    DataUnion dataUnion = dataUnionList[j];
                                    // This is the reverse of the read mapping: SHORT16_1 goes to
                                    // the first register of the pair and SHORT16_0 to the second.
                                    // A list read by GET_MSV_100MV_LOW can therefore be written
                                    // back unchanged.
                                    data[2 * j] = (ushort)dataUnion.SHORT16_1;
                                    data[2 * j + 1] = (ushort)dataUnion.SHORT16_0;
                                }
                                ushort add = Flex4015DataModel.MBR_D_CALIBPOINT100MV_1_CHNL0;
                                // All channels are written in one multiple-register request,
                                // function 16, starting at the same base register that the read
                                // uses.
                                master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, add, data);
                                commromFER1100.errorText = "设置成功";
                                commromFER1100.errorCode = 0;
                                OnMessageSend(this, new MessageEventArgs(commromFER1100));
                            }
                            break;
                        #endregion
                        #region ?富,襝100mv嘛硌牁＝屯
                        case ENUM_COMMAND_Flex4015.GET_MSV_100MV_HIGH:
                            {
                                // Same two-registers-per-channel layout as the low point, read
                                // from the 100 mV high-point block.
                                result = master.ReadHoldingRegisters
                                    (
                                        (byte)deviceCommParams.modbusAddress,
                                        Flex4015DataModel.MBR_D_CALIBPOINT100MV_2_CHNL0,
                                        (ushort)(Flex4015DataModel.CHANNEL_TOTALNUM_SNRINPUT * 2)
                                    );
                                DataUnion dataUnion = new DataUnion();
                                for (int j = 0; j < Flex4015DataModel.CHANNEL_TOTALNUM_SNRINPUT; j++)
                                {
                                    dataUnion = new DataUnion();
                                    dataUnion.SHORT16_1 = (short)result[2 * j];
                                    dataUnion.SHORT16_0 = (short)result[2 * j + 1];
                                    commromFER1100.data.Add(dataUnion);
                                }
                                commromFER1100.errorText = "读取成功";
                                commromFER1100.errorCode = 0;
                                OnMessageSend(this, new MessageEventArgs(commromFER1100));
                            }
                            break;
                        #endregion
                        #region 扷離,襝100mv嘛硌牁＝屯
                        case ENUM_COMMAND_Flex4015.SET_MSV_100MV_HIGH:
                            {
                                // Same packing and size rules as SET_MSV_100MV_LOW, aimed at the
                                // high-point base register.
                                ushort[] data = new ushort[Flex4015DataModel.CHANNEL_TOTALNUM_SNRINPUT * 2];
                                IList<DataUnion> dataUnionList = commRequest.data;
                                for (int j = 0; j < dataUnionList.Count; j++)
                                {
                                    DataUnion dataUnion = dataUnionList[j];
                                    data[2 * j] = (ushort)dataUnion.SHORT16_1;
                                    data[2 * j + 1] = (ushort)dataUnion.SHORT16_0;
                                }
                                ushort add = Flex4015DataModel.MBR_D_CALIBPOINT100MV_2_CHNL0;
                                master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, add, data);
                                commromFER1100.errorText = "设置成功";
                                commromFER1100.errorCode = 0;
                                OnMessageSend(this, new MessageEventArgs(commromFER1100));
                            }
                            break;
                        #endregion
                        #region ?富,襝1000mv机硌牁＝屯
                        case ENUM_COMMAND_Flex4015.GET_MSV_1000MV_LOW:
                            {
                                // Same paired layout, from the 1000 mV low-point block.
                                result = master.ReadHoldingRegisters
                                    (
                                        (byte)deviceCommParams.modbusAddress,
                                        Flex4015DataModel.MBR_D_CALIBPOINT1000MV_1_CHNL0,
                                        (ushort)(Flex4015DataModel.CHANNEL_TOTALNUM_SNRINPUT * 2)
                                    );
                                DataUnion dataUnion = new DataUnion();
                                for (int j = 0; j < Flex4015DataModel.CHANNEL_TOTALNUM_SNRINPUT; j++)
                                {
                                    dataUnion = new DataUnion();
                                    dataUnion.SHORT16_1 = (short)result[2 * j];
                                    dataUnion.SHORT16_0 = (short)result[2 * j + 1];
                                    commromFER1100.data.Add(dataUnion);
                                }
                                commromFER1100.errorText = "读取成功";
                                commromFER1100.errorCode = 0;
                                OnMessageSend(this, new MessageEventArgs(commromFER1100));
                            }
                            break;
                        #endregion
                        #region 扷離,襝1000mv机硌牁＝屯
                        case ENUM_COMMAND_Flex4015.SET_MSV_1000MV_LOW:
                            {
                                // Same packing and size rules as the other paired writes. Unsent
                                // channels are written as 0.
                                ushort[] data = new ushort[Flex4015DataModel.CHANNEL_TOTALNUM_SNRINPUT * 2];
                                IList<DataUnion> dataUnionList = commRequest.data;
                                for (int j = 0; j < dataUnionList.Count; j++)
                                {
                                    DataUnion dataUnion = dataUnionList[j];
                                    data[2 * j] = (ushort)dataUnion.SHORT16_1;
                                    data[2 * j + 1] = (ushort)dataUnion.SHORT16_0;
                                }
                                ushort add = Flex4015DataModel.MBR_D_CALIBPOINT1000MV_1_CHNL0;
                                master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, add, data);
                                commromFER1100.errorText = "设置成功";
                                commromFER1100.errorCode = 0;
                                OnMessageSend(this, new MessageEventArgs(commromFER1100));
                            }
                            break;
                        #endregion
                        #region ?富ㄛ,襝1000mv嘛硌牁＝屯
                        case ENUM_COMMAND_Flex4015.GET_MSV_1000MV_HIGH:
                            {
                                // Same paired layout, from the 1000 mV high-point block.
                                result = master.ReadHoldingRegisters
                                    (
                                        (byte)deviceCommParams.modbusAddress,
                                        Flex4015DataModel.MBR_D_CALIBPOINT1000MV_2_CHNL0,
                                        (ushort)(Flex4015DataModel.CHANNEL_TOTALNUM_SNRINPUT * 2)
                                    );
                                DataUnion dataUnion = new DataUnion();
                                for (int j = 0; j < Flex4015DataModel.CHANNEL_TOTALNUM_SNRINPUT; j++)
                                {
                                    dataUnion = new DataUnion();
                                    dataUnion.SHORT16_1 = (short)result[2 * j];
                                    dataUnion.SHORT16_0 = (short)result[2 * j + 1];
                                    commromFER1100.data.Add(dataUnion);
                                }
                                commromFER1100.errorText = "读取成功";
                                commromFER1100.errorCode = 0;
                                OnMessageSend(this, new MessageEventArgs(commromFER1100));
                            }
                            break;
                        #endregion
                        #region 扷ㄛ,襝1000mv嘛硌牁＝屯
                        case ENUM_COMMAND_Flex4015.SET_MSV_1000MV_HIGH:
                            {
                                // Same packing and size rules as the other paired writes, aimed at
                                // the 1000 mV high-point base register.
                                ushort[] data = new ushort[Flex4015DataModel.CHANNEL_TOTALNUM_SNRINPUT * 2];
                                IList<DataUnion> dataUnionList = commRequest.data;
                                for (int j = 0; j < dataUnionList.Count; j++)
                                {
                                    DataUnion dataUnion = dataUnionList[j];
                                    data[2 * j] = (ushort)dataUnion.SHORT16_1;
                                    data[2 * j + 1] = (ushort)dataUnion.SHORT16_0;
                                }
                                ushort add = Flex4015DataModel.MBR_D_CALIBPOINT1000MV_2_CHNL0;
                                master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, add, data);
                                commromFER1100.errorText = "设置成功";
                                commromFER1100.errorCode = 0;
                                OnMessageSend(this, new MessageEventArgs(commromFER1100));
                            }
                            break;
                        #endregion
                        #region ?富ㄛ,連趼睫腔換宒?
                        case ENUM_COMMAND_Flex4015.GET_MEASVALUE:
                            {
                                // Unlike the other reads, this one uses input registers, which is
                                // Modbus function 04. These are read-only on a Modbus slave, and
                                // no SET case writes this block.
                                result = master.ReadInputRegisters
                                    (
                                        (byte)deviceCommParams.modbusAddress, 
                                        Flex4015DataModel.MBR_D_MEASUREVALUE_CHNL0, 
                                        (ushort)(Flex4015DataModel.CHANNEL_TOTALNUM_SNRINPUT * 2)
                                    );
                                DataUnion dataUnion = new DataUnion();
                                for (int j = 0; j < Flex4015DataModel.CHANNEL_TOTALNUM_SNRINPUT; j++)
                                {
                                    dataUnion = new DataUnion();
                                    // Same pair order as the calibration reads, but stored through
                                    // the unsigned fields, so the raw 16-bit words reach the
                                    // caller with no sign change.
                                    dataUnion.USHORT16_1 = result[j*2];
                                    dataUnion.USHORT16_0 = result[j*2+1];
                                    commromFER1100.data.Add(dataUnion);
                                }
                                commromFER1100.errorText = "读取成功";
                                commromFER1100.errorCode = 0;
                                OnMessageSend(this, new MessageEventArgs(commromFER1100));
                            }
                            break;
                        #endregion
                        #region ?富ㄛ,?埰?髡夔斕堤
                        case ENUM_COMMAND_Flex4015.GET_CALIBVALUE:
                            {
                                // One register per channel, not a pair.
                                result = master.ReadHoldingRegisters
                                    (
                                        (byte)deviceCommParams.modbusAddress,
                                        Flex4015DataModel.MBR_ENGCALIB_CHN0,
                                        Flex4015DataModel.CHANNEL_TOTALNUM_SNRINPUT
                                    );
                                DataUnion dataUnion = new DataUnion();
                                for (int j = 0; j < Flex4015DataModel.CHANNEL_TOTALNUM_SNRINPUT; j++)
                                {
                                    dataUnion = new DataUnion();
                                    dataUnion.SHORT16_0 = (short)result[j];
                                    commromFER1100.data.Add(dataUnion);
                                }
                                commromFER1100.errorText = "读取成功";
                                commromFER1100.errorCode = 0;
                                OnMessageSend(this, new MessageEventArgs(commromFER1100));
                            }
                            break;
                        #endregion
                        #region 扷ㄛ,?埰?髡夔斕堤
                        case ENUM_COMMAND_Flex4015.SET_CALIBVALUE:
                            {
                                // One register per channel. With fewer items than channels, the
                                // remaining registers are 0; with more, the write fails through
                                // the catch.
                                ushort[] data = new ushort[Flex4015DataModel.CHANNEL_TOTALNUM_SNRINPUT];
                                IList<DataUnion> dataUnionList = commRequest.data;
                                for (int j = 0; j < dataUnionList.Count; j++)
                                {
                                    DataUnion dataUnion = dataUnionList[j];
                                    // Casting short to ushort keeps the bit pattern, so a value
                                    // read by GET_CALIBVALUE round-trips exactly.
                                    data[j] = (ushort)dataUnion.SHORT16_0;
                                }
                                ushort add = Flex4015DataModel.MBR_ENGCALIB_CHN0;
                                master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, add, data);
                                commromFER1100.errorText = "设置成功";
                                commromFER1100.errorCode = 0;
                                OnMessageSend(this, new MessageEventArgs(commromFER1100));
                            }
                            break;
                        #endregion
                        #region ?富ㄛ,?埰?[?y硌牁＝屯
                        case ENUM_COMMAND_Flex4015.GET_CALIBEDMEASVALUE:
                            {
                                // One signed register per channel. This block is read only; no
                                // case writes it.
                                result = master.ReadHoldingRegisters
                                    (
                                        (byte)deviceCommParams.modbusAddress, 
                                        Flex4015DataModel.MBR_MEASVALUE_CALIB_CHN0, 
                                        Flex4015DataModel.CHANNEL_TOTALNUM_SNRINPUT
                                    );
                                DataUnion dataUnion = new DataUnion();
                                for (int j = 0; j < Flex4015DataModel.CHANNEL_TOTALNUM_SNRINPUT; j++)
                                {
                                    dataUnion = new DataUnion();
                                    dataUnion.SHORT16_0 = (short)result[j];
                                    commromFER1100.data.Add(dataUnion);
                                }
                                commromFER1100.errorText = "读取成功";
                                commromFER1100.errorCode = 0;
                                OnMessageSend(this, new MessageEventArgs(commromFER1100));
                            }
                            break;
                        #endregion
                        #region ?富ㄛ,?埰?揣⊿蛁?ㄛN絲GND輵GND RTD
                        case ENUM_COMMAND_Flex4015.GET_SENSORTYPE:
                            {
                                // One register per channel, kept unsigned because these are codes
                                // rather than signed quantities.
                                result = master.ReadHoldingRegisters
                                    (
                                        (byte)deviceCommParams.modbusAddress, 
                                        Flex4015DataModel.MBR_SENSORTYPE_CHN0, 
                                        Flex4015DataModel.CHANNEL_TOTALNUM_SNRINPUT
                                    );
                                DataUnion dataUnion = new DataUnion();
                                for (int j = 0; j < Flex4015DataModel.CHANNEL_TOTALNUM_SNRINPUT; j++)
                                {
                                    dataUnion = new DataUnion();
                                    dataUnion.USHORT16_0 = result[j];
                                    commromFER1100.data.Add(dataUnion);
                                }
                                commromFER1100.errorText = "读取成功";
                                commromFER1100.errorCode = 0;
                                OnMessageSend(this, new MessageEventArgs(commromFER1100));
                            }
                            break;
                        #endregion
                        #region ?富ㄛ,?埰?揣⊿蛁?ㄛN絲GND輵GND RTD
                        case ENUM_COMMAND_Flex4015.SET_SENSORTYPE:
                            {
                                // Same size rule as the other per-channel writes: missing channels
                                // are written as 0.
                                ushort[] data = new ushort[Flex4015DataModel.CHANNEL_TOTALNUM_SNRINPUT];
                                IList<DataUnion> dataUnionList = commRequest.data;
                                for (int j = 0; j < dataUnionList.Count; j++)
                                {
                                    DataUnion dataUnion = dataUnionList[j];
                                    data[j] = dataUnion.USHORT16_0;
                                }
                                ushort add = Flex4015DataModel.MBR_SENSORTYPE_CHN0;
                                master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, add, data);
                                commromFER1100.errorText = "设置成功";
                                commromFER1100.errorCode = 0;
                                OnMessageSend(this, new MessageEventArgs(commromFER1100));
                            }
                            break;
                        #endregion
                        #region ?富ㄛ,?埰?桽換宒齻弇腔呴捩
                        case ENUM_COMMAND_Flex4015.GET_FILTERORDER:
                            {
                                // One unsigned register per channel.
                                result = master.ReadHoldingRegisters
                                    (
                                        (byte)deviceCommParams.modbusAddress, 
                                        Flex4015DataModel.MBR_ADCFILTERORDER_CHN0, 
                                        Flex4015DataModel.CHANNEL_TOTALNUM_SNRINPUT
                                    );
                                DataUnion dataUnion = new DataUnion();
                                for (int j = 0; j < Flex4015DataModel.CHANNEL_TOTALNUM_SNRINPUT; j++)
                                {
                                    dataUnion = new DataUnion();
                                    dataUnion.USHORT16_0 = result[j];
                                    commromFER1100.data.Add(dataUnion);
                                }
                                commromFER1100.errorText = "读取成功";
                                commromFER1100.errorCode = 0;
                                OnMessageSend(this, new MessageEventArgs(commromFER1100));
                            }
                            break;
                        #endregion
                        #region ?富ㄛ,?埰?桽換宒齻弇腔呴捩
                        case ENUM_COMMAND_Flex4015.SET_FILTERORDER:
                            {
                                // Same size rule as SET_SENSORTYPE, at the filter-order base
                                // register.
                                ushort[] data = new ushort[Flex4015DataModel.CHANNEL_TOTALNUM_SNRINPUT];
                                IList<DataUnion> dataUnionList = commRequest.data;
                                for (int j = 0; j < dataUnionList.Count; j++)
                                {
                                    DataUnion dataUnion = dataUnionList[j];
                                    data[j] = dataUnion.USHORT16_0;
                                }
                                ushort add = Flex4015DataModel.MBR_ADCFILTERORDER_CHN0;
                                master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, add, data);
                                commromFER1100.errorText = "设置成功";
                                commromFER1100.errorCode = 0;
                                OnMessageSend(this, new MessageEventArgs(commromFER1100));
                            }
                            break;
                        #endregion
                        #region ?富ㄛ,?埰?耋瞳杅
                        case ENUM_COMMAND_Flex4015.GET_DEVICE_NAMEVERSION:
                            {
                                // Reads the fixed-length name and version block in one request.
                                // The words are handed back as they are; decoding them is left to
                                // the receiver.
                                result = master.ReadHoldingRegisters
                                    (
                                        (byte)deviceCommParams.modbusAddress,
                                        Flex4015DataModel.MBR_DEVICE_MODULENAME1,
                                        Flex4015DataModel.MBR_DEVICE_NAMEVERSION_NUM
                                    );
                                for (int j = 0; j < Flex4015DataModel.MBR_DEVICE_NAMEVERSION_NUM; j++)
                                {
                                    DataUnion dataUnion = new DataUnion();
                                    dataUnion.SHORT16_0 = (short)result[j];
                                    commromFER1100.data.Add(dataUnion);
                                }
                                commromFER1100.errorText = "读取成功";
                                commromFER1100.errorCode = 0;
                                OnMessageSend(this, new MessageEventArgs(commromFER1100));
                            }
                            break;
                        #endregion
                        #region ?富ㄛ硌渀
                        case ENUM_COMMAND_Flex4015.GET_MODINFO:
                            {
                                // Reads the whole module-info block starting at
                                // MBR_D_MODINFO_YYYY.
                                result = master.ReadHoldingRegisters
                                    (
                                        (byte)deviceCommParams.modbusAddress,
                                        Flex4015DataModel.MBR_D_MODINFO_YYYY,
                                        Flex4015DataModel.MBR_D_MODINFO_NUM
                                    );
                                for (int j = 0; j < Flex4015DataModel.MBR_D_MODINFO_NUM; j++)
                                {
                                    DataUnion dataUnion = new DataUnion();
                                    dataUnion.SHORT16_0 = (short)result[j];
                                    commromFER1100.data.Add(dataUnion);
                                }
                                commromFER1100.errorText = "读取成功";
                                commromFER1100.errorCode = 0;
                                OnMessageSend(this, new MessageEventArgs(commromFER1100));
                            }
                            break;
                        #endregion
                        #region 扷ㄛ硌渀
                        case ENUM_COMMAND_Flex4015.SET_MODINFO:
                            {
                                // As with SET_USART, the loop runs to MBR_D_MODINFO_NUM, so the
                                // request must carry at least that many items.
                                ushort[] data = new ushort[(ushort)Flex4015DataModel.MBR_D_MODINFO_NUM];
                                IList<DataUnion> dataUnionList = commRequest.data;
                                for (int j = 0; j < Flex4015DataModel.MBR_D_MODINFO_NUM; j++)
                                {
                                    DataUnion dataUnion = dataUnionList[j];
                                    data[j] = dataUnion.USHORT16_0;
                                }
                                ushort add = Flex4015DataModel.MBR_D_MODINFO_YYYY;
                                // Uses the same save, 1000 ms override and restore-in-finally
                                // pattern as SET_USART.
                                int writeTimeout = master.Transport.WriteTimeout;
                                int readTimeout = master.Transport.ReadTimeout;
                                master.Transport.WriteTimeout = 1000;
                                master.Transport.ReadTimeout = 1000;
                                try
                                {
                                    master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, add, data);
                                }
                                finally
                                {
                                    master.Transport.WriteTimeout = writeTimeout;
                                    master.Transport.ReadTimeout = readTimeout;
                                }
                                commromFER1100.errorText = "设置成功";
                                commromFER1100.errorCode = 0;
                                OnMessageSend(this, new MessageEventArgs(commromFER1100));
                            }
                            break;
                        #endregion
                        #region ?富ㄛ,?埰?揣/か赽/疏か赽
                        case ENUM_COMMAND_Flex4015.GET_SYSTEM_MEASUREMOD:
                            {
                                // A single holding register, read unsigned.
                                result = master.ReadHoldingRegisters
                                    (
                                        (byte)deviceCommParams.modbusAddress, 
                                        Flex4015DataModel.MBR_D_MEASUREMODE, 
                                        1
                                    );
                                DataUnion dataUnion = new DataUnion();
                                dataUnion.USHORT16_0 = result[0];
                                commromFER1100.data.Add(dataUnion);
                                commromFER1100.errorText = "读取成功";
                                commromFER1100.errorCode = 0;
                                OnMessageSend(this, new MessageEventArgs(commromFER1100));
                            }
                            break;
                        #endregion
                        #region 扷ㄛ,?埰?揣/か赽/疏か赽
                        case ENUM_COMMAND_Flex4015.SET_SYSTEM_MEASUREMOD:
                            {
                                ushort[] data = new ushort[1];
                                IList<DataUnion> dataUnionList = commRequest.data;
                                // Only the first item of the request is used, and any others are
                                // ignored. An empty list throws and is reported as a failure.
                                DataUnion dataUnion = dataUnionList[0];
                                data[0] = dataUnion.USHORT16_0;
                                ushort add = Flex4015DataModel.MBR_D_MEASUREMODE;
                                // Uses the single-register write, function 06, instead of the
                                // multiple-register write used by the other SET cases.
                                master.WriteSingleRegister((byte)deviceCommParams.modbusAddress, add, data[0]);
                                commromFER1100.errorText = "设置成功";
                                commromFER1100.errorCode = 0;
                                OnMessageSend(this, new MessageEventArgs(commromFER1100));
                            }
                            break;
                        #endregion
                        // For a command with no case, no event is raised and the response is
                        // dropped. If it came from the polling list, it stays there and is tried
                        // again on each round.
                        default:
                            break;
                    }
                }
                catch (System.TimeoutException ex)
                {
                    // errorCode stays -1. The text is the same failure prefix for reads and
                    // writes, followed by the exception message.
                    commromFER1100.errorText = "读取失败" + ex.Message;
                    OnMessageSend(this, new MessageEventArgs(commromFER1100));
                }
                catch (Exception ex)
                {
                    // Catches everything else, such as a Modbus exception reply from the slave or
                    // an index error from request data of the wrong size. It reports the failure
                    // the same way as a timeout.
                    commromFER1100.errorText = "读取失败" + ex.Message;
                    OnMessageSend(this, new MessageEventArgs(commromFER1100));
                }
            }
            // Reached only after the loop ends through RequestStop. Nothing resets _shouldStop, so
            // calling DoWork again on the same instance opens the port and closes it at once.
            serialport.Close();
        }
        #endregion

        #region ?辰?豵部卅
        /// <summary>
        /// Only sets the flag and returns without waiting. The DoWork thread finishes its current
        /// request, or its 10 ms sleep, before closing the port, so a caller that needs the port
        /// released must wait for that thread.
        /// </summary>
        public void RequestStop()
        {
            _shouldStop = true;
        }
        #endregion
    }
}
