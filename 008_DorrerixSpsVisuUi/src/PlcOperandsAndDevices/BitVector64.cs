using System;
using Dorrerix.SpsVisu.Ui.Properties;

namespace Dorrerix.SpsVisu.Ui.PlcOperandsAndDevices
{

    /// <summary>
    ///  Provides a simple structure that stores Boolean values
    ///  and small integers in 64 bits of memory.
    /// </summary>
    [Serializable]
    public struct BitVector64
    {
        private long data;

        /// <summary>
        ///  Represents a section of the vector that can contain an integer number.
        /// </summary>
        public struct Section
        {
            private short mask;
            private short offset;

            /// <summary>
            /// Gets the bit mask of the section.
            /// </summary>
            public short Mask => mask;

            /// <summary>
            /// Gets the offset of the section.
            /// </summary>
            public short Offset => offset;
        }

        /// <summary>
        /// Raw 64-bit content. A default BitVector64 holds 0.
        /// </summary>
        public long Data => data;

        /// <summary>
        /// Gets or sets the value stored in the specified section.
        /// </summary>
        public long this[Section section]
        {
            // Shift first, then mask. Example: mask 0x7, offset 4, data 0xF0 gives (0xF0 >> 4) &
            // 0x7 = 7.
            get => ((data >> section.Offset) & section.Mask);

            // Clears the section's bits, then ORs in the value cut to the mask. Example: value 9
            // with mask 0x7 stores 1.
            set => data = (data & ~((long)section.Mask << section.Offset)) | ((value & section.Mask) << section.Offset);
        }

        /// <summary>
        ///   Gets or sets the value for the specified bit flag in the bit vector.
        /// </summary>
        public bool this[long mask]
        {
            // The mask may cover several bits. The getter is true if any one of them is set.
            get => ((data & mask) != 0);

            // True sets and false clears every bit in the mask together.
            set => data = value ? data | mask : data & ~mask;
        }

    }
}
