/*
 * Word-wise counterpart of PlcMemoryBase: Memory holds 16-bit words, MaxPlcMemoryWords is 32768
 * words, which is 65536 bytes, and BitsHaveByteAddresses is a stored flag.
 */
using System.Collections.Generic;

namespace Dorrerix.SpsVisu.Ui.PlcOperandsAndDevices
{
    public class PlcMemoryBaseWordOriented
    {

        private const uint MaxPlcMemoryWords = 32768;

        private List<ushort> _memory;
        public List<ushort> Memory { get { return _memory; } set { _memory = value; } }

        private bool _bitsHaveByteAddresses;
        public bool BitsHaveByteAddresses { get { return _bitsHaveByteAddresses; } set { _bitsHaveByteAddresses = value; } }

    }
}
