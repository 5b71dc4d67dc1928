/*
 * Carries a machine's BIOS, disk, drive serial, CPU and machine identifiers together with license
 * file text as one settable data object.
 */
namespace LicensingTestApp.Helper
{
    public class ActivationInfo
    {
        #region Properties

        public string BiosId { get; set; }
        public string DiskId { get; set; }
        public string HdSerial { get; set; }
        public string CpuId { get; set; }
        public string MachineId { get; set; }
        public string LicenseFileContent { get; set; }
        #endregion // Properties
    }
}
