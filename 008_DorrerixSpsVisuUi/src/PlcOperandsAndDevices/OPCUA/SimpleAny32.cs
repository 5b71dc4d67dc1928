/*
 * Overlays 4 bytes as one UInt32, two UInt16 or four bytes, so writing one field changes the
 * others; on little-endian hardware UINT32_0 = 0x12345678 reads as UINT16_0 = 0x5678, UINT16_1 =
 * 0x1234, UINT8_0 = 0x78.
 */
using System;
using System.Runtime.InteropServices;

namespace Dorrerix.SpsVisu.Ui.PlcOperandsAndDevices.OPCUA
{
    [StructLayout(LayoutKind.Explicit, Size = 4, Pack = 1)]
    public class SimpleAny32
    {
        [FieldOffset(0)]
        public UInt32 UINT32_0;

        [FieldOffset(0)]
        public UInt16 UINT16_0;

        [FieldOffset(2)]
        public UInt16 UINT16_1;

        [FieldOffset(0)]
        public Byte UINT8_0;

        [FieldOffset(1)]
        public Byte UINT8_1;

        [FieldOffset(2)]
        public Byte UINT8_2;

        [FieldOffset(3)]
        public Byte UINT8_3;
    }
}
