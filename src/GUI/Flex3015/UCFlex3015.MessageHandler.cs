/*
 * Declares, within the UCFlex3015 control, a delegate type for message callbacks.
 */
using System.Windows.Forms;

using Modbus;


namespace Com.DrasaRen.FlexOneSet.GUI.Flex3015
{
    public partial class UCFlex3015 : UserControl, ICommController
    {
        /// <summary>
        /// Takes only the event arguments, with no sender parameter, and returns nothing.
        /// </summary>
        public delegate void MessageHandler(MessageEventArgs e);
    }
}
