/*
 * Tests pin down the string and bit helpers in StringUtils and BitUtils. These cover address
 * parsing, text cleanup and search, number and version parsing, and duration text. They also cover
 * byte and word access in either byte order, and copying a packed struct to and from a byte array.
 */
using System.Runtime.InteropServices;
using Dorrerix.Utils;
using Xunit;

namespace Dorrerix.Tests;

public class StringUtilsTests
{
    [Theory]
    [InlineData("DB5.3", 5, 3)]
    [InlineData("M10.7", 10, 7)]
    [InlineData("5.3", 5, 3)]
    [InlineData("MW20", 20, 0)]
    public void ByteBitAddressFromString(string address, int byteAddress, int bitAddress)
    {
        // Letters before the number are skipped. The part before the dot is the byte, the part
        // after it is the bit, and without a dot the bit is 0.
        Assert.True(StringUtils.GetByteBitAddressFromString(address, out var b, out var bit));
        Assert.Equal((byteAddress, bitAddress), (b, bit));
    }

    [Fact]
    public void ByteBitAddressWithoutNumberFails()
    {
        Assert.False(StringUtils.GetByteBitAddressFromString("DB.x", out _, out _));
    }

    [Fact]
    public void TextHelpers()
    {
        // Tabs are removed as well as spaces.
        Assert.Equal("Seite1von3", StringUtils.RemoveSpaces(" Seite 1\tvon 3 "));
        Assert.True(StringUtils.OnlyDigitsInString("0815"));
        Assert.False(StringUtils.OnlyDigitsInString("08a15"));
        Assert.True(StringUtils.GetFirstIntegerInString("Step 12a", out int n));
        Assert.Equal(12, n);
        Assert.True(StringUtils.GetFirstIntegerInString("S7", out n));
        Assert.Equal(7, n);
        Assert.False(StringUtils.GetFirstIntegerInString("none", out _));
        Assert.Equal("DB", StringUtils.InitialStringTillDigit("DB12"));
        // Index 1 is the opening bracket, and its match in "f(a(b))" is at 6. An unmatched bracket
        // gives 0.
        Assert.Equal(6, StringUtils.GetPositionOfCloseBracket("f(a(b))", 1, '(', ')'));
        Assert.Equal(0, StringUtils.GetPositionOfCloseBracket("f(a(b)", 1, '(', ')'));
        Assert.Equal("x", StringUtils.GetTokenInXml("a", "<r><a>x</a></r>"));
        // A missing element gives the fixed text __not_found.
        Assert.Equal("__not_found", StringUtils.GetTokenInXml("b", "<r><a>x</a></r>"));
        Assert.True(StringUtils.VersionStringToInt16("1.2.3", out int v));
        // The digits are joined, so "1.2.3" becomes 123.
        Assert.Equal(123, v);
        Assert.False(StringUtils.VersionStringToInt16("1.x", out _));
        Assert.Equal(2, StringUtils.GetNumberOfCharacter("a.b.c", '.'));
        // With both flags false, "Step1" matches despite the capital and although it is inside a
        // word. With both true, the "step" inside "stepX" is left alone.
        Assert.Equal("S1 S2", StringUtils.SearchAndReplace("Step1 step2", "step", "S", false, false));
        Assert.Equal("stepX S", StringUtils.SearchAndReplace("stepX step", "step", "S", true, true));
    }

    [Theory]
    [InlineData("aaaa", "aa", 2)]
    [InlineData("ABC", "abc", 1)]
    [InlineData("abc", "x", 0)]
    [InlineData("abc", "", 0)]
    public void CountOfSubStringIgnoresCase(string str, string sub, int count)
    {
        // Matches do not overlap, so "aaaa" holds "aa" twice, and an empty search string counts 0.
        Assert.Equal(count, StringUtils.CountOfSubString(str, sub));
    }

    [Theory]
    [InlineData("1.5", 1.5)]
    [InlineData("1,5", 1.5)]
    [InlineData("1.234,5", 1234.5)]
    [InlineData("abc", 0)]
    public void GetDoubleAcceptsDotOrComma(string text, double value)
    {
        // When both separators appear, as in "1.234,5", the dot is taken as a thousands separator.
        // Unparsable text gives 0.
        Assert.Equal(value, StringUtils.GetDouble(text));
    }

    [Theory]
    [InlineData(3723004u, "1h 2m 3s 4ms")]
    [InlineData(3600000u, "1h")]
    [InlineData(61000u, "1m 1s 0ms")]
    [InlineData(999u, "999ms")]
    public void DurationShortString(uint ms, string text)
    {
        // 3723004 ms is 3600000 + 120000 + 3000 + 4, which gives 1h 2m 3s 4ms. An exact hour
        // prints only "1h", while 61000 keeps "0ms".
        Assert.Equal(text, StringUtils.GetDurationShortString(ms));
    }

    [Fact]
    public void GeneratePasswordStartsWithCapital()
    {
        var pw = StringUtils.GeneratePassword(12);
        Assert.Equal(12, pw.Length);
        Assert.True(char.IsUpper(pw[0]));
    }
}

public class BitUtilsTests
{
    /// <summary>
    /// Pack = 1 leaves no padding between the short and the int, so the struct takes 6 bytes rather
    /// than 8.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    struct Header
    {
        public short Nr;
        public int Size;
    }

    [Fact]
    public void BitsBytesAndWords()
    {
        Assert.True(BitUtils.GetBit(0x8, 3));
        Assert.Equal(0x09, BitUtils.SetBitInByte(0x01, 3));
        Assert.Equal(0x01, BitUtils.ClearBitInByte(0x09, 3));
        // Bit 8 is outside a byte, so the value comes back unchanged.
        Assert.Equal(0x09, BitUtils.ClearBitInByte(0x09, 8));
        Assert.Equal((0x12, 0x34), (BitUtils.HiByte(0x1234), BitUtils.LoByte(0x1234)));
        Assert.Equal((short)0x1234, BitUtils.HiWord(0x12345678));
        Assert.Equal(0x3412, BitUtils.SwapBytes((ushort)0x1234));
        Assert.Equal(new byte[] { 0x12, 0x34 }, BitUtils.GetAsSwappedByteArray((ushort)0x1234));
        // GetWord reads the low byte first, and fewer than two bytes from the offset give 0.
        Assert.Equal(0x1234, BitUtils.GetWord(new byte[] { 0x34, 0x12 }, 0));
        Assert.Equal(0, BitUtils.GetWord(new byte[] { 0x34 }, 0));
        Assert.Equal(0x0807060504030201UL, BitUtils.Get64BitLong(new byte[] { 1, 2, 3, 4, 5, 6, 7, 8 }, 0));
        Assert.Equal("PLC", BitUtils.ByteArrayToString(BitUtils.StringToByteArray("PLC")));
    }

    [Fact]
    public void StructureRoundTrip()
    {
        var bytes = BitUtils.StructureToByteArray(new Header { Nr = 7, Size = 300 });
        Assert.Equal(6, bytes.Length);
        object back = new Header();
        // The struct is boxed in an object passed by ref, so the filled value comes back through
        // back.
        BitUtils.ByteArrayToStructure(bytes, ref back);
        Assert.Equal(300, ((Header)back).Size);
        Assert.Equal(7, ((Header)back).Nr);
    }
}
