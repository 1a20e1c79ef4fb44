using System;
using System.Windows.Forms;

using Com.DrasaRen.FlexOneSet.Common;
using Com.DrasaRen.FlexOneSet.GUI.Common;
using Com.DrasaRen.FlexOneSet.GUI.Support;

// modbus lib
using Modbus.Device;

namespace Com.DrasaRen.FlexOneSet.GUI.Flex4011
{
    public class MessageEventArgs : EventArgs
    {
        public Com.DrasaRen.FlexOneSet.Common.CommResponse commRespose;
        public MessageEventArgs(Com.DrasaRen.FlexOneSet.Common.CommResponse commRespose)
        {
            this.commRespose = commRespose;
        }
    }
; // class MessageEventArgs

} // namespace
