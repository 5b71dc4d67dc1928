/*
 * Main window of the licensing test app. It builds a DorrerixLicenseManagerV2 around a
 * MySqlPhpCloudLicense connector, shows the activation state read at start-up, and lets the user
 * activate or deactivate this machine. The window is its own DataContext and most properties are
 * plain auto-properties, so changes reach the UI only through the explicit OnPropertyChanged calls
 * in setters and click handlers. SerialNumber, IsSoftwareActivated and MessageText are the shared
 * state. The two button-enable properties are derived from them and are re-announced whenever any
 * of them changes. Activation goes through ActivateDlg in a modal DialogFrame and then the cloud
 * connector; deactivation goes through SerialNumberRules.
 */
using LicensingTestApp.Dialogs;
using Dorrerix.Dialogs.DialogFrame;
using LicensingTestApp.Utils2;
using Dorrerix.Licensing;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Forms;
using System.Windows.Markup;
using Button = System.Windows.Controls.Button;
using MenuItem = System.Windows.Controls.MenuItem;
using System.ComponentModel;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;
using System.Windows.Threading;
using MessageBox = System.Windows.MessageBox;
using OpenFileDialog = System.Windows.Forms.OpenFileDialog;
using Zyan.Communication;
using LicenseManager.Shared;
using Application = System.Windows.Application;
using RootNameSpace = LicensingTestApp;
using System.Collections.ObjectModel;
using LicensingTestApp.ServerClient;
using System.Windows.Controls.Primitives;
using LicensingTestApp.Language;
using Dorrerix.Utils;

namespace LicensingTestApp
{
    public partial class MainWindow : Window, INotifyPropertyChanged
    {
        #region Properties
        #region Ui-Binding

        /// <summary>
        /// The same instance is kept in _proxy and given to MyWebClient in the constructor, so the
        /// licence manager's web requests use these settings.
        /// </summary>
        public Dorrerix.Licensing.ProxyProperties Proxy { get; set; }
        public LanguageManager L { get; }

        #region Ui bindings for license server

        public bool IsServerLicFileAvailable { get; set; }

        #endregion

        #region Generic-UI-Bindings

        /// <summary>
        /// Read once from the static version string of DorrerixLicenseManagerV2 when the window is
        /// created.
        /// </summary>
        public string VersionInfoLicenseManager { get; set; } = Dorrerix.Licensing.DorrerixLicenseManagerV2.Version;


        public string ClientErrorMessage { get; set; }


        /// <summary>
        /// Customer data kept across activations: ActivateButtonClick prefills the dialog from it
        /// and copies the edited values back only after OK.
        /// </summary>
        public ActivateDlgData DlgData { get; set; }

        /// <summary>
        /// A typed serial number is sent to the licence server at once; its answer or refusal shows
        /// in MessageText and decides the two button rules.
        /// </summary>
        public string SerialNumber
        {
            get => _serialNumber;
            set
            {
                _serialNumber = value;
                // A null answer from AskLicenseServer keeps the previous MessageText; any other
                // answer replaces it and is stored in _serNrMessage as well.
                MessageText = _serNrMessage = SerialNumberRules.AskLicenseServer(_licenseManager, value) ?? MessageText;
                // The button properties are computed from SerialNumber, so they must be announced
                // here or the buttons keep their old enabled state.
                OnPropertyChanged(nameof(SerialNumber), nameof(MessageText), nameof(IsActivateButtonEnabled), nameof(IsDeactivateButtonEnabled));
            }
        }

        public string SoftwareNameForFile { get; set; }

        /// <summary>
        /// Handles the background color of the message on our UI. Used to notify user of important messages regarding license activity.
        /// </summary>
        public SolidColorBrush MessagePanelBackground { get; set; }

        public string SoftwareName { get; set; }

        public bool IsGermanLanguage
        {
            get => _isGermanLanguage;
            // Writing false selects English; SetLanguage then rewrites both language flags, so
            // IsEnglishLanguage becomes true.
            set => SetLanguage(value ? "Deutsch" : "English");
        }

        public bool IsEnglishLanguage
        {
            get => _isEnglishLanguage;
            // Mirror of IsGermanLanguage: true selects English, false selects German.
            set => SetLanguage(value ? "English" : "Deutsch");
        }

        public bool IsSoftwareActivated { get; set; }


        public bool OfflinePanelIsVisible { get; set; }


        public bool OfflineActivationOfflineMode { get; set; }


        public bool OfflineActivationOnlineMode { get; set; }

        public string InfoText { get; set; }


