/*
 * Carries one command to the device: a command code, channel, start register and a list of
 * register values.
 */
using System.Collections.Generic;

namespace Com.DrasaRen.FlexOneSet.Common
{
    /// <summary>
    /// 通信请求
    /// </summary>
    public class CommRequest
    {
        public int command;
        public int channel;
        public ushort startReference;
        public List<DataUnion> data = new List<DataUnion>();
    }
}
