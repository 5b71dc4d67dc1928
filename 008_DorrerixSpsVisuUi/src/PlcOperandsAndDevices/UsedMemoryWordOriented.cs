/*
 * Wraps a list of used word addresses, null until assigned.
 */
using System.Collections.Generic;

namespace Dorrerix.SpsVisu.Ui.PlcOperandsAndDevices
{
	public class UsedMemoryWordOriented
	{
		public List<UsedWordAddress> UsedWordAddressList;
	}
}
