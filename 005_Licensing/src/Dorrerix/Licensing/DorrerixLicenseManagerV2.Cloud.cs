using Dorrerix.Utils;
using System;
using System.IO;
using System.Windows.Threading;

namespace Dorrerix.Licensing
{
    public partial class DorrerixLicenseManagerV2
    {
        /// <summary>
        /// Version of the licensing library.
        /// </summary>
        public static string Version { get; } = typeof(DorrerixLicenseManagerV2).Assembly.GetName().Version.ToString();

        private DispatcherTimer _cloudLicenseTimer;

        /// <summary>
        /// The connector shares this manager's SerNrInfo, so what it reads about a serial number
        /// lands there. The cloud licence file goes to the user's DORRERIX-Software folder unless
        /// PathOfCreatedLicenseFile is set elsewhere.
        /// </summary>
        public DorrerixLicenseManagerV2(ICloudConnector cloud, string softwareName)
        {
            Cloud = _cloud = cloud;
            SerNrInfo = new SerNrInfo { SoftwareName = softwareName, InstanceId = Guid.NewGuid() };
            cloud.SerNrInfo = SerNrInfo;
            _createLicenseDefaultPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "DORRERIX-Software", softwareName);
            PathOfCreatedLicenseFile = Path.Combine(_createLicenseDefaultPath, "CloudLicense.xml");
        }

        public void SetWebClient(MyWebClient myWebClient)
        {
            MyWebClient = _myWebClient = myWebClient;
        }

        /// <summary>
        /// Asks the cloud about the serial number and writes the cloud licence file only when the
        /// cloud knows the serial and, where the serial demands one, modCode is its additional
        /// password. Nothing is written while the cloud refuses.
        /// </summary>
        public void CreateCloudLicenseFile(string serNr, string modCode, out bool serNrValid, out bool modCodeValid, out bool centralLicensePassword)
        {
            serNrValid = false;
            modCodeValid = false;
            centralLicensePassword = false;
            CloudResult result = Cloud.CloudGetInfoAboutSerialNumber(serNr);
            if (!result.Success)
            {
                SerNrInfo.LicenseError = LicenseError.ErrorReadingFromCloud;
                return;
            }
            serNrValid = SerNrInfo.SerNrExists;
            if (!serNrValid)
            {
                SerNrInfo.LicenseError = LicenseError.SerialNumberNotFoundInCloud;
                Notify(DorrerixLicenseNotifyType.CloudLicenseSerialIdNotFound, serNr);
                return;
            }
            centralLicensePassword = SerNrInfo.SerNrAdditionalPasswortEnable;
            modCodeValid = IsAdditionalPasswordValid(modCode);
            if (!modCodeValid)
            {
                Notify(DorrerixLicenseNotifyType.CloudLicenseAdditionalPasswordWrong, serNr);
                return;
            }
            var data = new CloudLicenseData { SerNrId = SerNrInfo.Id, SerNr4 = serNr, Password = modCode };
            Directory.CreateDirectory(Path.GetDirectoryName(PathOfCreatedLicenseFile));
            if (!Serialize.WriteXmlFileFromObject(PathOfCreatedLicenseFile, data, out _))
                SerNrInfo.LicenseError = LicenseError.LicenseFileWriteError;
        }

        public bool IsCloudLicenseFileExist()
        {
            return File.Exists(PathOfCreatedLicenseFile);
        }

        /// <summary>
        /// True when the serial demands no additional password or password is that password.
        /// </summary>
        public bool IsAdditionalPasswordValid(string password)
        {
            return !SerNrInfo.SerNrAdditionalPasswortEnable || password == SerNrInfo.SerNrAdditionalPasswort;
        }

