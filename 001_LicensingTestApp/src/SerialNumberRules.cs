using Dorrerix.Licensing;
using System;

namespace LicensingTestApp
{
    /// <summary>
    /// Rule of MainWindow.IsSerialValid, kept apart from the window so that it runs without a UI.
    /// </summary>
    internal static class SerialNumberRules
    {
        /// <summary>
        /// A serial number is valid once the licence server has confirmed it: the serial number
        /// info it sent is for this number, which exists, is not locked and has no licence error.
        /// Without an answer of the server no serial number is valid.
        /// </summary>
        internal static bool IsSerialValid(string serialNumber, SerNrInfo serNrInfo)
        {
            return !string.IsNullOrWhiteSpace(serialNumber)
                   && serNrInfo != null
                   && serNrInfo.SerNrExists
                   && !serNrInfo.IsLocked
                   && serNrInfo.LicenseError == LicenseError.NoError
                   && string.Equals(serNrInfo.SerNr?.Trim(), serialNumber.Trim(), StringComparison.OrdinalIgnoreCase);
        }
    }
}
