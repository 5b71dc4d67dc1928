/*
 * Keeps one licence manager and its cloud connector for the whole process and exposes the few
 * licensing steps the UI needs. The static constructor builds both objects and gives the manager a
 * web client that uses proxy settings from a file in the roaming application-data folder, or
 * default settings if that file is missing or unreadable. Command-line arguments can create a
 * cloud licence file. UseCloudLicenseFile activates that file once and reports the serial number
 * to the main view model, and RemoveInstanceIfCloudLicense deletes the cloud instance once. Init
 * must run before either of these two methods because both use the stored view model. A separate
 * server.lic file in the host path supplies a local server address and port.
 */
using Dorrerix.Licensing;
using Dorrerix.SpsVisu.Ui.Views;
using Dorrerix.Utils;
using System;
using System.IO;
using System.Threading.Tasks;

namespace Dorrerix.SpsVisu.Ui
{
    public static class LicenseHelper
    {
        #region Member and Properties
        /// <summary>
        /// Passed to both the cloud connector and the licence manager when the static constructor
        /// runs.
        /// </summary>
        public static string ProgramName = "PLC-Lab Runtime";
        private static MySqlPhpCloudLicense _mySqlConnector;
        private static DorrerixLicenseManagerV2 _licenseManager;
        /// <summary>
        /// Set to true by UseCloudLicenseFile once the cloud timer has started, and cleared again
        /// by RemoveInstanceIfCloudLicense.
        /// </summary>
        public static bool IsCloudLicense;
        /// <summary>
        /// The licence manager's serial-number info (serial number, its type and trial flags).
        /// </summary>
        public static SerNrInfo SerNrInfo => _licenseManager?.SerNrInfo;
        /// <summary>
        /// Makes UseCloudLicenseFile act only once. It is set only after a successful activation,
        /// so a failed attempt can be retried.
        /// </summary>
        private static bool _cloudLicenseFileAlreadyUsed;
        /// <summary>
        /// Serial prefix passed to CreateTimerForCloudLicense.
        /// </summary>
        private static string _prgSerNr = "PLCL";
        /// <summary>
        /// Set by Init. UseCloudLicenseFile and RemoveInstanceIfCloudLicense use it without a null
        /// check.
        /// </summary>
        private static MainViewModelSpsVisu _mainVm;
        /// <summary>
        /// Makes RemoveInstanceIfCloudLicense delete the cloud instance at most once.
        /// </summary>
        private static bool _removed;
        #endregion

        #region Constructor
        /// <summary>
        /// Runs once, before the first use of any member. Every exception is logged and swallowed,
        /// so if construction fails, the fields assigned up to that point remain and later calls
        /// that use a null manager throw.
        /// </summary>
        static LicenseHelper()
        {
            try
            {
                _mySqlConnector = new MySqlPhpCloudLicense(ProgramName);
                _licenseManager = new DorrerixLicenseManagerV2(_mySqlConnector, ProgramName);
                // The connector gets its back reference only here, because the manager needs an
                // existing connector when it is constructed.
                _mySqlConnector.LicenseManager = _licenseManager;
                var myProxyProperties = new ProxyProperties();
                var filepath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "DORRERIX-Software", @"ProxyData.bin");
                if (File.Exists(filepath))
                {
                    var cont = File.ReadAllText(filepath);
                    try
                    {
                        // The file content is read as XML text. If parsing fails, the defaults are
                        // restored so that the web client is still created.
                        myProxyProperties = Serialize.XmlDeserializeFromString<ProxyProperties>(cont);
                        var proxyDataEnabled = myProxyProperties.ProxyDataEnabled;
                    }
                    catch (Exception)
                    {
                        myProxyProperties = new ProxyProperties();
                    }
                }
                // Always reached unless construction threw earlier, so the manager gets either the
                // loaded proxy settings or the defaults.
                _licenseManager.SetWebClient(new MyWebClient(myProxyProperties));
            }
            catch (Exception ex)
            {
                LoggerU.LogMessage(LoggerU.LogType.Exception, "Exception Init License Manager:" + ex.Message);
            }
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Must be called before UseCloudLicenseFile and RemoveInstanceIfCloudLicense.
        /// </summary>
        public static void Init(MainViewModelSpsVisu vm)
        {
            _mainVm = vm;
        }

        /// <summary>
        /// Only the test is upper-cased, so the value keeps its case: "sernr=Ab12" gives "Ab12". A
        /// later matching argument overrides an earlier one. A licence file is created only when
        /// both a serial number and CLOUDLICENSE=1 are present. The out flag shows whether a file
        /// exists afterwards, not whether this call created it, and it stays false when an
        /// exception occurs.
        /// </summary>
        public static void ProcessCommandlineArgs(string[] commandLineArgs, out bool cloudLicenseFileWasCreated)
        {
            cloudLicenseFileWasCreated = false;
            try
            {
                string serNr = "";
                bool isCloudLic = false;

                foreach (string commandLineArg in commandLineArgs)
                {
                    string sernr = "SERNR=";
                    if (commandLineArg.ToUpper().Contains(sernr))
                        serNr = commandLineArg.Substring(sernr.Length);
                    if (commandLineArg.ToUpper().Contains("CLOUDLICENSE=1"))
                        isCloudLic = true;
                }

                if (!String.IsNullOrEmpty(serNr) && isCloudLic)
                {
                    LoggerU.LogMessage(LoggerU.LogType.Info, "CreateCloudLicense");
                    CreateCloudLicenseFile(serNr);

                    cloudLicenseFileWasCreated = ExistCloudLicenseFile();
                }
            }
            catch (Exception ex)
            {
                LoggerU.LogMessage(LoggerU.LogType.Error, "ProcessCommandlineArgs:" + ex.Message);
            }
        }

