// Cloud connector to the cloud licence server (a PHP/MySQL web service). That server is not part of
// this project and cannot be reached from it, so this connector refuses every request: each call
// returns an unsuccessful CloudResult with the connection closed, and no licence is ever granted.
using System.Collections.Generic;

namespace Dorrerix.Licensing
{
    public partial class MySqlPhpCloudLicense
    {
        /// <summary>
        /// One text serves both as LastGetResponseException and as the AdditionalInformation of
        /// every refused result, so a caller reading either one sees the same message.
        /// </summary>
        private const string ServerNotAvailable = "The cloud licence server is not available.";

        /// <summary>
        /// Only the name is stored. Nothing connects here, and no server address is taken or kept.
        /// </summary>
        public MySqlPhpCloudLicense(string softwareName)
        {
            SoftwareName = softwareName;
        }

        /// <summary>
        /// Answer to every request: refused, connection closed.
        /// </summary>
        private static CloudResult Refused()
        {
            // Refused is static, so LastGetResponseException must be a static member. The text is
            // therefore shared by all instances, not kept per connector.
            LastGetResponseException = ServerNotAvailable;
            // Success false together with ConnectionIsClosed true means a caller that checks only
            // one of the two flags still sees the refusal.
            return new CloudResult { Success = false, ConnectionIsClosed = true, AdditionalInformation = ServerNotAvailable };
        }

        //--- Server Methods ---//
        public CloudResult CloudConnectToLicenseServer() => Refused();

        public void CloudCloseLicenseServer()
        {
            // No connection is ever opened, so there is nothing to close.
        }

        //--- base Methods ---//
        public CloudResult CloudGetInfoAboutSerialNumber(string serial) => Refused();

        //--- machine locked Methods ---//
        public CloudResult CloudExistsActivation(string pcFingerPrint, ulong serialId, out ulong idOfActivation)
        {
            // C# requires each out parameter to be set before returning, so 0 is handed back as
            // the activation id alongside the failed result.
            idOfActivation = 0;
            return Refused();
        }

        /// <summary>
        /// No activation is stored, and the email, fingerprint and other arguments are not read.
        /// </summary>
        public CloudResult CloudInsertActivation(ulong serNrId, string email, string systemFingerPrint, string creator, string description, bool isEnglish) => Refused();

        public CloudResult CloudDeleteActivation(ulong id, List<CloudActivation> cloudActivations) => Refused();

        public CloudResult CloudGetAllActivation(ulong serialId, out List<CloudActivation> allActivations, string systemFingerPrint)
        {
            // The list is empty rather than null, so a caller may loop over the result without a
            // null check.
            allActivations = new List<CloudActivation>();
            return Refused();
        }

        //--- sub machine locked Methods ---
        public CloudResult CloudExistsSubActivation(string pcFingerPrint, ulong serialId, ulong subId, out ulong idOfActivation)
        {
            idOfActivation = 0;
            return Refused();
        }

        public CloudResult CloudInsertSubActivation(ulong serNrId, List<SubLicense> selectedSubLicenses, string email, string systemFingerPrint, string creator, string description, bool isEnglish) => Refused();

        public CloudResult CloudDeleteSubActivation(ulong serialId, List<CloudActivation> cloudActivations) => Refused();

        public CloudResult CloudGetAllSubActivations(ulong serialId, out List<CloudActivation> allActivations, string systemFingerPrint)
        {
            allActivations = new List<CloudActivation>();
            return Refused();
        }

        /// <summary>
        /// numberOfSubUser is 0, so a caller counting sub users sees none.
        /// </summary>
        public CloudResult CloudGetNumberOfSubUsers(string serial, ulong subId, out int numberOfSubUser)
        {
            numberOfSubUser = 0;
            return Refused();
        }

        //--- trial Methods ---//
        public CloudResult CloudExistsTrialActivation(string pcSystemId, out ulong idOfActivation, out bool requestWasSuccessful)
        {
            idOfActivation = 0;
            // requestWasSuccessful mirrors Success = false in the returned result, so both report
            // the same failure.
            requestWasSuccessful = false;
            return Refused();
        }

        /// <summary>
        /// Insert and update both refuse, so no trial record is created or changed by this class.
        /// </summary>
        public CloudResult CloudInsertTrialActivation(string prg, string pcSystemId, string machineInfo) => Refused();

        public CloudResult CloudUpdateTrialActivation(string prg, string pcSystemId, string machineInfo) => Refused();

        //--- BlockedUsers Methods ---//
        public CloudResult CloudGetAllBlockedUser(ulong serialId, out List<BlockedUser> allUsers)
        {
            allUsers = new List<BlockedUser>();
            return Refused();
        }

        public CloudResult CloudDeleteAllBlockedUser(ulong serialId) => Refused();

        public CloudResult CloudInsertBlockedUser(ulong serialId, string serNr, BlockedUser user) => Refused();

        //--- passwords ---//
        public CloudResult CloudWritePasswords(ulong serNrId, string newAdminPassword, string newAdditionalPassword) => Refused();

        //--- floating + shared Methods ---//
        public CloudResult CloudGetNumberOfDifferentInstances(string serial, out UserInstance[] userInstances, out int cntOwnInstances, out int cntDifferentInstances)
        {
            // The empty array and zero counts keep every out value usable; a loop over
            // userInstances runs zero times.
            userInstances = new UserInstance[0];
            cntOwnInstances = 0;
            cntDifferentInstances = 0;
            return Refused();
        }

        public CloudResult CloudGetMySqlIdLiveUser(out ulong idLiveUser, string pcFingerPrintString)
        {
            idLiveUser = 0;
            return Refused();
        }

        public CloudResult CloudInsertUserInstance(string pcFingerPrintString, ulong subId) => Refused();

        public CloudResult CloudUpdateLiveUsers() => Refused();

        public CloudResult CloudDeleteOldUsers() => Refused();

        /// <summary>
        /// The optional subId, 0 by default, is not read, so every call gets the same refusal
        /// whatever the value.
        /// </summary>
        public CloudResult CloudDeleteInstance(ulong subId = 0) => Refused();

        //--- shared Methods ---//
        public CloudResult CloudWriteStartupInfoToSerial(SerNrInfo serNrInfo) => Refused();

        /// <summary>
        /// The overload that also takes appVersion behaves like the one above and writes nothing.
        /// </summary>
        public CloudResult CloudWriteStartupInfoToSerial(SerNrInfo serNrInfo, string appVersion) => Refused();
    }
}
