/*
 * Lists five machine properties selectable for identification.
 */
namespace Dorrerix.Licensing
{
    public enum MachineIdentification
    {
        IdBios,
        IdMainHd,
        IdInstallDriveSerial,
        IdCpu,
        IdMachineName
    }
}