        public Dorrerix.Licensing.DorrerixLicenseManagerV2 LicenseManager { get; set; }

        /// <summary>
        /// Flag showing main window has fully loaded.
        /// </summary>
        public bool MainWindowInitDone { get; set; }

        /// <summary>
        /// With a valid serial exactly one of the two buttons is enabled, chosen by
        /// IsSoftwareActivated; with an invalid serial both are disabled.
        /// </summary>
        public bool IsActivateButtonEnabled => IsSerialValid() && !IsSoftwareActivated;

        public bool IsDeactivateButtonEnabled => IsSerialValid() && IsSoftwareActivated;

        public string MessageText { get; set; }

        #region Ui for license server

        public bool IsServerActive { get; set; }

        public string ServerInfoString { get; set; }

        public System.Collections.ObjectModel.ObservableCollection<string> ActiveNetworkCards { get; set; }

        public int ServerPort { get; set; }

        public string SelectedNetworkAdapter { get; set; }


        public System.Collections.ObjectModel.ObservableCollection<string> ServerActivities { get; set; }


        public bool RunServerAtStartup { get; set; }

        public bool CheckLicenseOnServer { get; set; }

        public bool IsServerSectionVisible { get; set; }

        #endregion

        #endregion

        #endregion

        #endregion

        /// <summary>
        /// Raised by OnPropertyChanged and LicenseManagerNotify; WPF bindings subscribe once
        /// DataContext is set at the end of the constructor.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Joins the licence manager of Dorrerix.Licensing with its cloud connector, the language
        /// manager, the message-box receiver, the licence server client and the tray icon, and
        /// shows the licence state the licence manager reports.
        /// </summary>
        public MainWindow()
        {
            // Runs first so the named XAML elements exist before anything else touches the window.
            InitializeComponent();
            SoftwareName = _softwareName = nameof(LicensingTestApp);
            SoftwareNameForFile = SoftwareName;
            L = LanguageManager.Instance;
            // L must be assigned before this call, which uses L.ActiveLanguage and
            // L.UpdateLanguage; the PropertyChanged it raises has no subscriber yet.
            SetLanguage(L.ActiveLanguage);
            Proxy = _proxy = new ProxyProperties();
            DlgData = _dlgData = new ActivateDlgData();

            // The connector is created first because the licence manager takes it in its
            // constructor; cloud.LicenseManager is set afterwards so each object can reach the
            // other.
            var cloud = new MySqlPhpCloudLicense(SoftwareName);
            _cloudConnector = cloud;
            LicenseManager = _licenseManager = new DorrerixLicenseManagerV2(cloud, SoftwareName);
            cloud.LicenseManager = _licenseManager;
            // Needs the manager to exist; the web client carries the Proxy settings.
            _licenseManager.SetWebClient(new MyWebClient(Proxy));
            // Licence notifications end up in InfoText through LicenseManagerNotify.
            _licenseManager.OnDorrerixLicenseNotifyEvent += LicenseManagerNotify;

            var mvvmRegister = new Dorrerix.Mvvm.MvvmRegister();
            _messageBoxReceiver = new DorrerixMessageBoxMvvmReceiver();
            // Registered on the same MvvmRegister as the dialog receiver below.
            _messageBoxReceiver.Register(mvvmRegister);
            // Shows the dialog frame's error messages (DorrerixDialogMvvm.ShowMessageError).
            _dialogReceiver.Register(mvvmRegister);
            _remoteLicenseManager = new RemoteLicenseManager();

            // Tray icon showing the lock icon with the software name as its text; the Closed
            // handler disposes it so it leaves the notification area when the window closes.
            _licenseManagerIcon = new NotifyIcon { Icon = Properties.Resources.lock16, Text = SoftwareName, Visible = true };
            Closed += (sender, e) => _licenseManagerIcon.Dispose();

            // The licence state comes from the licence manager: its cloud licence file, confirmed by
            // the cloud licence server.
            IsSoftwareActivated = _isSoftwareActivated = _licenseManager.GetCloudAccessData(out _, out _, out _);
            // Text and background brush follow the same flag: "Software activated" on green, or
            // the licence error appended to "Software not activated: " on salmon.
            MessageText = _serNrMessage = IsSoftwareActivated ? "Software activated" : "Software not activated: " + _licenseManager.SerNrInfo.LicenseError;
            MessagePanelBackground = _messagePanelBackground = IsSoftwareActivated ? Brushes.LightGreen : Brushes.LightSalmon;
            MainWindowInitDone = true;
            // Set last: none of the values assigned above raised a notification, so bindings pick
            // them up only when the context is attached here.
            DataContext = this;
        }

