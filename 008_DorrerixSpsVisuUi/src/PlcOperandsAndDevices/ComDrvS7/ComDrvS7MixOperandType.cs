/*
 * Operand kinds with explicit fixed values, so reordering keeps each value; 0 matches no member.
 */
namespace Dorrerix.SpsVisu.Ui.PlcOperandsAndDevices.ComDrvS7
{
    public enum ComDrvS7MixOperandType
    {
        MixInput = 0x1101,
        MixOutput = 0x2101,
        MixFlag = 0x101,
        MixTimer = 0x5401,
        MixCounter = 0x6401,
        MixDbData = 0x7101
    }
}
