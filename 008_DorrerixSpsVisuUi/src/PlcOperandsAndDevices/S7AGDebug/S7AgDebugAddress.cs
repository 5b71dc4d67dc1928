/*
 * Six memory areas; InputP, first, is the default value 0.
 */
namespace Dorrerix.SpsVisu.Ui.PlcOperandsAndDevices.S7AGDebug
{
    public enum S7AgDebugAddress
    {
        InputP,
        OutputP,
        Input,
        Output,
        Flag,
        Data
    }
}
