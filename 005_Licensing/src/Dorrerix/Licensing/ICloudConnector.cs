/*
 * Contract for talking to the cloud license server: connection lifetime, serial number lookups,
 * whole and sub-license activations, trial records, blocked users, passwords and live instances of
 * floating or shared licenses. Every operation except closing reports its outcome as a
 * CloudResult, and queries hand their data back through out parameters. Implementations carry the
 * serial number info, software name, generated password and license manager as settable
 * properties.
 */
using System.Collections.Generic;

namespace Dorrerix.Licensing
{
    public interface ICloudConnector
    {
        SerNrInfo SerNrInfo { get; set; }
        /// <summary>
        /// Name of Software
        /// </summary>
        string SoftwareName { get; set; }
        /// <summary>
        /// Password for login
        /// </summary>
        string GeneratedPw { get; set; }
        /// <summary>
        /// LicenseManager
        /// </summary>
        DorrerixLicenseManagerV2 LicenseManager { get; set; }


        //--- Server Methods ---//
        CloudResult CloudConnectToLicenseServer();
        /// <summary>
        /// The only member returning void, so closing the server session reports no outcome to the
        /// caller.
        /// </summary>
        void CloudCloseLicenseServer();


        //--- base Methods ---//
        CloudResult CloudGetInfoAboutSerialNumber(string serial);


        //--- machine locked Methods ---//
        CloudResult CloudExistsActivation(string pcFingerPrint, ulong serialId, out ulong idOfActivation);
        CloudResult CloudInsertActivation(
            ulong serNrId,
            string email,
            string systemFingerPrint,
            string creator,
            string description,
            bool isEnglish);
        /// <summary>
        /// Takes the caller's activation list along with the id of the activation to delete.
        /// </summary>
        CloudResult CloudDeleteActivation(ulong id, List<CloudActivation> cloudActivations);
        CloudResult CloudGetAllActivation(ulong serialId, out List<CloudActivation> allActivations, string systemFingerPrint);


        //--- sub machine locked Methods ---
        CloudResult CloudExistsSubActivation(string pcFingerPrint, ulong serialId, ulong subId, out ulong idOfActivation);

        /// <summary>
        /// Takes a list of sub-licenses, so one call can cover several selected sub-licenses at
        /// once.
        /// </summary>
        CloudResult CloudInsertSubActivation(
            ulong serNrId,
            List<SubLicense> selectedSubLicenses,
            string email,
            string systemFingerPrint,
            string creator,
            string description,
            bool isEnglish);
        CloudResult CloudDeleteSubActivation(ulong serialId, List<CloudActivation> cloudActivations);
        CloudResult CloudGetAllSubActivations(ulong serialId, out List<CloudActivation> allActivations, string systemFingerPrint);
        CloudResult CloudGetNumberOfSubUsers(string serial, ulong subId, out int numberOfSubUser);


        //--- trial Methods ---//
        CloudResult CloudExistsTrialActivation(string pcSystemId, out ulong idOfActivation, out bool requestWasSuccessful);
        /// <summary>
        /// Insert and update share one argument list, so after CloudExistsTrialActivation a caller
        /// can pick either without rebuilding arguments; that check reports requestWasSuccessful
        /// separately from the found id.
        /// </summary>
        CloudResult CloudInsertTrialActivation(string prg, string pcSystemId, string machineInfo);
        CloudResult CloudUpdateTrialActivation(string prg, string pcSystemId, string machineInfo);


        //--- BlockedUsers Methods ---//
        CloudResult CloudGetAllBlockedUser(ulong serialId, out List<BlockedUser> allUsers);
        CloudResult CloudDeleteAllBlockedUser(ulong serialId);
        /// <summary>
        /// Takes both the numeric serial id and the serial string together with the user to block.
        /// </summary>
        CloudResult CloudInsertBlockedUser(ulong serialId, string serNr, BlockedUser user);


        //--- passwords ---//
        /// <summary>
        /// new password for Admin PW
        /// </summary>
        CloudResult CloudWritePasswords(ulong serNrId, string newAdminPassword, string newAdditionalPassword);


        //--- floating + shared Methods ---//
        CloudResult CloudGetNumberOfDifferentInstances(string serial, out UserInstance[] userInstances, out int cntOwnInstances, out int cntDifferentInstances);
        CloudResult CloudGetMySqlIdLiveUser(out ulong idLiveUser, string pcFingerPrintString);
        CloudResult CloudInsertUserInstance(string pcFingerPrintString, ulong subId);
        CloudResult CloudUpdateLiveUsers();
        CloudResult CloudDeleteOldUsers();
        /// <summary>
        /// subId defaults to 0, so callers that omit it pass 0.
        /// </summary>
        CloudResult CloudDeleteInstance(ulong subId = 0);

        
        //--- shared Methods ---//
        CloudResult CloudWriteStartupInfoToSerial(SerNrInfo serNrInfo);
        /// <summary>
        /// Overload that also passes appVersion; the single-argument form above sends none.
        /// </summary>
        CloudResult CloudWriteStartupInfoToSerial(SerNrInfo serNrInfo, string appVersion);
    }
}
