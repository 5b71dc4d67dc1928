/*
 * Error codes for license checks, cloud access and license file handling.
 */
namespace Dorrerix.Licensing
{
    public enum LicenseError
    {
        /// <summary>
        /// NoError is the first member, so its value is 0 and equals default(LicenseError); later
        /// members count up by one, so inserting one shifts every value after it.
        /// </summary>
        NoError,
        ConnectionLost,
        LicenseServerNotResponding,
        SerialNumberNotFoundInCloud,
        TooManyLicensesAreRunning,
        IsLocked,
        LicenseIsExpired,
        ErrorReadingSerialNumber,
        ErrorWritingUserInstance,
        TooManyInstancesAreRunning,
        LicenseFileNotFound,
        LicenseInvalidSystemHasChanged,
        FoundNoActivationForThisPcInCloud,
        LicenseFileAccessError,
        CantConnectLicenseServer,
        ErrorReadingFromCloud,
        NoFreeActiationsLeft,
        LicenseFileWriteError,
        ErrorCloudActivate,
        ErrorActivateThisMachine,
        ErrorCloudDeactivate,
        LicenseFileDecryptError,
        LicenseFileContentInvalidError,
        LicenseFileNotInstalledProperly,
        InternetConnectionIsNeededToStart
    }
}
