/*
 * Main window for finding and managing serial Modbus devices. On load it fills one tab per device
 * model with that model's control and lists the local serial ports in a tree. A search runs on a
 * BackgroundWorker and tries every mix of chosen port, address and line settings by reading
 * holding registers. Each device that answers is added, through Invoke, as a child of its port
 * node. The deviceSearchParams and notifyForm fields must be set before RunWorkerAsync, because
 * the worker and its progress and completion handlers read them; double-clicking a device node
 * gives its parameters to the matching tab's control.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO.Ports;
using System.Windows.Forms;
using Modbus.Device;
using Com.DrasaRen.FlexOneSet.Common;

namespace Com.DrasaRen.FlexOneSet.GUI
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Single worker reused for every search; its three handlers are wired once in the
        /// constructor, so RunWorkerAsync must not be called again while a search is still running.
        /// </summary>
        private BackgroundWorker bkWorker = new BackgroundWorker();
        /// <summary>
        /// Search ranges chosen in the parameter dialog; set just before each RunWorkerAsync and
        /// read only by ProcessProgress on the worker thread.
        /// </summary>
        private DeviceSearchParams deviceSearchParams;
        /// <summary>
        /// Modal progress window for the current search; replaced on each search and used by
        /// ProgessChanged and CompleteWork, so it must exist before the worker starts.
        /// </summary>
        private FormProgress notifyForm;
        public FormMain()
        {
            InitializeComponent();
            // Turns off the WinForms check that throws when a control is touched from a thread
            // other than its creator; tree updates from the worker still go through Invoke in
            // ProcessProgress.
            CheckForIllegalCrossThreadCalls = false;
			//设置后台worker支持进度报告
            this.bkWorker.WorkerReportsProgress = true;
			//设置后台worker支持取消
            this.bkWorker.WorkerSupportsCancellation = true;
			//设置后台worker消息
            this.bkWorker.DoWork +=new DoWorkEventHandler(DoWork);
			//设置后端worker更新进度启用的委托
            this.bkWorker.ProgressChanged += new ProgressChangedEventHandler(ProgessChanged);
			//设置后台woker完成工作启用的委托
            this.bkWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(CompleteWork);

        }

        //后台对象启动要执行的操作
        public void DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread; the whole search happens inside this call, and its return
            // value becomes RunWorkerCompletedEventArgs.Result.
            e.Result = ProcessProgress(this.bkWorker, e);
        }

        //后台对象的进度发生改变要执行的操作
        public void ProgessChanged(object sender, ProgressChangedEventArgs e)
        {
            // Raised on the UI thread for each ReportProgress call; the percentage comes from
            // ProcessProgress and drives the bar and text of the progress form.
            notifyForm.SetNotifyInfo(e.ProgressPercentage, "处理进度:" + Convert.ToString(e.ProgressPercentage) + "%");
        }

        //后台对象完成要执行的操作
        public void CompleteWork(object sender, RunWorkerCompletedEventArgs e)
        {
            // Closing the progress form ends its ShowDialog call in the search button handler,
            // which then goes on to CancelAsync and expands the tree.
            notifyForm.Close();
        }

        /// <summary>
        /// Lets the worker thread hand a found device to AddDevices on the UI thread through
        /// Control.Invoke.
        /// </summary>
        private delegate void AddDevicesDelegate(DeviceCommParams deviceCommParams);  
        /// <summary>
        /// Tries every combination, nested as port, Modbus address, protocol, baud rate, data bits,
        /// stop bits, then parity innermost, and counts each try toward the progress total. It
        /// returns -1 both when it finishes and when it is cancelled.
        /// </summary>
        private int ProcessProgress(object sender, DoWorkEventArgs e)
        {
            int modbusAddressFrom = deviceSearchParams.modbusAddressFrom;
            int modbusAddressTo = deviceSearchParams.modbusAddressTo;
            int commTimeout = deviceSearchParams.commTimeout;
            int commRetryCount = deviceSearchParams.commRetryCount;

            IList commPort = deviceSearchParams.commPort;
            IList commProtocol = deviceSearchParams.commProtocol;
            IList commDatabits = deviceSearchParams.commDatabits;
            IList commStopbits = deviceSearchParams.commStopbits;
            IList commParity = deviceSearchParams.commParity;
            // The total is the product of all list sizes and the address span; the upper address
            // is excluded, matching the loop below. Example: 2 ports, 1 protocol, 1 data-bits, 1
            // stop-bits, 3 parity, 4 baud and addresses 1 to 11 give 2*1*1*1*3*4*10 = 240 tries.
            IList commBaudrate = deviceSearchParams.commBaudrate;
            //总搜索次数
            int totalCount = commPort.Count * commProtocol.Count * commDatabits.Count
                        * commStopbits.Count * commParity.Count * commBaudrate.Count * (modbusAddressTo - modbusAddressFrom);
            //记录当前搜索的位置
            int curCount = 0;

            String comPortParam = null;
            int modbusAddrParam = 0;

            //COM口循环
            for (int comPortIndex = 0; comPortIndex < commPort.Count; comPortIndex++)
            {
                // Each list item is cast to DataItem; the port name is its Name, while the baud
                // rate, data bits, stop bits and parity come from its integer Value.
                DataItem dataItemCommPort = (DataItem)commPort[comPortIndex];
                comPortParam = dataItemCommPort.Name;
                //modbusAddress循环
                for (modbusAddrParam = modbusAddressFrom; modbusAddrParam < modbusAddressTo; modbusAddrParam++)
                {
                    //协议循环，实际上暂时只支持MODBUS，不需要循环选择
                    for (int commProtocolIndex = 0; commProtocolIndex < commProtocol.Count; commProtocolIndex++)
                    {
                        DataItem dataItemCommProtocol = (DataItem)commProtocol[commProtocolIndex];
                        string commProtocolParam = dataItemCommProtocol.Name;
                        //波特率循环
                        for (int commBaudrateIndex = 0; commBaudrateIndex < commBaudrate.Count; commBaudrateIndex++)
                        {
                            DataItem dataItemCommBaudrate = (DataItem)commBaudrate[commBaudrateIndex];
                            int commBaudrateParam = dataItemCommBaudrate.Value;
                            //数据位循环
                            for (int commDatabitsIndex = 0; commDatabitsIndex < commDatabits.Count; commDatabitsIndex++)
                            {
                                DataItem dataItemCommDatabits = (DataItem)commDatabits[commDatabitsIndex];
                                int commDatabitsParam = dataItemCommDatabits.Value;
                                //停止位循环
                                for (int commStopbitsIndex = 0; commStopbitsIndex < commStopbits.Count; commStopbitsIndex++)
                                {
                                    DataItem dataItemCommStopbits = (DataItem)commStopbits[commStopbitsIndex];
                                    // The stored integer is cast straight to the StopBits enum, so
                                    // the list values must match that enum's numeric members;
                                    // Parity below works the same way.
                                    StopBits commStopbitsParam = (StopBits)dataItemCommStopbits.Value;

                                    //校验位循环
                                    for (int commParityIndex = 0; commParityIndex < commParity.Count; commParityIndex++)
                                    {
                                        DataItem dataItemCommParity = (DataItem)commParity[commParityIndex];
                                        Parity commParityParam = (Parity)dataItemCommParity.Value;

                                        //串口设置参数构造相应对象
                                        SerialPort serialPort = new SerialPort();
                                        // A new SerialPort is made for every combination and
                                        // closed in the finally block, so no handle stays open
                                        // between tries.
                                        serialPort.PortName = comPortParam;
                                        serialPort.BaudRate = commBaudrateParam;
                                        serialPort.DataBits = commDatabitsParam;
                                        serialPort.Parity = commParityParam;
                                        serialPort.StopBits = commStopbitsParam;
                                        //生成serialMaster，写死协议
                                        IModbusSerialMaster serialMaster = ModbusSerialMaster.CreateRtu(serialPort);
                                        ((Modbus.IO.ModbusTransport)serialMaster.Transport).ReadTimeout = commTimeout;
                                        ((Modbus.IO.ModbusTransport)serialMaster.Transport).Retries = commRetryCount;
                                        ((Modbus.IO.ModbusTransport)serialMaster.Transport).WaitToRetryMilliseconds = 0;
                                        // Any failure in this block is swallowed by the empty
                                        // catch and the try is counted as "no device". This covers
                                        // a port that will not open, a read timeout after the set
                                        // retries, or an exception from a reply shorter than four
                                        // registers.
                                        try
                                        {
                                            //打开串口
                                            serialPort.Open();
                                            //搜索器件，从对应地址读取数据验证通信是否畅通
                                            ushort[] responseHoldingRegisters =
                                                serialMaster.ReadHoldingRegisters((byte)modbusAddrParam,
                                                Flex4005.Flex4005DataModel.MBR_DEVICE_MODULENAME1, Flex4005.Flex4005DataModel.MBR_DEVICE_NAMEVERSION_NUM);
                                            //如果能读到，则认为存在设备，则新建一个DeviceCommParams对象填入此次的通信参数
                                            //Ui界面上增加一个显示节点
                                            DeviceCommParams deviceCommParams = new DeviceCommParams();
                                            deviceCommParams.commBaudrate = commBaudrateParam;
                                            deviceCommParams.commPort = comPortParam;
                                            deviceCommParams.commDatabits = commDatabitsParam;
                                            deviceCommParams.commParity = commParityParam;
                                            deviceCommParams.commProtocol = dataItemCommProtocol.Value;
                                            deviceCommParams.modbusAddress = modbusAddrParam;
                                            deviceCommParams.commStopbits = commStopbitsParam;
                                            deviceCommParams.commTimeout = commTimeout;
                                            deviceCommParams.commRetryCount = commRetryCount;

                                            // The first four registers of the reply are taken as
                                            // product series, part number, version and count; only
                                            // the first two decide the device name below.
                                            int productSeries = responseHoldingRegisters[0];
                                            int partNumber = responseHoldingRegisters[1];
                                            int version = responseHoldingRegisters[2];
                                            int num = responseHoldingRegisters[3];
                                            // A reply whose series does not match still counts as
                                            // a device and is listed with the unknown name rather
                                            // than being dropped.
                                            if (productSeries == Flex4005.Flex4005DataModel.MODULEINFO_PRODUCT_SERIES)
                                            {
                                                // The part number picks the device-name constant;
                                                // the same constants are later matched in
                                                // treeViewDevices_MouseDoubleClick to choose a tab.
                                                // Example: a reply of series-match and 4015 gives
                                                // CONST_DEVICE_FLEX4015.
                                                switch (partNumber)
                                                {
                                                    case 4005:
                                                        deviceCommParams.deviceName = Constant.CONST_DEVICE_FLEX4005;
                                                        break;
                                                    case 4015:
                                                        deviceCommParams.deviceName = Constant.CONST_DEVICE_FLEX4015;
                                                        break;
                                                    case 4025:
                                                        deviceCommParams.deviceName = Constant.CONST_DEVICE_FLEX4025;
                                                        break;
                                                    case 4011:
                                                        deviceCommParams.deviceName = Constant.CONST_DEVICE_FLEX4011;
                                                        break;
                                                    case 4019:
                                                        deviceCommParams.deviceName = Constant.CONST_DEVICE_FLEX4019;
                                                        break;
                                                    case 4029:
                                                        deviceCommParams.deviceName = Constant.CONST_DEVICE_FLEX4029;
                                                        break;
                                                    case 3015:
                                                        deviceCommParams.deviceName = Constant.CONST_DEVICE_FLEX3015;
                                                        break;
                                                    default:
                                                        deviceCommParams.deviceName = Constant.CONST_DEVICE_UNKLNOWN;
                                                        break;

                                                }
                                            }
                                            else
                                            {
                                                deviceCommParams.deviceName = Constant.CONST_DEVICE_UNKLNOWN;
                                            }
                                            
                                            // Invoke waits until AddDevices has run on the UI
                                            // thread; the modal progress form keeps the UI message
                                            // loop running during the search, so the call can
                                            // complete.
                                            AddDevicesDelegate addDevicesDelegate = new AddDevicesDelegate(AddDevices);
                                            this.Invoke(addDevicesDelegate, deviceCommParams);   
                                            
                                        }
                                        catch (Exception)
                                        {
                                        }
                                        finally
                                        {
                                            // Closing here runs on success and failure alike, so
                                            // the next combination can open the same port name.
                                            serialPort.Close();
                                        }

                                        // The count goes up after every try, found or not. With
                                        // the 240-try example, the 60th try reports (int)(100 *
                                        // 60/240) = 25 percent.
                                        curCount++;
                                        //记录当前进度，让进度条工作
                                        int pro = (int)(100d * ((float)curCount / (float)totalCount));
                                        this.bkWorker.ReportProgress(pro++);
                                        System.Threading.Thread.Sleep(1);
                                        // Cancellation is checked only after each full try, so a
                                        // stop takes effect once the current read and its retries
                                        // have finished.
                                        if (bkWorker.CancellationPending)
                                        {
                                            return -1;
                                        }

                                    }//for
                                }//for

                            }//for

                        }//for
                    }
                }
            }//for

            // The caller ignores the value in CompleteWork, so both exit paths return the same -1.
            return -1;

        }

        /// <summary>
        /// Puts one control per model onto its tab page. It then builds the tree root "本机串口" with
        /// one child per port name from UsartUtils.GetAvaiablePorts, and devices found later are
        /// attached under these port nodes.
        /// </summary>
        private void FormMain_Load(object sender, EventArgs e)
        {
            //加载设备界面
            Flex4005.UCFlex4005 ucFlex4005 = new Flex4005.UCFlex4005();
            // AutoScroll on each page lets a control larger than the tab be scrolled instead of
            // clipped.
            this.tabPageFlex4005.Controls.Add(ucFlex4005);
            this.tabPageFlex4005.AutoScroll = true;

            //加载设备4015界面
            Flex4015.UCFlex4015 ucFlex4015 = new Flex4015.UCFlex4015();
            this.tabPageFlex4015.Controls.Add(ucFlex4015);
            this.tabPageFlex4015.AutoScroll = true;

            //加载设备4025界面
            Flex4025.UCFlex4025 ucFlex4025 = new Flex4025.UCFlex4025();
            this.tabPageFlex4025.Controls.Add(ucFlex4025);
            this.tabPageFlex4025.AutoScroll = true;

            //加载设备4011界面
            Flex4011.UCFlex4011 ucFlex4011 = new Flex4011.UCFlex4011();
            this.tabPageFlex4011.Controls.Add(ucFlex4011);
            this.tabPageFlex4011.AutoScroll = true;

            //加载设备3015界面
            Flex3015.UCFlex3015 ucFlex3015 = new Flex3015.UCFlex3015();
            this.tabPageFlex3015.Controls.Add(ucFlex3015);
            this.tabPageFlex3015.AutoScroll = true;

            //加载设备4019界面
            Flex4019.UCFlex4019 ucFlex4019 = new Flex4019.UCFlex4019();
            this.tabPageFlex4019.Controls.Add(ucFlex4019);
            this.tabPageFlex4019.AutoScroll = true;

            //加载设备4029界面
            Flex4029.UCFlex4029 ucFlex4029 = new Flex4029.UCFlex4029();
            this.tabPageFlex4029.Controls.Add(ucFlex4029);
            this.tabPageFlex4029.AutoScroll = true;


            //加载本机串口名称
            TreeNode treeNodeLocalUsartPorts = new TreeNode();
            treeNodeLocalUsartPorts.Text = "本机串口";

            treeViewDevices.Nodes.Add(treeNodeLocalUsartPorts);
            System.String[] localUsartPorts = Utils.UsartUtils.GetAvaiablePorts();
            foreach (System.String localUsartPortName in localUsartPorts)
            {
                treeNodeLocalUsartPorts.Nodes.Add(localUsartPortName);
            }
            treeViewDevices.ExpandAll();
        }

        /// <summary>
        /// Depth-first, pre-order search by exact Text match; it returns the first matching node at
        /// or under tnParent, or null. It checks the parent before its children.
        /// </summary>
        private TreeNode FindTreeNode(String portName, TreeNode tnParent)
        {
            if (tnParent == null) return null;
            if (tnParent.Text == portName) return tnParent;

            TreeNode tnRet = null;
            foreach (TreeNode tn in tnParent.Nodes)
            {
                tnRet = FindTreeNode(portName, tn);
                if (tnRet != null) break;
            }
            return tnRet;
        }

        /// <summary>
        /// Runs on the UI thread through Invoke. The device node is attached under the first tree
        /// node whose text equals the device's port name; if no such node exists, the device is not
        /// shown.
        /// </summary>
        private void AddDevices(DeviceCommParams deviceCommParams)
        {
            //找到相应通信口的节点
            String commPort = deviceCommParams.commPort;
            TreeNode treeNode = null;
            TreeNodeCollection rootTreeNodes = treeViewDevices.Nodes;
            // Each root is searched in turn, and the first hit across all roots wins.
            foreach (TreeNode tn in rootTreeNodes)
            {
                TreeNode tnRetNode = FindTreeNode(commPort, tn);
                if (tnRetNode != null)
                {
                    treeNode = tnRetNode;
                    break;
                }
            }

            //找到相应通信口，在相应通信口节点下面增加一个设备节点
            if (treeNode != null)
            {
                TreeNode treeNodeDevice = new TreeNode();
                // The node text is the device name followed by the readable settings built by
                // GetCommParams.
                treeNodeDevice.Text = String.Format("{0}--{1}", deviceCommParams.deviceName, this.GetCommParams(deviceCommParams));
                // The Tag holds the whole parameter object; treeViewDevices_MouseDoubleClick reads
                // it back to pick a tab, and nodes without a Tag, such as port nodes, are ignored
                // there.
                treeNodeDevice.Tag = deviceCommParams;
                treeNode.Nodes.Add(treeNodeDevice);
                treeViewDevices.ExpandAll();
            }
        }

        /// <summary>
        /// Turns stored numeric settings back into display names by a linear scan of each Constant
        /// list, stopping at the first DataItem whose value is equal. Port name and address are
        /// used as they are.
        /// </summary>
        private String GetCommParams(DeviceCommParams deviceCommParams)
        {
            Byte modbusAddress = (Byte)deviceCommParams.modbusAddress;
            String commPort = deviceCommParams.commPort;

            DataItem dataItem = null;
            int commBaudrateIndex;
            for (commBaudrateIndex = 0; commBaudrateIndex < Constant.commBaudrate.Count; commBaudrateIndex++)
            {
                dataItem = (DataItem)Constant.commBaudrate[commBaudrateIndex];
                if (dataItem.value == deviceCommParams.commBaudrate) break;
            }
            String commBaudrate = dataItem.name;

            int commProtocolIndex;
            for (commProtocolIndex = 0; commProtocolIndex < Constant.commProtocol.Count; commProtocolIndex++)
            {
                dataItem = (DataItem)Constant.commProtocol[commProtocolIndex];
                if (dataItem.value == deviceCommParams.commProtocol) break;
            }
            String commProtocol = dataItem.name;

            int commDatabitsIndex;
            for (commDatabitsIndex = 0; commDatabitsIndex < Constant.commDatabits.Count; commDatabitsIndex++)
            {
                dataItem = (DataItem)Constant.commDatabits[commDatabitsIndex];
                if (dataItem.value == deviceCommParams.commDatabits) break;
            }
            String commDatabits = dataItem.name;

            int commParityIndex;
            for (commParityIndex = 0; commParityIndex < Constant.commParity.Count; commParityIndex++)
            {
                dataItem = (DataItem)Constant.commParity[commParityIndex];
                // Parity and stop bits are held as enums, so they are cast to int before comparing
                // with the list values.
                if (dataItem.value == (int)deviceCommParams.commParity) break;
            }
            String commParity = dataItem.name;

            int commStopbitsIndex;
            for (commStopbitsIndex = 0; commStopbitsIndex < Constant.commStopbits.Count; commStopbitsIndex++)
            {
                dataItem = (DataItem)Constant.commStopbits[commStopbitsIndex];
                if (dataItem.value == (int)deviceCommParams.commStopbits) break;
            }
            String commStopbits = dataItem.name;

            // Builds one line of text from the address, protocol, port, baud rate, data bits,
            // parity and stop bits, in that order.
            String returnStr = String.Format("设备地址:{0} 协议:{1} {2},{3},{4}数据位,{5},{6}停止位",
                modbusAddress, commProtocol, commPort, commBaudrate, commDatabits, commParity, commStopbits);
            return returnStr;
        }

        /**
         * 删除所有搜索出来的设备树节点，只保留串口下面的树节点
         */ 
        private void RemoveAllDevices()
        {
            // Only nodes whose text starts with this prefix are treated as port nodes. The root
            // "本机串口" does not match, so it is kept, and its port children lose their device nodes.
            String portNamePrex = "COM";
            TreeNodeCollection rootTreeNodes = treeViewDevices.Nodes;
            // Every root is passed in, because FindCom returns null in every case and so never
            // stops a loop early.
            foreach (TreeNode tn in rootTreeNodes)
            {
                FindCom(portNamePrex, tn);
            }
            treeViewDevices.ExpandAll();
        }

        /**
         * 找到所有的COM口，并且删除串口节点下的所有设备节点
         */
        private TreeNode FindCom(String portName, TreeNode tnParent)
        {
            // On a matching node its children are cleared and it is not searched further.
            // Otherwise the recursion visits every child, since each call returns null and the
            // break never fires.
            if (tnParent == null) return null;
            if (tnParent.Text.StartsWith(portName))
            {
                tnParent.Nodes.Clear();
                return null;
            }

            TreeNode tnRet = null;
            foreach (TreeNode tn in tnParent.Nodes)
            {
                tnRet = FindCom(portName, tn);
                if (tnRet != null) break;
            }
            return tnRet;
        }

        /**
         * 停止设备运行，通过停止各个面板所在的线程实现
         */
        private void StopComm()
        {
            // Looks only at the direct children of each tab page, which is where FormMain_Load put
            // the device controls, and asks each one that implements ICommController to Stop.
            foreach (Control tabControl in this.tabControlDevices.TabPages)
            {
                TabPage tabPage = tabControl as TabPage;
                foreach (Control control in tabPage.Controls)
                {
                    if (control is ICommController)
                    {
                        ICommController commController = control as ICommController;
                        commController.Stop();
                    }
                }
            }
        }

        /// <summary>
        /// After confirmation it stops all tab communication, clears old results and asks for
        /// search settings. It then runs the search behind a modal progress form, and choosing
        /// Cancel at the prompt leaves everything as it was.
        /// </summary>
        private void toolStripButtonSearchDevices_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("此操作将停止当前所有通信，确认?", "操作确认", MessageBoxButtons.OKCancel);

            if (result == DialogResult.OK)
            {
                //停止串口侦听线程
                this.StopComm();
            }
            else
            {
                return;
            }

            // Old device nodes are removed before the settings dialog opens, so they are gone even
            // if that dialog is then cancelled.
            RemoveAllDevices();
            FormDeviceSearchParams deviceSearchParamsForm = new FormDeviceSearchParams();
            
            if (DialogResult.OK == deviceSearchParamsForm.ShowDialog())
            {
                // The settings must be stored before RunWorkerAsync, because ProcessProgress reads
                // this field on the worker thread.
                this.deviceSearchParams = deviceSearchParamsForm.deviceSearchParams;
                notifyForm = new FormProgress();
                notifyForm.StartPosition = FormStartPosition.CenterParent;
                // This was already set in the constructor; setting it again here has no further
                // effect.
                bkWorker.WorkerReportsProgress = true;
                bkWorker.RunWorkerAsync();
                // Blocks until the form is closed, either by CompleteWork when the search ends or
                // by the user.
                notifyForm.ShowDialog();
                // If the user closed the progress form early, this asks the worker to stop;
                // ProcessProgress sees the request after its current try. If the search had
                // already ended, the call changes nothing.
                bkWorker.CancelAsync();
            }

            treeViewDevices.ExpandAll();
        }

        /// <summary>
        /// Shows a found device in its tab. The node's Tag must hold DeviceCommParams, and port
        /// nodes carry none. The device name picks the tab, which is then selected, and the
        /// matching control gets the parameters through its DeviceCommParams property. A device
        /// with the unknown name matches no branch, so nothing changes.
        /// </summary>
        private void treeViewDevices_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            TreeNode treeNode = treeViewDevices.SelectedNode;
            if (treeNode != null)
            {
                // The cast on Tag passes null through, so port and root nodes reach the null check
                // below instead of throwing.
                DeviceCommParams deviceCommParams = (DeviceCommParams)treeNode.Tag;
                if (deviceCommParams != null)
                {
                    //指定相应的标签
                    if (deviceCommParams.deviceName.Equals(Constant.CONST_DEVICE_FLEX4005))
                    {
                        //选择相应的标签页
                        this.tabControlDevices.SelectedTab = tabPageFlex4005;

                        //显示界面上相应的参数
                        foreach (Control control in tabPageFlex4005.Controls)
                        {
                            if (control is Flex4005.UCFlex4005)
                            {
                                Flex4005.UCFlex4005 ucFlex4005 = (Flex4005.UCFlex4005)control;
                                ucFlex4005.DeviceCommParams = deviceCommParams;
                            }
                        }
                    }
                    //指定相应的标签
                    if (deviceCommParams.deviceName.Equals(Constant.CONST_DEVICE_FLEX4015))
                    {
                        //选择相应的标签页
                        this.tabControlDevices.SelectedTab = tabPageFlex4015;

                        //显示界面上相应的参数
                        foreach (Control control in tabPageFlex4015.Controls)
                        {
                            if (control is Flex4015.UCFlex4015)
                            {
                                Flex4015.UCFlex4015 ucFlex4015 = (Flex4015.UCFlex4015)control;
                                ucFlex4015.DeviceCommParams = deviceCommParams;
                            }
                        }
                    }
                    //指定相应的标签
                    if (deviceCommParams.deviceName.Equals(Constant.CONST_DEVICE_FLEX4025))
                    {
                        //选择相应的标签页
                        this.tabControlDevices.SelectedTab = tabPageFlex4025;

                        //显示界面上相应的参数
                        foreach (Control control in tabPageFlex4025.Controls)
                        {
                            if (control is Flex4025.UCFlex4025)
                            {
                                Flex4025.UCFlex4025 ucFlex4025 = (Flex4025.UCFlex4025)control;
                                ucFlex4025.DeviceCommParams = deviceCommParams;
                            }
                        }
                    }
                    //指定相应的标签
                    if (deviceCommParams.deviceName.Equals(Constant.CONST_DEVICE_FLEX4011))
                    {
                        //选择相应的标签页
                        this.tabControlDevices.SelectedTab = tabPageFlex4011;

                        //显示界面上相应的参数
                        foreach (Control control in tabPageFlex4011.Controls)
                        {
                            if (control is Flex4011.UCFlex4011)
                            {
                                Flex4011.UCFlex4011 ucFlex4011 = (Flex4011.UCFlex4011)control;
                                ucFlex4011.DeviceCommParams = deviceCommParams;
                            }
                        }
                    }
                    //指定相应的标签
                    if (deviceCommParams.deviceName.Equals(Constant.CONST_DEVICE_FLEX4019))
                    {
                        //选择相应的标签页
                        this.tabControlDevices.SelectedTab = tabPageFlex4019;

                        //显示界面上相应的参数
                        foreach (Control control in tabPageFlex4019.Controls)
                        {
                            if (control is Flex4019.UCFlex4019)
                            {
                                Flex4019.UCFlex4019 ucFlex4019 = (Flex4019.UCFlex4019)control;
                                ucFlex4019.DeviceCommParams = deviceCommParams;
                            }
                        }
                    }
                    //指定相应的标签
                    if (deviceCommParams.deviceName.Equals(Constant.CONST_DEVICE_FLEX4029))
                    {
                        //选择相应的标签页
                        this.tabControlDevices.SelectedTab = tabPageFlex4029;

                        //显示界面上相应的参数
                        foreach (Control control in tabPageFlex4029.Controls)
                        {
                            if (control is Flex4029.UCFlex4029)
                            {
                                Flex4029.UCFlex4029 ucFlex4029 = (Flex4029.UCFlex4029)control;
                                ucFlex4029.DeviceCommParams = deviceCommParams;
                            }
                        }
                    }
                    //指定相应的标签
                    if (deviceCommParams.deviceName.Equals(Constant.CONST_DEVICE_FLEX3015))
                    {
                        //选择相应的标签页
                        this.tabControlDevices.SelectedTab = tabPageFlex3015;

                        //显示界面上相应的参数
                        foreach (Control control in tabPageFlex3015.Controls)
                        {
                            if (control is Flex3015.UCFlex3015)
                            {
                                Flex3015.UCFlex3015 ucFlex3015 = (Flex3015.UCFlex3015)control;
                                ucFlex3015.DeviceCommParams = deviceCommParams;
                            }
                        }
                    }
                }
            }
        }

        //添加窗体被关闭时候的操作
        private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stopping communication is tied to closing; choosing Cancel sets e.Cancel so the
            // window stays open and the device controls keep running.
            DialogResult result = MessageBox.Show("此操作将停止当前所有通信，确认?", "操作确认", MessageBoxButtons.OKCancel);

            if (result == DialogResult.OK)
            {
                //停止各个设备的监控线程
                this.StopComm();
            }
            else
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Same confirmation as closing the window, but after StopComm it ends the whole process
        /// with exit code 0 instead of closing the form.
        /// </summary>
        private void toolStripButtonExit_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("此操作将停止当前所有通信，确认?", "操作确认", MessageBoxButtons.OKCancel);

            if (result == DialogResult.OK)
            {
                //停止各个设备的监控线程
                this.StopComm();
            }
            else
            {
                return;
            }

            Environment.Exit(0);
        }

        /// <summary>
        /// Shows the about dialog modally; it does not touch the search or any device
        /// communication.
        /// </summary>
        private void toolStripButtonAboutUs_Click(object sender, EventArgs e)
        {
            FormAboutUs aboutUsForm = new FormAboutUs();
            aboutUsForm.ShowDialog();
        }
    }
}
