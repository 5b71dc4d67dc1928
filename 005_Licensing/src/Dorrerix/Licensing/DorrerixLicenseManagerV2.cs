/*
 * Declares the data model for serial-number licensing: proxy settings, activation dialog input,
 * cloud activations and call results, stored cloud license data, sub-licenses and the central
 * SerNrInfo record. In these declarations the members are only events, a delegate,
 * auto-implemented properties, plain fields and one empty constructor, so none of these types
 * holds logic. DorrerixLicenseManagerV2, MySqlPhpCloudLicense and SerNrInfo are partial and refer
 * to one another: the manager's Cloud property holds an ICloudConnector, and MySqlPhpCloudLicense,
 * one such connector, holds LicenseManager and SerNrInfo in turn. XmlIgnore and Serializable
 * markers decide which values are kept when SerNrInfo, SubLicense and CloudLicenseData are
 * serialized.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel;
using Dorrerix.Licensing;
using System.Xml.Serialization;
using LicenseManager.Shared;

namespace Dorrerix.Licensing
{
    /// <summary>
    /// Proxy settings for outgoing connections: credentials, host, port, and a flag saying whether
    /// the proxy data is in use.
    /// </summary>
    public class ProxyProperties : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;
        public string ProxyUser { get; set; }

        public string ProxyPassword { get; set; }

        /// <summary>
        /// An int, so the type does not limit it to the TCP port range of 0 to 65535.
        /// </summary>
        public int ProxyPort { get; set; }

        public string ProxyAddress { get; set; }

        public bool ProxyDataEnabled { get; set; }

        public bool IsUserPasswordSet
        {
            get;
        }

        public bool IsAddressPortSet
        {
            get;
        }
    }

    /// <summary>
    /// Holds what the user enters when activating: the serial number plus customer name, email,
    /// company and a machine description.
    /// </summary>
    public class ActivateDlgData : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;
        public string SerNr { get; set; }

        public string CustomerName { get; set; }

        public string CustomerEmail { get; set; }

        public string CustomerCompany { get; set; }

        public string CustomerMachineDescription { get; set; }
    }

    /// <summary>
    /// One machine and user pair, held as plain data with no change notification.
    /// </summary>
    public class BlockedUser
    {
        public string Machine { get; set; }
        public string User { get; set; }
    }

    /// <summary>
    /// One activation stored in the cloud for a serial number, with the machine fingerprint and
    /// info it was made from.
    /// </summary>
    public class CloudActivation : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Ids here are unsigned 64-bit values, so they can never be negative.
        /// </summary>
        public ulong Id { get; set; }

        public ulong SubId { get; set; }

        /// <summary>
        /// Nullable, so a record with no creation time holds null rather than DateTime.MinValue.
        /// </summary>
        public DateTime? Created { get; set; }

        public ulong SerNrId { get; set; }

        public string SystemFingerPrintLong { get; set; }

        public string Creator { get; set; }

        public string MachineInfo { get; set; }

        public string Name { get; set; }

        public bool IsThisMachineActivation { get; set; }

        public string IsSelected { get; set; }
    }

    /// <summary>
    /// Outcome of a cloud call: Success and Result are separate flags, and an Exception and a
    /// closed-connection flag can be carried alongside them.
    /// </summary>
    public class CloudResult
    {
        public bool Success { get; set; }
        public Exception Exception { get; set; }
        public bool ConnectionIsClosed { get; set; }
        public bool ErrorCode { get; set; }

        /// <summary>
        /// A public field rather than a property, so WPF bindings and other code that reads only
        /// properties will not see it.
        /// </summary>
        public string AdditionalInformation;

        public bool Result { get; set; }
    }

    /// <summary>
    /// Serializable lets runtime serializers that honour the attribute accept it; it carries a
    /// serial number id and text plus two hardware id and password pairs.
    /// </summary>
    [Serializable]
    public class CloudLicenseData
    {
        public ulong SerNrId { get; set; }
        public string SerNr4 { get; set; }
        public string HardwareId { get; set; }
        public string Password { get; set; }
        public string HardwareId2 { get; set; }
        public string Password2 { get; set; }
    }

    /// <summary>
    /// Three independent flags; nothing in this type stops more than one of them from being true at
    /// the same time.
    /// </summary>
    public class CheckCloudLicenseResult
    {
        public bool Success { get; set; }
        public bool NoInternet { get; set; }
        public bool IsBlocked { get; set; }
    }

    /// <summary>
    /// Payload for OnDorrerixLicenseNotifyEvent: a DorrerixLicenseNotifyType plus free text.
    /// </summary>
    public class DorrerixLicenseNotifyEventArgs
    {
        public DorrerixLicenseNotifyType Type { get; set; }
        public string AdditionalInformations { get; set; }
    }

    public partial class DorrerixLicenseManagerV2 : INotifyPropertyChanged
    {
        public MyWebClient MyWebClient { get; set; }

        /// <summary>
        /// Connector for cloud license calls; MySqlPhpCloudLicense implements ICloudConnector and
        /// points back to a manager through its LicenseManager property.
        /// </summary>
        public ICloudConnector Cloud { get; set; }

        /// <summary>
        /// Get-only, so outside code can read the serial number record but cannot replace it.
        /// </summary>
        public SerNrInfo SerNrInfo { get; }

        public string PathOfCreatedLicenseFile { get; set; }

        public event PropertyChangedEventHandler PropertyChanged;
        private string _createLicenseDefaultPath;

        /// <summary>
        /// Handler signature for license notifications: subscribers receive the sender and an args
        /// object with the notify type and text.
        /// </summary>
        public delegate void DorrerixLicenseNotify(object source, DorrerixLicenseNotifyEventArgs e);
        public event DorrerixLicenseNotify OnDorrerixLicenseNotifyEvent;
        /// <summary>
        /// readonly, so it can only be assigned at its declaration or in a constructor.
        /// </summary>
        readonly string _httpApiPw;
        private string _proxySource;

        private bool _isBusy;
        private int _inetConnectionStatus;
        private ICloudConnector _cloud;
        private CloudLicenseData _cloudLicenseData;
        private DateTime? _restartApp;
        /// <summary>
        /// These readonly ints can only be set at declaration or in a constructor, so they stay
        /// fixed for each manager instance once it is built.
        /// </summary>
        private readonly int MIN_TIME_BLOCK_LICENSE_CHECK_IN_MS;
        private readonly int MIN_TIME_REBLOCK_LICENSE_CHECK_IN_MS;
        private readonly int INET_CONNECTED;
        private DorrerixLicenseNotify _dorrerixLicenseNotify;
        private MyWebClient _myWebClient;
        private string _pathOfCreatedLicenseFile;
    }
    public partial class MySqlPhpCloudLicense : ICloudConnector, INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Static, so a single value is shared by every MySqlPhpCloudLicense instance and every
        /// thread; whichever write comes last is what readers see.
        /// </summary>
        public static string LastGetResponseException;

        public string SoftwareName { get; set; }

        public string GeneratedPw { get; set; }

        /// <summary>
        /// Back-reference to the owning manager, which in turn can hold this connector as its
        /// Cloud.
        /// </summary>
        public DorrerixLicenseManagerV2 LicenseManager { get; set; }

        public SerNrInfo SerNrInfo { get; set; }

        private SerNrInfo _sni;

        // Sql Ids
        List<string> _tableNamesList;
        List<string> _tableNamesIdsList;
        string _dbNameNotUsed;
        string _tableName;
        string _tableNameId;
        private DorrerixLicenseManagerV2 _licenseManager;

    }

    

    /// <summary>
    /// Pairs a serial number with a short fingerprint string.
    /// </summary>
    public class SerialInstance
    {

        private string _serial;

        private string _fingerPrintSmall;


        public string Serial { get; set; }

        /// <summary>
        /// For different Versions(Standard, Prof usw).
        /// </summary>
        public string FingerPrintSmall { get; set; }
    }

    /// <summary>
    /// Serializable, and the public parameterless constructor below also lets XmlSerializer create
    /// instances while reading.
    /// </summary>
    [Serializable]
    public class SubLicense
    {
        private ulong _id;
        private ulong _serNrId;
        private string _internName;
        private string _name;
        private DateTime? _created;
        private DateTime? _validUntil;
        private int _numberOfLicenses;
        private bool _isLocked;
        private string _isLockedReason;
        /// <summary>
        /// The explicit 0 matches the default an int field gets anyway.
        /// </summary>
        private int _cntActivations = 0;
        private string _notValidString;
        private bool _notFoundInCloud;

        public SubLicense()
        {

        }

        // Database id
        public ulong Id { get; set; }

        // Sn of license
        public ulong SerNrId { get; set; }

        // Intern Name
        public string InternName { get; set; }

        // For User. Module, Product Feature
        public string Name { get; set; }

        // When created
        public DateTime? Created { get; set; }

        // Sublicense is valid until
        public DateTime? ValidUntil { get; set; }

        public int NumberOfLicenses { get; set; }

        public bool IsLocked { get; set; }

        public string IsLockedReason { get; set; }

        public int CntActivations { get; set; }

        public string NotValidString { get; set; }

        /// <summary>
        /// Lets a sub-license be kept in the list while marked as not present in the cloud.
        /// </summary>
        public bool NotFoundInCloud { get; set; }

        // Only for displaying on thisPC
        public bool IsActivatedOnThisPC;

    }

    public partial class SerNrInfo : INotifyPropertyChanged
    {
        /// <summary>
        /// Holds the sub-licenses of this serial number, each a SubLicense entry.
        /// </summary>
        public List<SubLicense> SubLicenses { get; set; }

        /// <summary>
        /// Get-only, so XmlSerializer skips it even without XmlIgnore.
        /// </summary>
        public bool IsSubLicenseSerialNumber { get; }

       

        private int _countStarts;
        private string _name;
        private LicenseError _licenseError;
        private List<SubLicense> _subLicenses;
        private ulong _id;
        private string _serNr;
        private DateTime? _created;
        private DateTime? _subscriptionValidUntil;
        private string _softwareFeatures;
        private string _userEmailAtFirstActivation;
        private int _numberOfLicenses;
        private DateTime? _licenseValidUntil;
        private int _numberOfExceptions;
        private string _systemFingerPrint;
        private bool _isLocked;
        private string _isLockedReason;
        private string _startupMessage;
        private DateTime? _recentStart;
        private bool _allowVm;
        private int _maxLocalInstanz;
        private int _numberOfActivations;
        private bool _saveExceptions;
        private bool _isOnlineLicense;
        private string _pcMachineName;
        private bool _checkLicensePeriodically;
        private int _checkLicensePeriodicallyIntervalInSeconds;
        private string _serNrAdminPassword;
        private string _serNrAdditionalPasswort;
        private string _checkWhichSystemData;
        private string _machineDescription;
        private string _softwareName;
        private bool _serNrAdminEnable;
        private bool _serNrAdditionalPasswortEnable;
        private Guid _instanceId;
        /// <summary>
        /// A public field without XmlIgnore, so XmlSerializer writes it together with the public
        /// read/write properties.
        /// </summary>
        public ulong MySqlIdLiveUser;
        private int _totalRunningInstances;
        private int _totalRunningLicenses;
        private string _foundUsers;
        private int _countSqlQuery;
        private bool _serNrExists;
        private bool _isTrialSerNr;
        private System.Exception _lastException;
        private DateTime? _serverTime;

        /// <summary>
        /// Get-only, so it is not written to XML and has no setter for other code to use.
        /// </summary>
        public int FreeActivations
        {
            get;
        }
        /// <summary>
        /// XmlIgnore keeps this and the other marked members out of the XML form, so after a
        /// deserialize they hold default values until set again.
        /// </summary>
        [XmlIgnore]
        public bool IsDeactivationProcedureAvailable
        {
            get;
        }

        [XmlIgnore]
        public bool IsActivationProcedureAvailable
        {
            get;
        }

        [XmlIgnore]
        public LicenseError LicenseError { get; set; }


        [XmlIgnore]
        public int CountSqlQuery { get; set; }
        [XmlIgnore]
        public bool SerNrExists { get; set; }

        [XmlIgnore]
        public System.Exception LastException { get; set; }

        /// <summary>
        /// Get-only and marked XmlIgnore, so its value is never written to or read from XML.
        /// </summary>
        [XmlIgnore]
        public bool SerNrAdminPasswordExits { get; }

        [XmlIgnore]
        public DateTime? ServerTime { get; set; }

        [XmlIgnore]
        public bool IsLocalServerSerNr { get; }

        [XmlIgnore]
        public bool IsCloudServerSerNr { get; }

        [XmlIgnore]
        public bool HigherSecurityRequired { get; }

        [XmlIgnore]
        public bool IsTrialSerNr { get; set; }

        /// <summary>
        /// SerNr id in db. 
        /// </summary>
        public ulong Id { get; set; }

        /// <summary>
        /// Serial number
        /// </summary>
        public string SerNr { get; set; }



        /// <summary>
        /// When created the SerNr in cloud
        /// </summary>
        public DateTime? Created { get; set; }

        /// <summary>
        /// Software update service updates and other services are valid until.
        /// </summary>
        public DateTime? SubscriptionValidUntil { get; set; }

        /// <summary>
        /// Software features.
        /// </summary>
        public string SoftwareFeatures { get; set; }

        /// <summary>
        /// Used Email Address at first activation
        /// </summary>
        public string UserEmailAtFirstActivation { get; set; }

        /// <summary>
        /// Used UserName at first activation
        /// </summary>
        [XmlIgnore]
        public string UserNameAtFirstActivation { get; set; }

        /// <summary>
        /// Number Of Licenses user has paid.
        /// </summary>
        public int NumberOfLicenses { get; set; }

        /// <summary>
        /// Sofware upate and service ends on the day.
        /// </summary>
        public DateTime? LicenseValidUntil { get; set; }

        /// <summary>
        /// Number of exceptions thrown
        /// </summary>
        public int NumberOfExceptions { get; set; }

        /// <summary>
        /// Finger print string values(Cpu Id, MainBoard Id usw.)
        /// </summary>
        public string SystemFingerPrint { get; set; }

        /// <summary>
        /// Can be used to lock the serial number down, if user paid is overdue
        /// </summary>
        public bool IsLocked { get; set; }

        /// <summary>
        /// Reason for the lock of the serial number
        /// </summary>
        public string IsLockedReason { get; set; }

        /// <summary>
        /// Start up message
        /// </summary>
        public string StartupMessage { get; set; }

        /// <summary>
        /// số lần sử dụng
        /// </summary>
        public int CountStarts { get; set; }

        /// <summary>
        /// Thời gian mới start app lần cuối cùng
        /// </summary>
        public DateTime? RecentStart { get; set; }

        /// <summary>
        /// Cho phép chạy trên maý ảo
        /// </summary>
        public bool AllowVm { get; set; }

        /// <summary>
        /// Số lượng instance tối đa trên 1 máy
        /// </summary>
        public int MaxLocalInstanz { get; set; }

        /// <summary>
        /// Số lượng activation
        /// </summary>
        public int NumberOfActivations { get; set; }

        /// <summary>
        /// From here through InstanceId no XmlIgnore is applied, so each of these public read/write
        /// properties is written to XML and read back.
        /// </summary>
        public bool SaveExceptions { get; set; }
        public bool IsOnlineLicense { get; set; }
        public string PcMachineName { get; set; }
        public bool CheckLicensePeriodically { get; set; }
        public int CheckLicensePeriodicallyIntervalInSeconds { get; set; }
        public string SerNrAdminPassword { get; set; }
        public string SerNrAdditionalPasswort { get; set; }
        public string CheckWhichSystemData { get; set; }
        public string MachineDescription { get; set; }
        public string SoftwareName { get; set; }
        public bool SerNrAdminEnable { get; set; }
        public bool SerNrAdditionalPasswortEnable { get; set; }
        /// <summary>
        /// A Guid defaults to Guid.Empty until assigned.
        /// </summary>
        public Guid InstanceId { get; set; }
        [XmlIgnore]
        public int TotalRunningInstances { get; set; }
        [XmlIgnore]
        public int TotalRunningLicenses { get; set; }
        [XmlIgnore]
        public string FoundUsers { get; set; }
        public event PropertyChangedEventHandler PropertyChanged;
    }

    /// <summary>
    /// Holds only a short fingerprint string, with no serial number.
    /// </summary>
    public class UserInstance
    {
        private string _fingerPrintSmall;

        public string FingerPrintSmall { get; set; }
    }
}