        /// <summary>
        /// True only when the cloud licence file exists and the cloud confirms its serial number:
        /// known, same id, the file's password where the serial demands one, not locked, not expired, a free licence left, and this instance
        /// registered. Any refusal of the cloud gives false.
        /// </summary>
        public bool GetCloudAccessData(out ulong cloudInstanceCount, out bool denyMultipleInstance, out bool licenseExpired)
        {
            cloudInstanceCount = 0;
            denyMultipleInstance = false;
            licenseExpired = false;
            if (!IsCloudLicenseFileExist())
            {
                SerNrInfo.LicenseError = LicenseError.LicenseFileNotFound;
                return false;
            }
            _cloudLicenseData = Serialize.ReadXmlFileFromObject(PathOfCreatedLicenseFile, new CloudLicenseData(), out _);
            if (_cloudLicenseData == null)
            {
                SerNrInfo.LicenseError = LicenseError.LicenseFileContentInvalidError;
                return false;
            }
            CloudResult result = Cloud.CloudConnectToLicenseServer();
            if (result.Success)
                result = Cloud.CloudGetInfoAboutSerialNumber(_cloudLicenseData.SerNr4);
            if (!result.Success)
            {
                SerNrInfo.LicenseError = LicenseError.CantConnectLicenseServer;
                Notify(DorrerixLicenseNotifyType.CloudLicenseNoInternetAtStart, result.AdditionalInformation);
                return false;
            }
            if (!SerNrInfo.SerNrExists || SerNrInfo.Id != _cloudLicenseData.SerNrId)
            {
                SerNrInfo.LicenseError = LicenseError.SerialNumberNotFoundInCloud;
                Notify(DorrerixLicenseNotifyType.CloudLicenseSerialIdWrong, _cloudLicenseData.SerNr4);
                return false;
            }
            if (!IsAdditionalPasswordValid(_cloudLicenseData.Password))
            {
                Notify(DorrerixLicenseNotifyType.CloudLicenseAdditionalPasswordWrong, _cloudLicenseData.SerNr4);
                return false;
            }
            if (SerNrInfo.IsLocked)
            {
                SerNrInfo.LicenseError = LicenseError.IsLocked;
                return false;
            }
            licenseExpired = SerNrInfo.LicenseValidUntil < (SerNrInfo.ServerTime ?? DateTime.Now);
            if (licenseExpired)
            {
                SerNrInfo.LicenseError = LicenseError.LicenseIsExpired;
                return false;
            }
            denyMultipleInstance = SerNrInfo.MaxLocalInstanz == 1;
            result = Cloud.CloudGetNumberOfDifferentInstances(SerNrInfo.SerNr, out _, out _, out int cntDifferentInstances);
            cloudInstanceCount = (ulong)cntDifferentInstances;
            if (!result.Success || cntDifferentInstances >= SerNrInfo.NumberOfLicenses)
            {
                SerNrInfo.LicenseError = LicenseError.TooManyLicensesAreRunning;
                Notify(DorrerixLicenseNotifyType.CloudLicenseNoFreeLicenses, result.AdditionalInformation);
                return false;
            }
            if (!Cloud.CloudInsertUserInstance(SerNrInfo.InstanceId.ToString(), 0).Success)
            {
                SerNrInfo.LicenseError = LicenseError.ErrorWritingUserInstance;
                return false;
            }
            SerNrInfo.LicenseError = LicenseError.NoError;
            return true;
        }

        /// <summary>
        /// Starts the periodic cloud check for a serial number of this program (one that starts
        /// with prgSerNr); a serial of another program is reported, gets no timer and gives false.
        /// </summary>
        public bool CreateTimerForCloudLicense(string prgSerNr)
        {
            if (SerNrInfo.SerNr == null || !SerNrInfo.SerNr.StartsWith(prgSerNr, StringComparison.OrdinalIgnoreCase))
            {
                Notify(DorrerixLicenseNotifyType.CloudLicenseSerNrFromOtherSoftware, SerNrInfo.SerNr);
                return false;
            }
            _cloudLicenseTimer?.Stop();
            int seconds = SerNrInfo.CheckLicensePeriodicallyIntervalInSeconds > 0 ? SerNrInfo.CheckLicensePeriodicallyIntervalInSeconds : 60;
            _cloudLicenseTimer = new DispatcherTimer { Interval = TimeSpan.FromSeconds(seconds) };
            _cloudLicenseTimer.Tick += (sender, e) => CheckCloudLicense();
            _cloudLicenseTimer.Start();
            return true;
        }

        /// <summary>
        /// One periodic check: refreshes this instance in the cloud. Each failed check in a row
        /// escalates the notice from info to warning to closing the application; the first
        /// success after a failure reports the connection back.
        /// </summary>
        internal void CheckCloudLicense()
        {
            if (_isBusy)
                return;
            _isBusy = true;
            try
            {
                CloudResult result = Cloud.CloudUpdateLiveUsers();
                if (result.Success)
                {
                    if (_inetConnectionStatus != INET_CONNECTED)
                        Notify(DorrerixLicenseNotifyType.CloudLicenseInternetConnectionIsBack, null);
                    _inetConnectionStatus = INET_CONNECTED;
                    return;
                }
                _inetConnectionStatus++;
                var type = _inetConnectionStatus == 1 ? DorrerixLicenseNotifyType.CloudLicenseInternetConnectionLostInfo
                    : _inetConnectionStatus == 2 ? DorrerixLicenseNotifyType.CloudLicenseInternetConnectionLostWarning
                    : DorrerixLicenseNotifyType.CloudLicenseInternetConnectionLostErrorCloseApp;
                Notify(type, result.AdditionalInformation);
            }
            finally
            {
                _isBusy = false;
            }
        }

        private void Notify(DorrerixLicenseNotifyType type, string additionalInformations)
        {
            OnDorrerixLicenseNotifyEvent?.Invoke(this, new DorrerixLicenseNotifyEventArgs { Type = type, AdditionalInformations = additionalInformations });
        }
    }
}
