/*
 * Sequential struct whose field order fixes its memory layout; the IntPtr fields are 4 or 8 bytes
 * depending on process bitness.
 */
using System;

namespace Dorrerix.SpsVisu.Ui.PlcOperandsAndDevices.PlcSim12001500
{
    public struct SystemInfo
    {
        public ushort ProcessorArchitecture;
        /// <summary>
        /// Private field that keeps PageSize and every later field at its offset; removing it
        /// shifts them all.
        /// </summary>
        ushort reserved;
        public uint PageSize;
        public IntPtr minimumApplicationAddress;
        public IntPtr maximumApplicationAddress;
        public IntPtr ActiveProcessorMask;
        public uint NumberOfProcessors;
        public uint ProcessorType;
        public uint AllocationGranularity;
        public ushort ProcessorLevel;
        public ushort ProcessorRevision;
    }
}
