/*
 * Holds a PLC memory area as a byte list in Memory; MaxPlcMemoryBytes is ushort.MaxValue, 65535.
 */
using System;
using System.Collections.Generic;

namespace Dorrerix.SpsVisu.Ui.PlcOperandsAndDevices
{
    public class PlcMemoryBase
    {

        private const uint MaxPlcMemoryBytes = ushort.MaxValue;

        private List<byte> _memory;
        public List<byte> Memory { get { return _memory; } set { _memory = value; } }


    }
}
