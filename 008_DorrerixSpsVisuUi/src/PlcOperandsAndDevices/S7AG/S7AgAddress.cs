/*
 * Six memory areas; InputP, first, is the default value 0.
 */
namespace Dorrerix.SpsVisu.Ui.PlcOperandsAndDevices.S7AG
{
    public enum S7AgAddress
    {
        InputP,
        OutputP,
        Input,
        Output,
        Flag,
        Data
    }
}