        /// <summary>
        /// A serial number counts as valid only as confirmed by the licence server (see SerialNumberRules).
        /// </summary>
        private bool IsSerialValid()
        {
            // SerNrInfo is read with ?., so a null licence manager is passed on as null info
            // instead of throwing here.
            return SerialNumberRules.IsSerialValid(SerialNumber, _licenseManager?.SerNrInfo);
        }

        /// <summary>
        /// Opens the activation dialog for the serial number; once it is confirmed, the cloud licence
        /// server is asked to activate this machine.
        /// </summary>
        private void ActivateButtonClick(object sender, RoutedEventArgs e)
        {
            // Read once and used for the dialog flags, the machine fingerprint and the licence id
            // sent to the cloud.
            var info = _licenseManager.SerNrInfo;
            // Prefilled from DlgData and SerNrInfo; a null sub-licence list becomes an empty
            // collection.
            var vm = new ActivateDlgVm
            {
                SerialNumber = SerialNumber,
                ActivateData = DlgData,
                CustomerName = DlgData.CustomerName,
                CustomerEmail = DlgData.CustomerEmail,
                CustomerCompany = DlgData.CustomerCompany,
                CustomerMachineDescription = DlgData.CustomerMachineDescription,
                AdditionalPasswordRequired = info.SerNrAdditionalPasswortEnable,
                IsSerialCloudLicense = info.IsCloudServerSerNr,
                IsSerialLocalLicenseServer = info.IsLocalServerSerNr,
                SubLicenses = new ObservableCollection<SubLicense>(info.SubLicenses ?? new System.Collections.Generic.List<SubLicense>())
            };
            var dlg = new ActivateDlg { Vm = vm };
            // Handing over the dialog's list box keeps its SelectedItems reachable after the frame
            // closes.
            vm.ListBoxSubLicenses = dlg.ListBoxSubLicenses;
            var frame = new DialogFrame(dlg) { Caption = "Activate", Owner = this };
            // ShowDialog gives false or null on cancel; DlgData and the activation state then stay
            // untouched.
            if (frame.ShowDialog() != true)
                return;
            DlgData.SerNr = vm.SerialNumber;
            DlgData.CustomerName = vm.CustomerName;
            DlgData.CustomerEmail = vm.CustomerEmail;
            DlgData.CustomerCompany = vm.CustomerCompany;
            DlgData.CustomerMachineDescription = vm.CustomerMachineDescription;
            // Set before the cloud call, whether or not that call succeeds.
            _onlineActivationAction = true;
            // The additional password is checked as CreateCloudLicenseFile checks its modCode.
            bool passwordValid = _licenseManager.IsAdditionalPasswordValid(vm.AdditionalSerialNumberPassword);
            // Takes all sub-licences when AllSelected is set, otherwise only the selected list
            // items; with nothing selected the list is empty.
            var subLicenses = vm.AllSelected ? vm.SubLicenses.ToList() : vm.ListBoxSubLicenses.SelectedItems.Cast<SubLicense>().ToList();
            // With a wrong additional password no cloud call is made and the result only carries
            // the notify-type name. Otherwise a non-empty sub-licence list goes to
            // CloudInsertSubActivation and an empty one to CloudInsertActivation; for example,
            // AllSelected false with no selection gives Count 0 and a plain activation.
            var result = !passwordValid ? new CloudResult { AdditionalInformation = nameof(DorrerixLicenseNotifyType.CloudLicenseAdditionalPasswordWrong) }
                : subLicenses.Count > 0 ? _cloudConnector.CloudInsertSubActivation(info.Id, subLicenses, vm.CustomerEmail, info.SystemFingerPrint, vm.CustomerName, vm.CustomerMachineDescription, IsEnglishLanguage)
                : _cloudConnector.CloudInsertActivation(info.Id, vm.CustomerEmail, info.SystemFingerPrint, vm.CustomerName, vm.CustomerMachineDescription, IsEnglishLanguage);
            _onlineActivationSuccesful = result.Success;
            // The OR keeps an existing activation: a later failed attempt does not switch the
            // state back to false.
            IsSoftwareActivated = _isSoftwareActivated = IsSoftwareActivated || result.Success;
            MessageText = _serNrMessage = result.Success ? "Software activated" : "Activation refused: " + result.AdditionalInformation;
            OnPropertyChanged(nameof(IsSoftwareActivated), nameof(MessageText), nameof(IsActivateButtonEnabled), nameof(IsDeactivateButtonEnabled));
        }

