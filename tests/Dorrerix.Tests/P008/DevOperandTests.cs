/*
 * Checks the static operand tables of two PLC families for order, names in both languages and bit
 * widths, plus the flag masks of BitVector64 and the implicit short conversions of S7AnalogType.
 */
using System.Linq;
using Dorrerix.SpsVisu.Ui.PlcOperandsAndDevices;
using Dorrerix.SpsVisu.Ui.PlcOperandsAndDevices.PlcSim12001500;
using Dorrerix.SpsVisu.Ui.PlcOperandsAndDevices.S7AG;
using Xunit;

namespace Dorrerix.Tests
{
    /// <summary>
    /// Operand lists, BitVector64 and the S7 analog type.
    /// </summary>
    public class DevOperandTests
    {
        [Fact]
        public void S7AgOperandListHoldsInputsThenOutputsWidestFirst()
        {
            // Init fills the static ExistingPlcOperandList, so the list is read only after it.
            ExistingS7AgOperandTypes.Init();
            var list = ExistingS7AgOperandTypes.ExistingPlcOperandList;

            Assert.Equal(new[] { "ID", "IW", "IB", "I", "QD", "QW", "QB", "Q" }, list.Select(o => o.OpStrEnglish));
            Assert.Equal(new[] { "ED", "EW", "EB", "E", "AD", "AW", "AB", "A" }, list.Select(o => o.OpStrGerman));
            Assert.Equal(new byte[] { 32, 16, 8, 1, 32, 16, 8, 1 }, list.Select(o => o.SizeBits));
            Assert.Equal(4, list.Count(o => o.OperandType == PlcOperandTypes.Output));
        }

        [Fact]
        public void PlcSim1500OperandListAdds64BitOperandsAndInitDoesNotDuplicate()
        {
            // Init runs twice: the list must still hold ten entries, so a second call must not
            // append the operands again.
            ExistingPlcSim1500OperandTypes.Init();
            ExistingPlcSim1500OperandTypes.Init();
            var list = ExistingPlcSim1500OperandTypes.ExistingPlcOperandList;

            Assert.Equal(10, list.Count);
            Assert.Equal(new[] { "IL", "QL" }, list.Where(o => o.SizeBits == 64).Select(o => o.OpStrEnglish));
            Assert.Equal(new[] { "EL", "AL" }, list.Where(o => o.SizeBits == 64).Select(o => o.OpStrGerman));
        }

        [Fact]
        public void BitVector64FlagsUseTheWholeMask()
        {
            var v = new BitVector64();
            // Setting a mask sets all of its bits, here bit 4 and bit 32.
            v[0x0000_0001_0000_0010L] = true;
            Assert.Equal(0x0000_0001_0000_0010L, v.Data);
            Assert.True(v[0x10L | 0x4L]);   // any bit of the mask is enough
            Assert.False(v[0x4L]);
            // Clearing a mask clears only its own bits, leaving 0x10.
            v[0x0000_0001_0000_0000L] = false;
            Assert.Equal(0x10L, v.Data);
        }

        [Fact]
        public void S7AnalogTypeKeepsTheShortValue()
        {
            // The type converts implicitly from and to short, and the round-tripped value equals
            // MinValue.
            S7AnalogType analog = (short)-27648;
            short back = analog;
            Assert.Equal(S7AnalogType.MinValue, back);
        }
    }
}
