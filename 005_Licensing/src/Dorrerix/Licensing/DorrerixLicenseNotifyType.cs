/*
 * Enumerates the events the licensing code can report, mostly cloud license outcomes and
 * connection changes, plus activation or deactivation through a license file.
 */
namespace Dorrerix.Licensing
{
    /// <summary>
    /// write a notify into the logger
    /// </summary>
    public enum DorrerixLicenseNotifyType
    {
        /// <summary>
        /// Member values are implicit and count up from zero, so reordering or inserting a member
        /// changes the number any stored value refers to.
        /// </summary>
        CloudLicenseNoInternetAtStart,
        CloudLicenseNoFreeLicenses,
        NowActivatedOverLicenseFile,
        NowDeactivatedOverLicenseFile,
        CloudLicenseSerialIdWrong,
        CloudLicenseRemoteIpAddressInvalid,
        CloudLicenseSerialIdNotFound,
        CloudLicenseExceptionCheckCloudLicense,
        CloudLicenseLoggerInfo,
        CloudLicenseInternetConnectionLostInfo,
        CloudLicenseInternetConnectionLostWarning,
        CloudLicenseInternetConnectionLostErrorCloseApp,
        CloudLicenseInternetConnectionIsBack,
        CloudLicenseSystemIdWrong,
        CloudLicenseSerNrFromOtherSoftware,
        CloudLicenseSerNrIsNotCloudLicense,
        CloudLicensePcInSleepMode,
        CloudLicenseAdditionalPasswordWrong,
        CloudLicenseThisMachineIsBlocked
    }
}