        /// <summary>
        /// Passes an empty second argument and ignores the three validity results, so callers learn
        /// the outcome only through ExistCloudLicenseFile.
        /// </summary>
        private static void CreateCloudLicenseFile(string serNr)
        {
            try
            {
                bool modCodeVaild;
                bool centralLicensePassword;
                bool serNrValid;
                _licenseManager.CreateCloudLicenseFile(serNr, "", out serNrValid, out modCodeVaild, out centralLicensePassword);
            }
            catch (Exception ex)
            {
                LoggerU.LogMessage(LoggerU.LogType.Error, "CreateCloudLicenseFile:" + ex.Message);
            }
        }

        public static bool ExistCloudLicenseFile()
        {
            return _licenseManager.IsCloudLicenseFileExist();
        }

        /// <summary>
        /// Only the return value of GetCloudAccessData matters here; its instance count,
        /// multi-instance and expiry outputs are not read. If the timer cannot be created, the
        /// handler stays attached, IsCloudLicense stays false and the guard is not set.
        /// </summary>
        public static void UseCloudLicenseFile()
        {
            if (_cloudLicenseFileAlreadyUsed)
                return;

            try
            {
                ulong cloudInstanceCount;
                bool denyMultipleInstance;
                bool licenseExpired;
                if (_licenseManager.GetCloudAccessData(out cloudInstanceCount, out denyMultipleInstance, out licenseExpired))
                {
                    // The notify handler is attached before the timer starts so that no event from
                    // the timer is missed. A serial number of another program gives no licence.
                    _licenseManager.OnDorrerixLicenseNotifyEvent += _mainVm.LicenseManager_OnDorrerixLicenseNotifyEvent;
                    if (!_licenseManager.CreateTimerForCloudLicense(_prgSerNr))
                        return;
                    IsCloudLicense = true;
                    // Reads the serial from the manager after the timer is created, then hands it
                    // to the view model.
                    _mainVm.UseSerial(_licenseManager.SerNrInfo.SerNr);
                    _cloudLicenseFileAlreadyUsed = true;
                }
            }
            catch (Exception ex)
            {
                LoggerU.LogMessage(LoggerU.LogType.Error, "UseCloudLicenseFile:" + ex.Message);
            }
        }

        /// <summary>
        /// Does nothing unless a cloud licence is active. After the delete call it awaits 500 ms,
        /// so a caller that awaits this task gets that pause.
        /// </summary>
        public static async Task RemoveInstanceIfCloudLicense()
        {
            if (_removed)
                return;

            if (IsCloudLicense)
            {
                _mainVm.SetStatusbarText("Remove client");
                LoggerU.LogMessage(LoggerU.LogType.Info, "Cloud License: Remove client");
                _licenseManager.Cloud.CloudDeleteInstance(0);
                _removed = true;
                IsCloudLicense = false;
                await Task.Delay(500);
            }
        }

        /// <summary>
        /// Looks for "enable=0" anywhere in the file, ignoring case. Any other content counts as an
        /// active licence. IsLocalServerLicense is only ever set to true here, never reset.
        /// </summary>
        public static bool ServerLicFileAvailable()
        {
            string filePath = Path.Combine(SpsVisuAppGlobalData.HostPath, "server.lic");
            if (File.Exists(filePath))
            {
                string text = File.ReadAllText(filePath);
                if (text.ToLower().Contains("enable=0"))
                    return false;

                IsLocalServerLicense = true;
                return true;
            }

            return false;
        }

        /// <summary>
        /// Written only by ServerLicFileAvailable.
        /// </summary>
        public static bool IsLocalServerLicense;

        /// <summary>
        /// Each line is trimmed and lower-cased, so values come back in lower case: "
        /// Server=PlcHost " gives "plchost". The port defaults to 7777 and a later line overrides
        /// an earlier one. Returns true only if both values are non-empty, so a "port=" line with
        /// nothing after it makes the result false.
        /// </summary>
        public static bool GetServerLicContent(out string serverIp, out string serverPort)
        {
            serverIp = "";
            serverPort = "7777";
            string filePath = Path.Combine(SpsVisuAppGlobalData.HostPath, "server.lic");
            if (File.Exists(filePath))
            {
                var lines = File.ReadAllLines(filePath);
                foreach (var line in lines)
                {
                    string temp = line.ToLower().Trim();
                    if (temp.StartsWith("server="))
                        serverIp = temp.Substring("server=".Length);
                    if (temp.StartsWith("port="))
                        serverPort = temp.Substring("port=".Length);
                }
            }

            return serverIp.Length > 0 && serverPort.Length > 0;
        }

        #endregion
    }
}
