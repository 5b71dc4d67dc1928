/*
 * Holds a serial number with its SerNrInfo, and an admin password with a visibility flag, as
 * auto-properties without change notification.
 */
using LicensingTestApp.Utils2;
using Dorrerix.Mvvm;
using Dorrerix.Licensing;

namespace LicensingTestApp
{
    public class SerNrInputDlgVm : DorrerixViewModelBase
    {
        private string _serialNumber;
        private string _adminPassword;
        private bool _isAdminPasswordVisible;
        private SerNrInfo _serNrInfo;

        public SerNrInfo SerNrInfo { get; set; }

        public string SerialNumber { get; set; }

        public bool IsAdminPasswordVisible { get; set; }

        public string AdminPassword { get; set; }
    }
}
