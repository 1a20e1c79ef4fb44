/*
 * Collects the value sets a device search will combine. The Load handler fills six checked lists,
 * one for each serial setting, and ticks a default in each. The OK handler checks the four text
 * fields and that every list has at least one tick. It then copies the ticked items into a new
 * DeviceSearchParams and closes with DialogResult.OK. If a check fails, a message is shown, the
 * form stays open and deviceSearchParams is not replaced.
 */
using System;
using System.Collections;
using System.IO.Ports;
using System.Windows.Forms;
using Com.DrasaRen.FlexOneSet.Common;
using Com.DrasaRen.FlexOneSet.Utils;

namespace Com.DrasaRen.FlexOneSet.GUI
{
    /// <summary>
    /// 设备搜索参数设置：每一项可选择多个值，搜索时逐一组合尝试
    /// </summary>
    public partial class FormDeviceSearchParams : Form
    {
        /// <summary>
        /// Null until OK passes validation. Each list field holds the ticked DataItem objects
        /// themselves.
        /// </summary>
        public DeviceSearchParams deviceSearchParams;

        public FormDeviceSearchParams()
        {
            InitializeComponent();
        }

        private void FormDeviceSearchParams_Load(object sender, EventArgs e)
        {
            // Each port item takes its position as its value, so the ports are numbered 0, 1, 2
            // and so on. Passing -1 as the checked value below matches none of them, so the user
            // must tick a port before OK passes.
            ArrayList commPort = new ArrayList();
            foreach (string portName in UsartUtils.GetAvaiablePorts())
            {
                DataItem item = new DataItem();
                item.name = portName;
                item.value = commPort.Count;
                commPort.Add(item);
            }

            FillList(checkedListBoxCommPort, commPort, -1);
            // Defaults are matched against each item's value: 9600 baud, protocol 0, 8 data bits,
            // and the enum values of Parity.None and StopBits.One.
            FillList(checkedListBoxCommBaudrate, Constant.commBaudrate, 9600);
            FillList(checkedListBoxCommProtocol, Constant.commProtocol, 0);
            FillList(checkedListBoxCommDatabits, Constant.commDatabits, 8);
            FillList(checkedListBoxCommParity, Constant.commParity, (int)Parity.None);
            FillList(checkedListBoxCommStopbits, Constant.commStopbits, (int)StopBits.One);
        }

        private void FillList(CheckedListBox listBox, IList list, int checkedValue)
        {
            listBox.DisplayMember = "Name";
            foreach (DataItem item in list)
            {
                // An item is ticked when its value equals checkedValue. A value that no item has
                // leaves the list with nothing ticked.
                listBox.Items.Add(item, item.value == checkedValue);
            }
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            int modbusAddressFrom, modbusAddressTo, commTimeout, commRetryCount;
            // The address range must satisfy 1 <= from < to <= 248. For example, from 5 and to 5
            // is rejected, so the range must span at least two addresses. Timeout must be
            // positive, and retries may be 0.
            if (!int.TryParse(textBoxModbusAddressFrom.Text, out modbusAddressFrom) || modbusAddressFrom < 1
                || !int.TryParse(textBoxModbusAddressTo.Text, out modbusAddressTo) || modbusAddressTo > 248 || modbusAddressTo <= modbusAddressFrom
                || !int.TryParse(textBoxCommTimeout.Text, out commTimeout) || commTimeout <= 0
                || !int.TryParse(textBoxCommRetryCount.Text, out commRetryCount) || commRetryCount < 0
                || checkedListBoxCommPort.CheckedItems.Count == 0 || checkedListBoxCommBaudrate.CheckedItems.Count == 0
                || checkedListBoxCommProtocol.CheckedItems.Count == 0 || checkedListBoxCommDatabits.CheckedItems.Count == 0
                || checkedListBoxCommParity.CheckedItems.Count == 0 || checkedListBoxCommStopbits.CheckedItems.Count == 0)
            {
                MessageBox.Show("请为每一项至少选择一个值，并输入正确的地址范围、超时时间和重试次数", "提示");
                return;
            }

            deviceSearchParams = new DeviceSearchParams();
            deviceSearchParams.modbusAddressFrom = modbusAddressFrom;
            deviceSearchParams.modbusAddressTo = modbusAddressTo;
            deviceSearchParams.commTimeout = commTimeout;
            deviceSearchParams.commRetryCount = commRetryCount;
            // The copies are snapshots of the ticked items, unaffected by later changes to the
            // controls.
            deviceSearchParams.commPort = new ArrayList(checkedListBoxCommPort.CheckedItems);
            deviceSearchParams.commBaudrate = new ArrayList(checkedListBoxCommBaudrate.CheckedItems);
            deviceSearchParams.commProtocol = new ArrayList(checkedListBoxCommProtocol.CheckedItems);
            deviceSearchParams.commDatabits = new ArrayList(checkedListBoxCommDatabits.CheckedItems);
            deviceSearchParams.commParity = new ArrayList(checkedListBoxCommParity.CheckedItems);
            deviceSearchParams.commStopbits = new ArrayList(checkedListBoxCommStopbits.CheckedItems);

            // Makes ShowDialog return OK, which tells the caller that deviceSearchParams is
            // filled.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
