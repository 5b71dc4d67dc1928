/*
 * Maps each block kind to the byte value that identifies it.
 */
namespace Dorrerix.Utils
{
    public enum Mc7BlockByteKennung
    {
        OB = 0x08,
        DB = 0x0A,
        FC = 0x0C,
        FB = 0x0E,
        SFC = 0x0D,
        SFB = 0x0F,
        SDB = 0x0B,
        UDT = 0xAA
    }
}
