/*
 * Overlays an int with 16-bit halves at byte offsets 0 and 2 and a byte at offset 0. On
 * little-endian hardware, INT32 0x00020001 reads as halves 1 and 2.
 */
using System.Runtime.InteropServices;

namespace Com.DrasaRen.FlexOneSet.Common
{
    /// <summary>
    /// 寄存器数据联合体：_0 为低16位，_1 为高16位
    /// </summary>
    [StructLayout(LayoutKind.Explicit)]
    public struct DataUnion
    {
        [FieldOffset(0)]
        public int INT32;
        [FieldOffset(0)]
        public short SHORT16_0;
        [FieldOffset(0)]
        public ushort USHORT16_0;
        [FieldOffset(0)]
        public byte UBYTE8_0;
        [FieldOffset(2)]
        public short SHORT16_1;
        [FieldOffset(2)]
        public ushort USHORT16_1;
    }
}
