/*
 * Holds a serial number and cloud password for cloud licence activation, without change
 * notification.
 */
using LicensingTestApp.Utils2;
using Dorrerix.Mvvm;
using Dorrerix.Licensing;

namespace LicensingTestApp
{
    public class ActivateCloudLicenseVm : DorrerixViewModelBase
    {
        public string SerNr { get; set; }

        public string CloudPassword { get; set; }
    }
}
