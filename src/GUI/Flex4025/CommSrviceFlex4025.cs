/*
 * Runs a background Modbus RTU polling loop over one serial port for a single device, taking
 * queued requests and publishing every handled result through an event. Callers queue one-shot
 * requests with AddUserRequest and recurring ones with AddCommonRequest. DoWork, meant to run on
 * its own thread, opens the port and then on each pass takes the oldest user request, or else the
 * next common request in round-robin order. Each command maps to one register read or write. The
 * result is packed into a CommResponse and raised through MessageSend on that same thread.
 * RequestStop sets a volatile flag that ends the loop, after which the port is closed.
 */
using Modbus.Device;
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using Com.DrasaRen.FlexOneSet.Common;

namespace Com.DrasaRen.FlexOneSet.GUI.Flex4025
{
    /// <summary>
    /// Carries one CommResponse to MessageSend handlers; the response is set once by the
    /// constructor and exposed as a public field.
    /// </summary>
    public class MessageEventArgs : EventArgs
    {
        public CommResponse commRespose;
        public MessageEventArgs(CommResponse commRespose)
        {
            this.commRespose = commRespose;
        }
    }
    
    /// <summary>
    /// Owns both request queues and the polling loop for one device; the queues are filled by other
    /// threads and drained only by DoWork.
    /// </summary>
    public class CommSrviceFlex4025//声明事件发布类
    {
        /// <summary>
        /// Port settings, slave address and retry count; read when DoWork opens the port and again
        /// for the slave address on every request.
        /// </summary>
        private DeviceCommParams deviceCommParams = null;
        public CommSrviceFlex4025(DeviceCommParams deviceCommParams)
        {
            this.deviceCommParams = deviceCommParams;
        }
        /// <summary>
        /// Signature for MessageSend handlers; sender is this service and e holds the response.
        /// </summary>
        public delegate void MessageEventHandler(object sender, MessageEventArgs e);
        /// <summary>
        /// One-shot requests, served first-in first-out and removed as they are taken, so each one
        /// is sent exactly once.
        /// </summary>
        private List<CommRequest> listUserRequest = new List<CommRequest>();
        /// <summary>
        /// Recurring requests, at most one per command value; DoWork cycles through them without
        /// removing any, so each keeps being re-sent while no user request waits.
        /// </summary>
        private List<CommRequest> listCommonRequest = new List<CommRequest>();
        /// <summary>
        /// Locks on the list's SyncRoot, the same lock DoWork takes before removing entries, so
        /// adding from a UI thread cannot race the worker.
        /// </summary>
        public void AddUserRequest(CommRequest commRequest)
        {
            lock (((System.Collections.ICollection)listUserRequest).SyncRoot)
            {
                listUserRequest.Add(commRequest);
            }
        }
        /// <summary>
        /// Adds the request only if no queued request has the same command. Other fields such as
        /// data or channel are not compared, so a second GET_MEASVALUE request is dropped even if
        /// it differs in those fields.
        /// </summary>
        public void AddCommonRequest(CommRequest commRequest)
        {
            lock (((System.Collections.ICollection)listCommonRequest).SyncRoot)
            {
                bool bproc = false;
                for (int i = 0; i < listCommonRequest.Count; i++)
                {
                    CommRequest cr = listCommonRequest[i];
                    if (cr.command == commRequest.command)
                    {
                        bproc = true;
                        break;
                    }
                }

                if (!bproc) listCommonRequest.Add(commRequest);
            }
        }
        /// <summary>
        /// Raised from the worker thread, so handlers that touch UI controls must marshal back to
        /// their own thread.
        /// </summary>
        public event MessageEventHandler MessageSend;
        /// <summary>
        /// Invokes every subscribed handler synchronously; with no subscribers the response is
        /// discarded. A slow handler delays the next Modbus request.
        /// </summary>
        public void OnMessageSend(object sender, MessageEventArgs e)
        {
            if (MessageSend != null)
            { 
                MessageSend(sender, e);
            }
        }
        public Thread sendthread;
        /// <summary>
        /// Volatile so a write from RequestStop on another thread is seen by the loop condition on
        /// its next check.
        /// </summary>
        private volatile bool _shouldStop;
        /// <summary>
        /// Worker loop: opens the port, builds an RTU master, then serves one request per pass
        /// until RequestStop is called. Open runs outside the try block, so a failure to open the
        /// port leaves DoWork before the loop starts and raises no event.
        /// </summary>
        public void DoWork()//执行方法的子线程调用的方法
        {
            SerialPort port = null;
            // The port is created and owned here and closed at the end of this method, so it stays
            // open for the whole run of the loop.
            port = new SerialPort(deviceCommParams.commPort);
            port.BaudRate = deviceCommParams.commBaudrate;
            port.DataBits = deviceCommParams.commDatabits;
            port.Parity = deviceCommParams.commParity;
            port.StopBits = deviceCommParams.commStopbits;

            port.Open();
            // The master sends RTU frames over the open port. Each call below blocks until the
            // slave answers or the timeouts and retries run out.
            var master = ModbusSerialMaster.CreateRtu(port);//创建modbus协议master
            // Each read or write gives up after 500 ms, and the transport waits 300 ms between
            // retries. The number of retries comes from the device settings.
            master.Transport.ReadTimeout = 500;
            master.Transport.WriteTimeout = 500;
            master.Transport.Retries = deviceCommParams.commRetryCount;
            master.Transport.WaitToRetryMilliseconds = 300;
            // Round-robin position in listCommonRequest, kept across passes so each common request
            // gets its turn.
            int j = 0;
            // Serves one request per pass. When both queues are empty the pass ends at once and
            // the next one starts with no pause.
            while (!_shouldStop)
            {
                //读取modbus设备数据
                ushort[] dataBuff = null;
                CommRequest commreq = null;
                // User requests take priority. While any are queued, no common request is sent,
                // and each user request is taken and removed from the front.
                lock (((System.Collections.ICollection)listUserRequest).SyncRoot)
                {
                    if (listUserRequest.Count > 0)
                    {
                        commreq = listUserRequest[0];
                        listUserRequest.RemoveAt(0);
                    }
                }
                if (commreq == null)
                {
                    lock (((System.Collections.ICollection)listCommonRequest).SyncRoot)
                    {
                        // j++ takes the current slot and then advances. With three common
                        // requests, j goes 0 to 1 to 2, reaches 3 and is reset to 0, so the order
                        // is 0, 1, 2, 0. A request added later joins the cycle once j reaches its
                        // slot.
                        if (listCommonRequest.Count > 0)
                        {
                            commreq = listCommonRequest[j++];
                            if (j >= listCommonRequest.Count) j = 0;
                        }
                    }
                }
                // Nothing to send this pass, so it loops straight back and checks the stop flag.
                if (commreq == null) continue;
                 
                // errorCode starts at -1 and is set to 0 only after a command's register call
                // returns. A response raised from either catch block therefore still reports -1.
                CommResponse commRep = new CommResponse();
                commRep.command = commreq.command;
                commRep.errorCode = -1;
                try
                {
                    // Casts the integer command to the Flex4025 enum. A value matching no case
                    // sends nothing on the bus and raises no event.
                    switch ((ENUM_COMMAND_Flex4025)commreq.command)
                    {
                        case ENUM_COMMAND_Flex4025.GET_MEASVALUE:
                            // Input registers, not holding registers, with two per channel.
                            // Channel i takes dataBuff[2i] and dataBuff[2i+1]; for example,
                            // channel 2 uses indexes 4 and 5.
                            dataBuff = master.ReadInputRegisters((byte)deviceCommParams.modbusAddress, Flex4025DataModel.MBR_D_MEASUREVALUE_CHNL0,
                               (ushort)(Flex4025DataModel.CHANNEL_TOTALNUM_SNRINPUT * 2));
                            DataUnion du1 = new DataUnion();
                            for (int i = 0; i < Flex4025DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
                            {
                                du1 = new DataUnion();
                                // The first register of each pair goes into USHORT16_1 and the
                                // second into USHORT16_0. The SET_MSV cases write this same pair
                                // order back.
                                du1.USHORT16_1 = dataBuff[i * 2];
                                du1.USHORT16_0 = dataBuff[i * 2 + 1];
                                commRep.data.Add(du1);
                            }
                            commRep.errorText = "读取成功";
                            commRep.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commRep));
                            break;
                        case ENUM_COMMAND_Flex4025.GET_CALIBVALUE:
                            // One holding register per channel, starting at MBR_ENGCALIB_CHN0;
                            // SET_CALIBVALUE writes the same block.
                            dataBuff = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, Flex4025DataModel.MBR_ENGCALIB_CHN0,
                                Flex4025DataModel.CHANNEL_TOTALNUM_SNRINPUT);
                            DataUnion du = new DataUnion();
                            for (int i = 0; i < Flex4025DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
                            {
                                du = new DataUnion();
                                // The unchecked cast keeps the bit pattern, so register value
                                // 65535 arrives as -1, and the SET case's cast back to ushort
                                // restores 65535.
                                du.SHORT16_0 = (short)dataBuff[i];
                                commRep.data.Add(du);
                            }
                            commRep.errorText = "读取成功";
                            commRep.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commRep));
                            break;
                        case ENUM_COMMAND_Flex4025.SET_CALIBVALUE:
                            // The buffer always holds one register per channel and is filled from
                            // the request's data in order. If fewer entries are given, the rest
                            // are sent as 0. If more are given, indexing past the buffer throws,
                            // and the generic catch reports it with errorCode -1 before anything
                            // is written.
                            ushort[] dataBuff7 = new ushort[Flex4025DataModel.CHANNEL_TOTALNUM_SNRINPUT];
                            IList<DataUnion> dataList7 = commreq.data;
                            for (int i = 0; i < dataList7.Count; i++)
                            {
                                DataUnion du7 = dataList7[i];
                                dataBuff7[i] = (ushort)du7.SHORT16_0;
                            }
                            ushort regOffsetaddress7 = Flex4025DataModel.MBR_ENGCALIB_CHN0;
                            master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, regOffsetaddress7, dataBuff7);
                            commRep.errorText = "设置成功";
                            commRep.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commRep));
                            break;
                        case ENUM_COMMAND_Flex4025.GET_CALIBEDMEASVALUE:
                            // Same channel-count block as the calibration values, but starting at
                            // MBR_MEASVALUE_CALIB_CHN0 and read only.
                            dataBuff = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, Flex4025DataModel.MBR_MEASVALUE_CALIB_CHN0,
                                Flex4025DataModel.CHANNEL_TOTALNUM_SNRINPUT);
                            DataUnion du4 = new DataUnion();
                            for (int i = 0; i < Flex4025DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
                            {
                                du4 = new DataUnion();
                                du4.SHORT16_0 = (short)dataBuff[i];
                                commRep.data.Add(du4);
                            }
                            commRep.errorText = "读取成功";
                            commRep.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commRep));
                            break;
                        case ENUM_COMMAND_Flex4025.GET_SENSORTYPE:
                            // Sensor types are kept unsigned in USHORT16_0; SET_SENSORTYPE writes
                            // the same field back to the same block.
                            dataBuff = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, Flex4025DataModel.MBR_SENSORTYPE_CHN0,
                                Flex4025DataModel.CHANNEL_TOTALNUM_SNRINPUT);
                            DataUnion du3 = new DataUnion();
                            for (int i = 0; i < Flex4025DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
                            {
                                du3 = new DataUnion();
                                du3.USHORT16_0 = dataBuff[i];
                                commRep.data.Add(du3);
                            }
                            commRep.errorText = "读取成功";
                            commRep.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commRep));
                            break;
                        case ENUM_COMMAND_Flex4025.SET_SENSORTYPE:
                            // Same fill rule as SET_CALIBVALUE: short data leaves trailing
                            // registers at 0, and data longer than the channel count makes the
                            // request fail before the write.
                            ushort[] dataBuff8 = new ushort[Flex4025DataModel.CHANNEL_TOTALNUM_SNRINPUT];
                            IList<DataUnion> dataList8 = commreq.data;
                            for (int i = 0; i < dataList8.Count; i++)
                            {
                                DataUnion du8 = dataList8[i];
                                dataBuff8[i] = du8.USHORT16_0;
                            }
                            ushort regOffsetaddress8 = Flex4025DataModel.MBR_SENSORTYPE_CHN0;
                            master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, regOffsetaddress8, dataBuff8);
                            commRep.errorText = "设置成功";
                            commRep.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commRep));
                            break;
                        case ENUM_COMMAND_Flex4025.GET_FILTERORDER:
                            // Filter order per channel, read unsigned from
                            // MBR_ADCFILTERORDER_CHN0; SET_FILTERORDER writes the same block.
                            dataBuff = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, Flex4025DataModel.MBR_ADCFILTERORDER_CHN0,
                                Flex4025DataModel.CHANNEL_TOTALNUM_SNRINPUT);
                            DataUnion du2 = new DataUnion();
                            for (int i = 0; i < Flex4025DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
                            {
                                du2 = new DataUnion();
                                du2.USHORT16_0 = dataBuff[i];
                                commRep.data.Add(du2);
                            }
                            commRep.errorText = "读取成功";
                            commRep.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commRep));
                            break;
                        case ENUM_COMMAND_Flex4025.SET_FILTERORDER:
                            ushort[] dataBuff9 = new ushort[Flex4025DataModel.CHANNEL_TOTALNUM_SNRINPUT];
                            IList<DataUnion> dataList9 = commreq.data;
                            for (int i = 0; i < dataList9.Count; i++)
                            {
                                DataUnion du9 = dataList9[i];
                                dataBuff9[i] = du9.USHORT16_0;
                            }
                            ushort regOffsetaddress9 = Flex4025DataModel.MBR_ADCFILTERORDER_CHN0;
                            master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, regOffsetaddress9, dataBuff9);
                            commRep.errorText = "设置成功";
                            commRep.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commRep));
                            break;
                        case ENUM_COMMAND_Flex4025.GET_DEVICE_NAMEVERSION:
                            // Reads MBR_DEVICE_NAMEVERSION_NUM registers from
                            // MBR_DEVICE_MODULENAME1 and returns one entry per register as a
                            // signed value; decoding them is left to the handler.
                            dataBuff = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, Flex4025DataModel.MBR_DEVICE_MODULENAME1,
                                Flex4025DataModel.MBR_DEVICE_NAMEVERSION_NUM);
                            for (int i = 0; i < Flex4025DataModel.MBR_DEVICE_NAMEVERSION_NUM; i++)
                            {
                                DataUnion du5 = new DataUnion();
                                du5.SHORT16_0 = (short)dataBuff[i];
                                commRep.data.Add(du5);
                            }
                            commRep.errorText = "读取成功";
                            commRep.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commRep));
                            break;
                        case ENUM_COMMAND_Flex4025.GET_MODINFO:
                            // Module info block of MBR_D_MODINFO_NUM registers from
                            // MBR_D_MODINFO_YYYY, returned one register per entry.
                            dataBuff = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, Flex4025DataModel.MBR_D_MODINFO_YYYY,
                                Flex4025DataModel.MBR_D_MODINFO_NUM);
                            for (int i = 0; i < Flex4025DataModel.MBR_D_MODINFO_NUM; i++)
                            {
                                DataUnion du5 = new DataUnion();
                                du5.SHORT16_0 = (short)dataBuff[i];
                                commRep.data.Add(du5);
                            }
                            commRep.errorText = "读取成功";
                            commRep.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commRep));
                            break;
                        case ENUM_COMMAND_Flex4025.SET_MODINFO:
                            {
                                // Unlike the per-channel setters, this loop runs a fixed
                                // MBR_D_MODINFO_NUM times. The request must carry at least that
                                // many entries, and any extra entries are ignored.
                                ushort[] dataBuff10 = new ushort[Flex4025DataModel.MBR_D_MODINFO_NUM];
                                IList<DataUnion> dataList10 = commreq.data;
                                for (int i = 0; i < Flex4025DataModel.MBR_D_MODINFO_NUM; i++)
                                {
                                    DataUnion du10 = dataList10[i];
                                    dataBuff10[i] = du10.USHORT16_0;
                                }
                                ushort regOffsetaddress10 = Flex4025DataModel.MBR_D_MODINFO_YYYY;
                                master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, regOffsetaddress10, dataBuff10);
                                commRep.errorText = "设置成功";
                                commRep.errorCode = 0;
                                OnMessageSend(this, new MessageEventArgs(commRep));
                            }
                            break;
                        case ENUM_COMMAND_Flex4025.GET_SYSTEM_MEASUREMOD:
                            // A single register, so the response holds exactly one entry.
                            dataBuff = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, Flex4025DataModel.MBR_D_MEASUREMODE, 1);
                            DataUnion du6 = new DataUnion();
                            du6.USHORT16_0 = dataBuff[0];
                            commRep.data.Add(du6);
                            commRep.errorText = "读取成功";
                            commRep.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commRep));
                            break;
                        case ENUM_COMMAND_Flex4025.SET_SYSTEM_MEASUREMOD:
                            // Only the first data entry is used. It is sent with
                            // WriteSingleRegister rather than a multi-register write, and the
                            // request must carry at least one entry.
                            ushort[] dataBuff6 = new ushort[1];
                            IList<DataUnion> dataList6 = commreq.data;
                            DataUnion du11 = dataList6[0];
                            dataBuff6[0] = du11.USHORT16_0;
                            ushort regOffsetaddress6 = Flex4025DataModel.MBR_D_MEASUREMODE;
                            master.WriteSingleRegister((byte)deviceCommParams.modbusAddress, regOffsetaddress6, dataBuff6[0]);
                            commRep.errorText = "设置成功";
                            commRep.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commRep));
                            break;
                        case ENUM_COMMAND_Flex4025.GET_USART:
                            {
                                // Channel 0 selects the register block at MBR_USART_ADDRESS; any
                                // other channel value, including negative ones, selects
                                // MBR_USART_ADDRESS1. Both blocks are MBR_USART_NUM registers
                                // long.
                                int channelid = commreq.channel;
                                if (channelid == 0)
                                {
                                    dataBuff = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, Flex4025DataModel.MBR_USART_ADDRESS,
                                              Flex4025DataModel.MBR_USART_NUM);
                                }
                                else
                                {
                                    dataBuff = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, Flex4025DataModel.MBR_USART_ADDRESS1,
                                              Flex4025DataModel.MBR_USART_NUM);
                                }
                                for (int i = 0; i < Flex4025DataModel.MBR_USART_NUM; i++)
                                {
                                    DataUnion du7 = new DataUnion();
                                    du7.SHORT16_0 = (short)dataBuff[i];
                                    commRep.data.Add(du7);
                                }
                                commRep.errorText = "读取成功";
                                commRep.errorCode = 0;
                                OnMessageSend(this, new MessageEventArgs(commRep));
                            }
                            break;
                        case ENUM_COMMAND_Flex4025.SET_USART:
                            {
                                int channelid1 = commreq.channel;
                                // Needs at least MBR_USART_NUM data entries, and extra entries are
                                // ignored. The target block follows the same rule as GET_USART:
                                // channel 0 writes the first block and any other value writes the
                                // second.
                                ushort[] dataBuff11 = new ushort[Flex4025DataModel.MBR_USART_NUM];
                                IList<DataUnion> dataList11 = commreq.data;
                                for (int i = 0; i < Flex4025DataModel.MBR_USART_NUM; i++)
                                {
                                    DataUnion du12 = dataList11[i];
                                    dataBuff11[i] = du12.USHORT16_0;
                                }
                                ushort regOffsetaddress11 = Flex4025DataModel.MBR_USART_ADDRESS;
                                if (channelid1 == 0)
                                {
                                    regOffsetaddress11 = Flex4025DataModel.MBR_USART_ADDRESS;
                                }
                                else
                                { 
                                    regOffsetaddress11 = Flex4025DataModel.MBR_USART_ADDRESS1;
                                }

                                 master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, regOffsetaddress11, dataBuff11);
                                commRep.errorText = "设置成功";
                                commRep.errorCode = 0;
                                OnMessageSend(this, new MessageEventArgs(commRep));
                            }
                            break;
                        case ENUM_COMMAND_Flex4025.GET_USARTADDRESSSWITCH:

                            // Reads one register at MBR_USART_SWITCHADDRESS. No matching set
                            // command is handled in this switch.
                            dataBuff = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, Flex4025DataModel.MBR_USART_SWITCHADDRESS,
                                         1);
                            DataUnion duswitchUart = new DataUnion();
                            duswitchUart.SHORT16_0 = (short)dataBuff[0];
                            commRep.data.Add(duswitchUart);
                            
                            commRep.errorText = "读取成功";
                            commRep.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commRep));
                            break;
                        case ENUM_COMMAND_Flex4025.GET_MSV_100MV_LOW:
                            // Two registers per channel, read as signed halves: the first goes
                            // into SHORT16_1 and the second into SHORT16_0. The three other
                            // calibration-point reads below differ only in their start register.
                            dataBuff = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, Flex4025DataModel.MBR_D_CALIBPOINT100MV_1_CHNL0,
                                        (ushort)(Flex4025DataModel.CHANNEL_TOTALNUM_SNRINPUT * 2));
                            DataUnion du5a = new DataUnion();
                            for (int i = 0; i < Flex4025DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
                            {
                                du5a = new DataUnion();
                               
                                du5a.SHORT16_1 = (short)dataBuff[i*2];
                                du5a.SHORT16_0 = (short)dataBuff[i*2+1];
                                commRep.data.Add(du5a);
                            }
                            commRep.errorText = "读取成功";
                            commRep.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commRep));
                            break;
                        case ENUM_COMMAND_Flex4025.SET_MSV_100MV_LOW:
                            {
                                // Rebuilds the register pairs in the order the GET case reads
                                // them: entry i fills dataBuff[2i] from SHORT16_1 and
                                // dataBuff[2i+1] from SHORT16_0. Fewer entries than channels leave
                                // the trailing pairs at 0, and more entries make the request fail
                                // before the write.
                                ushort[] dataBuff10a = new ushort[Flex4025DataModel.CHANNEL_TOTALNUM_SNRINPUT * 2];
                                IList<DataUnion> dataList10a = commreq.data;
                                for (int i = 0; i < dataList10a.Count; i++)
                                {
                                    DataUnion du10a = dataList10a[i];
                                    dataBuff10a[2 * i] = (ushort)du10a.SHORT16_1;
                                    dataBuff10a[2 * i + 1] = (ushort)du10a.SHORT16_0;
                                }
                                ushort regOffsetaddress10a = Flex4025DataModel.MBR_D_CALIBPOINT100MV_1_CHNL0;
                                master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, regOffsetaddress10a, dataBuff10a);
                                commRep.errorText = "设置成功";
                                commRep.errorCode = 0;
                                OnMessageSend(this, new MessageEventArgs(commRep));
                            }
                            break;
                        case ENUM_COMMAND_Flex4025.GET_MSV_100MV_HIGH:
                            // Second 100 mV calibration point, starting at
                            // MBR_D_CALIBPOINT100MV_2_CHNL0, with the same
                            // two-register-per-channel layout.
                            dataBuff = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, Flex4025DataModel.MBR_D_CALIBPOINT100MV_2_CHNL0,
                                        (ushort)(Flex4025DataModel.CHANNEL_TOTALNUM_SNRINPUT * 2));
                            DataUnion du5b = new DataUnion();
                            for (int i = 0; i < Flex4025DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
                            {
                                du5b = new DataUnion();
                                du5b.SHORT16_1 = (short)dataBuff[i * 2];
                                du5b.SHORT16_0 = (short)dataBuff[i * 2 + 1];
                                commRep.data.Add(du5b);
                            }
                            commRep.errorText = "读取成功";
                            commRep.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commRep));
                            break;
                        case ENUM_COMMAND_Flex4025.SET_MSV_100MV_HIGH:
                            {
                                // Same pairing and fill rules as SET_MSV_100MV_LOW, written from
                                // MBR_D_CALIBPOINT100MV_2_CHNL0.
                                ushort[] dataBuff10b = new ushort[Flex4025DataModel.CHANNEL_TOTALNUM_SNRINPUT * 2];
                                IList<DataUnion> dataList10b = commreq.data;
                                for (int i = 0; i < dataList10b.Count; i++)
                                {
                                    DataUnion du10b = dataList10b[i];
                                    dataBuff10b[2 * i] = (ushort)du10b.SHORT16_1;
                                    dataBuff10b[2 * i + 1] = (ushort)du10b.SHORT16_0;
                                }
                                ushort regOffsetaddress10b = Flex4025DataModel.MBR_D_CALIBPOINT100MV_2_CHNL0;
                                master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, regOffsetaddress10b, dataBuff10b);
                                commRep.errorText = "设置成功";
                                commRep.errorCode = 0;
                                OnMessageSend(this, new MessageEventArgs(commRep));
                            }
                            break;
                        case ENUM_COMMAND_Flex4025.GET_MSV_1000MV_LOW:
                            // First 1000 mV calibration point, starting at
                            // MBR_D_CALIBPOINT1000MV_1_CHNL0, with the same pair layout.
                            dataBuff = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, Flex4025DataModel.MBR_D_CALIBPOINT1000MV_1_CHNL0,
                                    (ushort)(Flex4025DataModel.CHANNEL_TOTALNUM_SNRINPUT * 2));
                            DataUnion du5c = new DataUnion();
                            for (int i = 0; i < Flex4025DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
                            {
                                du5c = new DataUnion();
                                du5c.SHORT16_1 = (short)dataBuff[i * 2];
                                du5c.SHORT16_0 = (short)dataBuff[i * 2 + 1];
                                commRep.data.Add(du5c);
                            }
                            commRep.errorText = "读取成功";
                            commRep.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commRep));
                            break;
                        case ENUM_COMMAND_Flex4025.SET_MSV_1000MV_LOW:
                            {
                                // Same pairing and fill rules as the 100 mV setters, written from
                                // MBR_D_CALIBPOINT1000MV_1_CHNL0.
                                ushort[] dataBuff10c = new ushort[Flex4025DataModel.CHANNEL_TOTALNUM_SNRINPUT * 2];
                                IList<DataUnion> dataList10c = commreq.data;
                                for (int i = 0; i < dataList10c.Count; i++)
                                {
                                    DataUnion du10c = dataList10c[i];
                                    dataBuff10c[2 * i] = (ushort)du10c.SHORT16_1;
                                    dataBuff10c[2 * i + 1] = (ushort)du10c.SHORT16_0;
                                }
                                ushort regOffsetaddress10c = Flex4025DataModel.MBR_D_CALIBPOINT1000MV_1_CHNL0;
                                master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, regOffsetaddress10c, dataBuff10c);
                                commRep.errorText = "设置成功";
                                commRep.errorCode = 0;
                                OnMessageSend(this, new MessageEventArgs(commRep));

                            }
                            break;
                        case ENUM_COMMAND_Flex4025.GET_MSV_1000MV_HIGH:
                            // Second 1000 mV calibration point, starting at
                            // MBR_D_CALIBPOINT1000MV_2_CHNL0.
                            dataBuff = master.ReadHoldingRegisters((byte)deviceCommParams.modbusAddress, Flex4025DataModel.MBR_D_CALIBPOINT1000MV_2_CHNL0,
                                    (ushort)(Flex4025DataModel.CHANNEL_TOTALNUM_SNRINPUT * 2));
                            DataUnion du5d = new DataUnion();
                            for (int i = 0; i < Flex4025DataModel.CHANNEL_TOTALNUM_SNRINPUT; i++)
                            {
                                du5d = new DataUnion();
                                du5d.SHORT16_1 = (short)dataBuff[i * 2];
                                du5d.SHORT16_0 = (short)dataBuff[i * 2 + 1];
                                commRep.data.Add(du5d);
                            }
                            commRep.errorText = "读取成功";
                            commRep.errorCode = 0;
                            OnMessageSend(this, new MessageEventArgs(commRep));
                            break;
                        case ENUM_COMMAND_Flex4025.SET_MSV_1000MV_HIGH:
                            {
                                // Same pairing and fill rules, written from
                                // MBR_D_CALIBPOINT1000MV_2_CHNL0.
                                ushort[] dataBuff10d = new ushort[Flex4025DataModel.CHANNEL_TOTALNUM_SNRINPUT * 2];
                                IList<DataUnion> dataList10d = commreq.data;
                                for (int i = 0; i < dataList10d.Count; i++)
                                {
                                    DataUnion du10d= dataList10d[i];
                                    dataBuff10d[2 * i] = (ushort)du10d.SHORT16_1;
                                    dataBuff10d[2 * i + 1] = (ushort)du10d.SHORT16_0;
                                }
                                ushort regOffsetaddress10d = Flex4025DataModel.MBR_D_CALIBPOINT1000MV_2_CHNL0;
                                master.WriteMultipleRegisters((byte)deviceCommParams.modbusAddress, regOffsetaddress10d, dataBuff10d);
                                commRep.errorText = "设置成功";
                                commRep.errorCode = 0;
                                OnMessageSend(this, new MessageEventArgs(commRep));
                            }
                            break;
                    }
                   
                }
                catch (TimeoutException te)
                {
                    // A timeout, after the transport's retries are used up, still raises a
                    // response so the handler learns the outcome. errorCode stays -1 and the
                    // exception message follows the fixed prefix. The loop then continues with the
                    // next request.
                    commRep.errorText = "读取失败"+te.Message;
                    OnMessageSend(this, new MessageEventArgs(commRep));
                }
                catch (Exception e)
                {
                    // Any other failure, such as a slave exception reply or a data list that does
                    // not fit the register buffer, is reported the same way. The same prefix text
                    // is used for read and write commands alike.
                    commRep.errorText = "读取失败"+e.Message;
                    OnMessageSend(this, new MessageEventArgs(commRep));
                }

            }

            // Reached only after RequestStop ends the loop. An exception that escapes the loop
            // body bypasses this line.
            port.Close();
        }
        /// <summary>
        /// Only sets the flag and does not wait. The loop sees it after the current request
        /// finishes, which can take as long as that request's timeouts and retries.
        /// </summary>
        public void RequestStop()
        {
            _shouldStop = true;
        }

    }
}
