/*
 * Lists the device kinds; None is first, so it is value 0 and the default for an unset field.
 */
namespace Dorrerix.SpsVisu.Ui.PlcOperandsAndDevices
{
    public enum PlcDeviceTypes
    {
        None,
        InternMemoryDevice,
        S7PlcDevice,
        PlcSimMemoryCardDevice,
        PlcSim1500Mem,
        S7Ag,
        ComDrvS7,
        PlcSim300,
        PlcSimAdv,
        OpcUa,
        S7AgDebug,
        FluidSimOpcDa
    }
}
