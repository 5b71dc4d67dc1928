/*
 * Five PLC models; an unset field holds S71200, the first member.
 */
namespace Dorrerix.SpsVisu.Ui.PlcOperandsAndDevices.ComDrvS7
{
    public enum ComDrvS7PlcType
    {
        S71200,
        S71500,
        S7300,
        S7400,
        SiemensLogo
    }
}
