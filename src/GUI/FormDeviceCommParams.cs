/*
 * Lets the user choose one serial port with its line settings, plus a device address, timeout and
 * retry count. Load fills the port list and binds each option list with a default; the OK handler
 * validates the text fields and only then builds deviceCommParams and closes with an OK result.
 * Callers should read that field only after OK, because Cancel closes without assigning it.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using Com.DrasaRen.FlexOneSet.Common;
using Com.DrasaRen.FlexOneSet.Utils;

namespace Com.DrasaRen.FlexOneSet.GUI
{
    /// <summary>
    /// 设备通信参数设置
    /// </summary>
    public partial class FormDeviceCommParams : Form
    {
        public DeviceCommParams deviceCommParams;

        public FormDeviceCommParams()
        {
            InitializeComponent();
        }

        private void FormDeviceCommParams_Load(object sender, EventArgs e)
        {
            comboBoxCommPort.Items.AddRange(UsartUtils.GetAvaiablePorts());
            // If no port is found the list stays empty, and OK then refuses the dialog because the
            // port text is empty.
            if (comboBoxCommPort.Items.Count > 0)
            {
                comboBoxCommPort.SelectedIndex = 0;
            }

            BindList(comboBoxCommBaudrate, Constant.commBaudrate, 9600);
            BindList(comboBoxCommProtocol, Constant.commProtocol, 0);
            BindList(comboBoxCommDatabits, Constant.commDatabits, 8);
            BindList(comboBoxCommParity, Constant.commParity, (int)Parity.None);
            BindList(comboBoxCommStopbits, Constant.commStopbits, (int)StopBits.One);
        }

        /// <summary>
        /// Binds items that expose Name and Value properties, then selects the item whose Value
        /// equals the given default.
        /// </summary>
        private void BindList(ComboBox comboBox, System.Collections.IList list, int value)
        {
            comboBox.DataSource = list;
            comboBox.DisplayMember = "Name";
            comboBox.ValueMember = "Value";
            comboBox.SelectedValue = value;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            int modbusAddress, commTimeout, commRetryCount;
            // The address must be 1 to 247, the timeout above zero and the retry count zero or
            // more, so 0 or 248 fail as addresses while 0 retries passes.
            if (comboBoxCommPort.Text.Length == 0
                || !int.TryParse(textBoxModbusAddress.Text, out modbusAddress) || modbusAddress < 1 || modbusAddress > 247
                || !int.TryParse(textBoxCommTimeout.Text, out commTimeout) || commTimeout <= 0
                || !int.TryParse(textBoxCommRetryCount.Text, out commRetryCount) || commRetryCount < 0)
            {
                MessageBox.Show("请选择串口并输入正确的设备地址(1-247)、超时时间和重试次数", "提示");
                return;
            }

            deviceCommParams = new DeviceCommParams();
            deviceCommParams.commPort = comboBoxCommPort.Text;
            deviceCommParams.commBaudrate = (int)comboBoxCommBaudrate.SelectedValue;
            deviceCommParams.commProtocol = (int)comboBoxCommProtocol.SelectedValue;
            deviceCommParams.commDatabits = (int)comboBoxCommDatabits.SelectedValue;
            deviceCommParams.commParity = (Parity)comboBoxCommParity.SelectedValue;
            deviceCommParams.commStopbits = (StopBits)comboBoxCommStopbits.SelectedValue;
            deviceCommParams.modbusAddress = modbusAddress;
            deviceCommParams.commTimeout = commTimeout;
            deviceCommParams.commRetryCount = commRetryCount;

            // Setting DialogResult before Close lets ShowDialog return OK to the caller.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
