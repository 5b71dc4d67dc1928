/*
 * Lists three connection kinds; TcpIpDirect, value 0, is the default.
 */
namespace Dorrerix.SpsVisu.Ui.PlcOperandsAndDevices.ComDrvS7
{
    public enum ComDrvS7ConnectionType
    {
        TcpIpDirect,
        NetLinkPro,
        SimaticNet
    }
}
