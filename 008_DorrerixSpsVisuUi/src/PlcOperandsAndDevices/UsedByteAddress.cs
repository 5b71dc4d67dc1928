/*
 * One byte address and the list of bit indexes used in it.
 */
using System.Collections.Generic;

namespace Dorrerix.SpsVisu.Ui.PlcOperandsAndDevices
{
    public class UsedByteAddress
    {
        public int ByteAddress;
        public List<int> UsedBitsInByte;
    }
}
