/*
 * One word address with lists of the bit and byte indexes used in it.
 */
using System.Collections.Generic;

namespace Dorrerix.SpsVisu.Ui.PlcOperandsAndDevices
{
    public class UsedWordAddress
    {
        public int WordAddress;
        public List<int> UsedBitsInWord;
        public List<int> UsedBytesInWord;
    }
}
