/*
 * Wraps a CommResponse in EventArgs so a device response can be passed to event handlers.
 */
using System;
using Com.DrasaRen.FlexOneSet.Common;

namespace Com.DrasaRen.FlexOneSet.GUI.Flex4005
{
    public class MessageEventArgs : EventArgs
    {
        public CommResponse commRespose;
        public MessageEventArgs(CommResponse commRespose)
        {
            this.commRespose = commRespose;

        }
    }
}