        /// <summary>
        /// Removes this machine's activation from the cloud licence server.
        /// </summary>
        private void DeactivateButtonClick(object sender, RoutedEventArgs e)
        {
            bool deactivated = SerialNumberRules.DeactivateThisMachine(_licenseManager, out string message);
            // After a successful deactivation this gives true && !true = false; a failed one
            // leaves the state as it was.
            IsSoftwareActivated = _isSoftwareActivated = IsSoftwareActivated && !deactivated;
            MessageText = _serNrMessage = message;
            OnPropertyChanged(nameof(IsSoftwareActivated), nameof(MessageText), nameof(IsActivateButtonEnabled), nameof(IsDeactivateButtonEnabled));
        }

        /// <summary>
        /// Makes language ("Deutsch" or "English") the active language of L; the radio button of
        /// the other language follows.
        /// </summary>
        private void SetLanguage(string language)
        {
            L.ActiveLanguage = language;
            L.UpdateLanguage();
            // Any value other than "Deutsch" counts as English, and the two flags are always
            // opposite.
            _isGermanLanguage = language == "Deutsch";
            _isEnglishLanguage = !_isGermanLanguage;
            OnPropertyChanged(nameof(IsGermanLanguage), nameof(IsEnglishLanguage));
        }

        /// <summary>
        /// Raises PropertyChanged once for each name, in the given order; with no subscribers it
        /// does nothing.
        /// </summary>
        private void OnPropertyChanged(params string[] names)
        {
            foreach (var name in names)
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }

        private void LicenseManagerNotify(object source, DorrerixLicenseNotifyEventArgs e)
        {
            // Joins the notify type and its additional information with one space.
            InfoText = _infoText = e.Type + " " + e.AdditionalInformations;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(InfoText)));
        }

        #region Variablen

        string _softwareName;

        string _serialNumber;

        private string _cloudServerSessionKey;

        private string _baseBoardSerialNumber;

        /// <summary>
        /// Copy of the last text written to MessageText by the serial, activation and deactivation
        /// paths.
        /// </summary>
        private string _serNrMessage;


        string _versionLicenseManager;

        string _clientErrorMessage;


        /// <summary>
        /// Same instance as LicenseManager; the handlers use this field.
        /// </summary>
        private DorrerixLicenseManagerV2 _licenseManager;


        private bool _onlineActivationAction;

        private bool _onlineActivationSuccesful;


        /// <summary>
        /// Same object as the MySqlPhpCloudLicense handed to the licence manager; the activation
        /// inserts go through it.
        /// </summary>
        private ICloudConnector _cloudConnector;

        private DorrerixMessageBoxMvvmReceiver _messageBoxReceiver;

        /// <summary>
        /// Created at declaration, so it exists when the constructor registers it.
        /// </summary>
        private readonly DorrerixDialogMvvmReceiver _dialogReceiver = new DorrerixDialogMvvmReceiver();

        private bool _offlinePanelIsVisible;

        private bool _offlineActivationOnlineMode;

        private bool _offlineActivationOfflineMode;

        private string _infoText;

        private RemoteLicenseManager _remoteLicenseManager;

        private int _serverInstanceCount;

        private string _selectedItem;

        private ObservableCollection<string> _TestCollection;

        private readonly string _defaultMessageTextProgramStartup;

        private bool _runServerAtStartup;

        private bool _checkLicenseOnServer;

        DispatcherTimer _checkLicenseTimer;

        /// <summary>
        /// Disposed by the Closed handler attached in the constructor.
        /// </summary>
        private readonly NotifyIcon _licenseManagerIcon;

        private bool _closingProgramPermission;

        ActivateDlgData _dlgData;

        bool _serverConnectionStable;

        bool _intitialServerCheckDone;

        private readonly string _addLicenseNoServerLicenseFile;


        private readonly string _addLicenseForceUpdate;

        ProxyProperties _proxy;

        private readonly string _defaultMessageTextSoftwareOperational;

        private bool _mainWindowBeingLoaded;

        private string _defaultMessageTextProgramStartupOperationalLocalhost;

        SolidColorBrush _messagePanelBackground;

        string _checkBoxNamesSoftwareFeatures;

        private ObservableCollection<string> _serverActivities;


        /// <summary>
        /// Backing flags of the language properties; SetLanguage keeps them opposite.
        /// </summary>
        bool _isGermanLanguage;

        bool _isEnglishLanguage;

        /// <summary>
        /// Mirrors IsSoftwareActivated; every assignment in this class writes both.
        /// </summary>
        bool _isSoftwareActivated;

        #endregion
    }
}
