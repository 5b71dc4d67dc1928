/*
 * Wraps a list of used byte addresses, null until assigned.
 */
using System.Collections.Generic;

namespace Dorrerix.SpsVisu.Ui.PlcOperandsAndDevices
{
    public class UsedMemory
    {
        public List<UsedByteAddress> UsedByteAddressList;
    }
}
