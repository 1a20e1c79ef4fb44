/*
 * Wraps one CommResponse in an EventArgs so event handlers can receive a communication response.
 */
using System;
using System.Windows.Forms;

using Com.DrasaRen.FlexOneSet.Common;

// modbus lib
using Modbus.Device;

namespace Com.DrasaRen.FlexOneSet.GUI.Flex4011
{
    public class MessageEventArgs : EventArgs
    {
        /// <summary>
        /// A public field rather than a property, so any handler can read it or reassign it.
        /// </summary>
        public Com.DrasaRen.FlexOneSet.Common.CommResponse commRespose;
        public MessageEventArgs(Com.DrasaRen.FlexOneSet.Common.CommResponse commRespose)
        {
            this.commRespose = commRespose;
        }
    }
; // class MessageEventArgs

} // namespace
