using System;
using System.Runtime.InteropServices;

namespace Dorrerix.Utils
{
    /// <summary>
    /// A 64-bit value seen as one 64-bit, two 32-bit, four 16-bit or eight 8-bit unsigned parts.
    /// All fields overlap in the same 8 bytes, like SimpleAny32 over 4 bytes: on little-endian
    /// hosts UINT64_0 = 0x1122334455667788 gives UINT32_0 = 0x55667788 and UINT8_0 = 0x88.
    /// Used for operand values (008 PropertyOperandBase) and the GRAFCET accumulators (004).
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Explicit, Size = 8, Pack = 1)]
    public class Any64
    {
        [FieldOffset(0)]
        public UInt64 UINT64_0;

        [FieldOffset(0)]
        public UInt32 UINT32_0;

        [FieldOffset(4)]
        public UInt32 UINT32_1;

        [FieldOffset(0)]
        public UInt16 UINT16_0;

        [FieldOffset(2)]
        public UInt16 UINT16_1;

        [FieldOffset(4)]
        public UInt16 UINT16_2;

        [FieldOffset(6)]
        public UInt16 UINT16_3;

        [FieldOffset(0)]
        public Byte UINT8_0;

        [FieldOffset(1)]
        public Byte UINT8_1;

        [FieldOffset(2)]
        public Byte UINT8_2;

        [FieldOffset(3)]
        public Byte UINT8_3;

        [FieldOffset(4)]
        public Byte UINT8_4;

        [FieldOffset(5)]
        public Byte UINT8_5;

        [FieldOffset(6)]
        public Byte UINT8_6;

        [FieldOffset(7)]
        public Byte UINT8_7;
    }
}
