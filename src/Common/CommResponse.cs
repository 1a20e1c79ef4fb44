/*
 * Holds a device reply: the command code, an error code (NO_ERROR is zero), error text and the
 * returned register values.
 */
using System.Collections.Generic;

namespace Com.DrasaRen.FlexOneSet.Common
{
    /// <summary>
    /// 通信响应
    /// </summary>
    public class CommResponse
    {
        public const int NO_ERROR = 0;

        public int command;
        public int errorCode;
        public string errorText;
        public List<DataUnion> data = new List<DataUnion>();
    }
}
