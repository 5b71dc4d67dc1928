using Dorrerix.Licensing;
using System;
using System.Collections.Generic;
using System.Linq;

namespace LicensingTestApp
{
    /// <summary>
    /// Rules and licence-server requests of MainWindow, kept apart from the window so that they run
    /// without a UI.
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

        /// <summary>
        /// Asks the licence server about a typed serial number, as GetCloudAccessData does, sets the
        /// licence error of the manager's SerNrInfo from the answer and returns the message for the
        /// user. An empty serial number asks nothing and returns null.
        /// </summary>
        internal static string AskLicenseServer(DorrerixLicenseManagerV2 manager, string serialNumber)
        {
            if (string.IsNullOrWhiteSpace(serialNumber))
                return null;
            CloudResult result = manager.Cloud.CloudGetInfoAboutSerialNumber(serialNumber.Trim());
            var info = manager.SerNrInfo;
            info.LicenseError = !result.Success ? LicenseError.CantConnectLicenseServer
                : !info.SerNrExists ? LicenseError.SerialNumberNotFoundInCloud
                : info.IsLocked ? LicenseError.IsLocked
                : info.LicenseValidUntil < (info.ServerTime ?? DateTime.Now) ? LicenseError.LicenseIsExpired
                : LicenseError.NoError;
            if (!result.Success)
                return "Serial number refused: " + result.AdditionalInformation;
            return IsSerialValid(serialNumber, info) ? "Serial number confirmed" : "Serial number not valid: " + info.LicenseError;
        }

        /// <summary>
        /// Removes this machine's activation of the manager's serial number from the licence server.
        /// True only when the server has deleted it; message tells the user the outcome.
        /// </summary>
        internal static bool DeactivateThisMachine(DorrerixLicenseManagerV2 manager, out string message)
        {
            var info = manager.SerNrInfo;
            CloudResult result = manager.Cloud.CloudGetAllActivation(info.Id, out List<CloudActivation> activations, info.SystemFingerPrint);
            var own = activations?.FirstOrDefault(a => a.IsThisMachineActivation);
            if (result.Success)
                result = own == null ? new CloudResult { AdditionalInformation = "no activation of this machine" } : manager.Cloud.CloudDeleteActivation(own.Id, activations);
            message = result.Success ? "Software deactivated" : "Deactivation refused: " + result.AdditionalInformation;
            return result.Success;
        }
    }
}
