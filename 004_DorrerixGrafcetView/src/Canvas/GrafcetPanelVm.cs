/*
 * Sealed partial view model, derived from GrafcetViewModelBase, that gathers the state of the
 * grafcet panel: file and project data, licensing and edition flags, symbol tables, grafcet
 * collections, docking windows, status-bar values and the command objects the view binds to. Most
 * members are plain fields or properties. Some setters call RaisePropertyChanged, a few also
 * announce other names, and the rest notify nobody, so a binding refreshes only for names that are
 * actually raised. Two getters compute their result: SoftwareEdition from softwareEditionValue and
 * the activation flag, and IsGrafcetItemsPanelEnabled from IsAppClosing and CountModalDialogOpen.
 * The command properties only return private fields and never create commands themselves.
 */
using System.Windows;
using Dorrerix.GrafcetStudioProtocol;
using Dorrerix.Grafcet.View.Business;
using System.Windows.Controls;
using Dorrerix.Grafcet.View.Controls;
using Dorrerix.Grafcet.View.Model;
using Dorrerix.Grafcet.View.Mvvm;
using System;
using System.Windows.Input;
using System.Windows.Media;
using ActiproSoftware.Windows.Controls.Docking;
using GalaSoft.MvvmLight.Command;
using Dorrerix.Licensing.Server2017;
using Dorrerix.Utils;
using Dorrerix.Device;
using Microsoft.Win32;
using Dorrerix.Grafcet.View.Business.DeviceM;
using Dorrerix.Grafcet.View.Business.rt;
using Dorrerix.Grafcet.View.Dialogs;
using CheckBox = System.Windows.Controls.CheckBox;
using ColorConverter = System.Windows.Media.ColorConverter;
using Cursors = System.Windows.Input.Cursors;
using Point = System.Windows.Point;
using StringResources = Dorrerix.Grafcet.View.Model.StringResources;

namespace Dorrerix.Grafcet.View.Canvas;

public sealed partial class GrafcetPanelVm : GrafcetViewModelBase
    {
        #region details
        /// <summary>
        /// Public fields like this one can be overwritten by any caller. WPF data binding works
        /// only with properties, so such fields can be reached from code but not from XAML
        /// bindings.
        /// </summary>
        public string GrafcetFilename;
        /// <summary>
        /// readonly: it can be assigned only in its declaration or in a constructor of this class,
        /// and stays fixed afterwards.
        /// </summary>
        private readonly string _grafcetFiletyp;
        /// <summary>
        /// Internal, so any type in this assembly can read or replace the license client object.
        /// </summary>
        internal LicenseForClientPc licenseClient;
        bool _projectIsModified;
        GrafcetItemPropertiesCollection _grafcetItemsProperties;


        string _projectPath;
        double _grafcetCanvasScaling;
        /// <summary>
        /// Public fields with no notification. MouseDownDt is a non-nullable DateTime, so before
        /// any assignment it holds DateTime.MinValue rather than null.
        /// </summary>
        public GrafcetItem MouseDownGrafcetItem;
        public DateTime MouseDownDt;
        public IoPanelVm IoPanelVmPtr;
        string _grafcetStudioVersionString;
        SymbolItemCollection _symbols;
        SettingsGrafcetProject _projectSettings;
        int _portFromParameters;
        public DetectGrafcetStructure DetectedGrafcet;
        GrafcetApplicationSettings _appSettings;
        internal bool isStartupComplete;
        /// <summary>
        /// Read by SoftwareEdition, where the Reference value takes precedence over the activation
        /// flag.
        /// </summary>
        internal SoftwareEditionEnum softwareEditionValue;

        DateTime _startupDt;
        ICommand _searchAndReplaceCommand;
        bool _isAppClosing;
        ICommand _licenseManagerCommand;
        ICommand _licenseWarningCommand;
        private bool _isInitialized;
        ActiproSoftware.Windows.Controls.Docking.DockingWindow _selectedToolWindowRight;
        GrafcetCollection _grafcets;
        GrafcetWindowViewModel _selectedGrafcetWindow;
        GrafcetCollection _openGrafcets;
        GrafcetItemPropertiesCollection _definedSteps;
        GrafcetItemPropertiesCollection _undefinedSteps;
        GrafcetItemPropertiesCollection _undefinedTransitions;
        bool _recentFileIsLoading;
        long _licenseActivationRetryCnt;
        MainViewModelInitialized _mainViewModelInitializedEvent;
        MainViewModelProperty _mainViewModelPropertyEvent;
        SymbolItemCollection _symbolsSorted;
        SymbolItemCollection _symbolsForView;
        GrafcetPanel _grafcetPanel;
        private DateTime _modusChangeToUserProgramModeDt;

        bool _onlineDeviceDialogShowing;
        private bool _pythonLicenseOk;

        /// <summary>
        /// Public fields that are read and written directly; RemainingDaysForDemo is 0 and
        /// IotEdition is false until assigned.
        /// </summary>
        public int RemainingDaysForDemo;
        public bool IotEdition;
        /// <summary>
        /// IsActivated exposes this flag read-only, and SoftwareEdition uses it to choose between
        /// Extended and Basic.
        /// </summary>
        bool _isActivated;
        bool _isUpdateAvailable;
        bool _isProblemInternetCloudLicense;
        bool _isProblemLocalLicenseServer;
        bool _showLicenseInfoIcon;
        bool _watchMode;
        DateTime _watchModeStartTime;
        double _runStopGridModifier;
        bool _isSubscriptionValid;
        string _mousePositionStr;
        string _currentEngine;
        bool _cloudFolderFeatureAvailable;
        bool _isSimulatorActive;
        int _uiTestCnt;
        string _statusBarText;
        bool _isConnectedToGrafcetEngine;



        #endregion

        #region delegates

        /// <summary>
        /// MainViewModelInitialized handlers receive only the sender, while MainViewModelProperty
        /// handlers receive a MainViewModelPropertyChanged value and no sender.
        /// </summary>
        public delegate void MainViewModelInitialized(object source);
        public delegate void MainViewModelProperty(MainViewModelPropertyChanged changed);
        /// <summary>
        /// Field-like events are null until a handler subscribes, so any code that raises them must
        /// check for null first.
        /// </summary>
        public event MainViewModelInitialized MainViewModelInitializedEvent;
        public event MainViewModelProperty MainViewModelPropertyEvent;

        #endregion

        #region helper classes

        #endregion

        #region properties

        /// <summary>
        /// Plain flag with no notification, so a binding to ProjectIsModified does not refresh when
        /// it is assigned.
        /// </summary>
        public bool ProjectIsModified
        {
            get { return _projectIsModified; }
            set
            {
                _projectIsModified = value;
            }
        }

        /// <summary>
        /// Read-only from outside; only code inside this class can assign _projectPath.
        /// </summary>
        public string ProjectPath => _projectPath;

        /// <summary>
        /// Non-nullable DateTime that holds DateTime.MinValue until assigned.
        /// </summary>
        public DateTime StartupDt
        {
            get { return _startupDt; }
            set { _startupDt = value; }
        }

        /// <summary>
        /// Each assignment is passed to LogToDebug before the field changes, and no PropertyChanged
        /// is raised. IsGrafcetItemsPanelEnabled reads this flag, so setting it to true disables
        /// the panel.
        /// </summary>
        public bool IsAppClosing
        {
            get { return _isAppClosing; }
            set
            {
                LogToDebug("IsAppClosing " + value);
                _isAppClosing = value;
            }
        }
        public VersionInfo GrafcetStudioVersionInfo { get; set; }

        public OnlineDeviceViewModel GrafcetEngineVm { get; set; }

        public bool IsPrivateUseOnly { get; set; }

        public string GrafcetSnippetTitle { get; set; }

        ActiproSoftware.Windows.Controls.Docking.DockingWindow _activeDockingWindow;

        /// <summary>
        /// Logs the new window, stores it and raises PropertyChanged with the explicit name, even
        /// when the same value is assigned again.
        /// </summary>
        public GrafcetWindowViewModel SelectedGrafcetWindow
        {
            get { return _selectedGrafcetWindow; }
            set
            {
                LogToDebug("SelectedGrafcetWindow: " + value);
                _selectedGrafcetWindow = value;
                RaisePropertyChanged("SelectedGrafcetWindow");
            }
        }

        public ActiproSoftware.Windows.Controls.Docking.DockingWindow ActiveDockingWindow
        {
            get { return _activeDockingWindow; }
            set
            {
                _activeDockingWindow = value;
                RaisePropertyChanged();
            }
        }

        /// <summary>
        /// Replacing the settings object raises "AppSettings", but changes made inside the existing
        /// object are not announced here.
        /// </summary>
        public GrafcetApplicationSettings AppSettings
        {
            get { return _appSettings; }
            set
            {
                _appSettings = value;
                RaisePropertyChanged("AppSettings");
            }
        }

        /// <summary>
        /// Gets or sets the DockingWindow corresponding to the selected tool window in the right tool window group.
        /// </summary>
        public ActiproSoftware.Windows.Controls.Docking.DockingWindow SelectedToolWindowRight
        {
            get { return _selectedToolWindowRight; }
            // Assigns only when the new window differs from the stored one. Neither branch raises
            // a notification, so the check only skips a redundant write.
            set
            {
                if (_selectedToolWindowRight != value)
                {
                    _selectedToolWindowRight = value;
                }
            }
        }

        /// <summary>
        /// Kept as a string; nothing here parses or validates it.
        /// </summary>
        public string TransitionDefaultTime { get; set; }

        string _actionOffInUserProgram;
        /// <summary>
        /// Counter read by IsGrafcetItemsPanelEnabled. Only a value above zero disables the panel,
        /// so every increment made when a modal dialog opens needs a matching decrement.
        /// </summary>
        public int CountModalDialogOpen { get; set; }

        public SettingsGrafcetProject ProjectSettings
        {
            get { return _projectSettings; }
            set { _projectSettings = value; }
        }

        /// <summary>
        /// Symbols raises no notification, while SymbolsForView below does.
        /// SymbolsWithStepVariables is a separate auto-property.
        /// </summary>
        public SymbolItemCollection Symbols
        {
            get { return _symbols; }
            set { _symbols = value; }
        }

        public SymbolItemCollection SymbolsForView
        {
            get { return _symbolsForView; }
            set
            {
                _symbolsForView = value;
                RaisePropertyChanged();
            }
        }

        public SymbolItemCollection SymbolsWithStepVariables { get; set; }

        /// <summary>
        /// Backed by _grafcetPanel. MainView further down is an independent auto-property of the
        /// same type, so assigning one leaves the other unchanged.
        /// </summary>
        public GrafcetPanel GrafcetPanel
        {
            get { return _grafcetPanel; }
            set { _grafcetPanel = value; }
        }

        /// <summary>
        /// Raises four names, its own and three others, so views re-read
        /// RemainingDaysForDemoAbsolute, SoftwareEdition and EngineAndSoftwareVersion after this
        /// flag changes.
        /// </summary>
        public bool IsUpdateAvailable
        {
            get { return _isUpdateAvailable; }
            set
            {
                _isUpdateAvailable = value;
                RaisePropertyChanged();
                RaisePropertyChanged("RemainingDaysForDemoAbsolute");
                RaisePropertyChanged("SoftwareEdition");
                RaisePropertyChanged("EngineAndSoftwareVersion");
            }
        }

        /// <summary>
        /// This setter and most of the ones below store the value and then call
        /// RaisePropertyChanged on every assignment, even when the value is unchanged.
        /// </summary>
        public bool IsProblemInternetCloudLicense
        {
            get { return _isProblemInternetCloudLicense; }
            set
            {
                _isProblemInternetCloudLicense = value;
                RaisePropertyChanged();
            }
        }

        public bool IsProblemLocalLicenseServer
        {
            get { return _isProblemLocalLicenseServer; }
            set
            {
                _isProblemLocalLicenseServer = value;
                RaisePropertyChanged();
            }
        }

        public bool ShowLicenseInfoIcon
        {
            get { return _showLicenseInfoIcon; }
            set
            {
                _showLicenseInfoIcon = value;
                RaisePropertyChanged();
            }
        }

        public bool WatchMode
        {
            get { return _watchMode; }
            set
            {
                _watchMode = value;
                RaisePropertyChanged();
            }
        }
        
        /// <summary>
        /// Raises the explicit name "WatchModeStartTime"; the value is DateTime.MinValue until it
        /// is first set.
        /// </summary>
        public DateTime WatchModeStartTime
        {
            get { return _watchModeStartTime; }
            set
            {
                _watchModeStartTime = value;
                RaisePropertyChanged("WatchModeStartTime");
            }
        }


        public double RunStopGridModifier
        {
            get { return _runStopGridModifier; }
            set
            {
                _runStopGridModifier = value;
                RaisePropertyChanged();
            }
        }

        /// <summary>
        /// Raises only "EngineAndSoftwareVersion" and not its own name, so a binding to
        /// IsSubscriptionValid itself does not refresh when it changes.
        /// </summary>
        public bool IsSubscriptionValid
        {
            get { return _isSubscriptionValid; }
            set
            {
                _isSubscriptionValid = value;
                RaisePropertyChanged("EngineAndSoftwareVersion");
            }
        }

        /// <summary>
        /// Mouse position in canvas
        /// </summary>
        public string MousePositionStr
        {
            // Plain string with no notification, so a view has to re-read it to see a new
            // position.
            get { return _mousePositionStr; }
            set { _mousePositionStr = value; }
        }

        public string CurrentEngine
        {
            get { return _currentEngine; }
            set
            {
                _currentEngine = value;
                RaisePropertyChanged();
            }
        }

        public bool CloudFolderFeatureAvailable
        {
            get { return _cloudFolderFeatureAvailable; }
            set
            {
                _cloudFolderFeatureAvailable = value;

                RaisePropertyChanged();
            }
        }
       
        public bool IsSimulatorActive
        {
            get { return _isSimulatorActive; }
            set
            {
                _isSimulatorActive = value;
                RaisePropertyChanged();
            }
        }
        
        public int UiTestCnt
        {
            get { return _uiTestCnt; }
            set
            {
                _uiTestCnt = value;
                RaisePropertyChanged();
            }
        }

        public string StatusBarText
        {
            get { return _statusBarText; }
            set
            {
                _statusBarText = value;
                RaisePropertyChanged();
            }
        }

        /// <summary>
        /// All reference grafcets
        /// </summary>
        public GrafcetCollection Grafcets
        {
            get { return _grafcets; }
            set { _grafcets = value; }
        }

        /// <summary>
        /// The collections are exposed by reference. Replacing one raises no notification, so
        /// bindings keep the collection they read first.
        /// </summary>
        public GrafcetCollection OpenGrafcets
        {
            get { return _openGrafcets; }
            set { _openGrafcets = value; }
        }

        public GrafcetItemPropertiesCollection GrafcetItemsProperties
        {
            get { return _grafcetItemsProperties; }
            set { _grafcetItemsProperties = value; }
        }

        #endregion

        #region commands

        /// <summary>
        /// Every command property only returns its private field. If the field is assigned after a
        /// binding has read it, nothing announces the change, so the bound control keeps the
        /// earlier value, which may be null.
        /// </summary>
        ICommand _buttonCommand;
        ICommand _insertCommand;
        ICommand _insertConnecionLineHCommand;
        ICommand _insertConnecionLineVCommand;
        ICommand _showGridCommand;
        ICommand _infoAboutCommand;
        ICommand _positionResetCommand;
        ICommand _showFeedbackDialogCommand;
        ICommand _recentFileCommand;
        ICommand _loadCommand;
        ICommand _cloudCommand;
        ICommand _grafcetToClipboardCommand;
        ICommand _saveCommand;
        ICommand _searchCommand;
        ICommand _saveAsCommand;
        public ICommand ButtonCommand { get { return _buttonCommand; } }
        public ICommand LicenseManagerCommand { get { return _licenseManagerCommand; } }
        public ICommand LicenseWarningCommand { get { return _licenseWarningCommand; } }
        
        public ICommand SearchAndReplaceCommand
        {
            get { return _searchAndReplaceCommand; }
        }
        ICommand _printCommand;
        private ICommand _helpCommand;
        private ICommand _doRightMouseClickCommand;

        public ICommand PrintCommand
        {
            get { return _printCommand; }
        }
        /// <summary>
        /// Help command
        /// </summary>
        public ICommand HelpCommand
        {
            get { return _helpCommand; }
        }

        public ICommand DoRightMouseClickCommand
        {
            get { return _doRightMouseClickCommand; }
        }
        public ICommand InsertCommand { get { return _insertCommand; } }
        public ICommand InsertConnecionLineHCommand { get { return _insertConnecionLineHCommand; } }
        public ICommand InsertConnecionLineVCommand { get { return _insertConnecionLineVCommand; } }
        
        public ICommand ShowGridCommand { get { return _showGridCommand; } }
        
        public ICommand InfoAboutCommand { get { return _infoAboutCommand; } }


        public ICommand PositionResetCommand { get { return _positionResetCommand; } }
        public ICommand ShowFeedbackDialogCommand { get { return _showFeedbackDialogCommand; } }
        public ICommand RecentFileCommand { get { return _recentFileCommand; } }
        public ICommand LoadCommand { get { return _loadCommand; } }
        public ICommand CloudCommand { get { return _cloudCommand; } }
        public ICommand GrafcetToClipboardCommand { get { return _grafcetToClipboardCommand; } }
        public ICommand SaveCommand
        {
            get { return _saveCommand; }
        }
        public ICommand SearchCommand
        {
            get { return _searchCommand; }
        }
        public ICommand SaveAsCommand
        {
            get { return _saveAsCommand; }
        }


        ICommand _newCommand;

        public ICommand NewCommand
        {
            get { return _newCommand; }
        }
        ICommand _undoRedoCommand;

        public ICommand UndoRedoCommand
        {
            get { return _undoRedoCommand; }
        }

        ICommand _contextMenuEditModeCommand;

        public ICommand ContextMenuEditModeCommand
        {
            get { return _contextMenuEditModeCommand; }
        }


        #endregion

        #region public methods
        #endregion

        #region private methods


        /// <summary>
        /// Plain doubles that are 0 until assigned; nothing here keeps the minimum below the
        /// maximum.
        /// </summary>
        public double MousePosXMinDragDrop { get; set; }
        public double MousePosXMaxDragDrop { get; set; }
        /// <summary>
        /// Read-only view of _isActivated.
        /// </summary>
        public bool IsActivated
        {
            get { return _isActivated; }
        }
        public string NotActivatedHint { get; set; }

        public SoftwareEditionEnum SoftwareEdition
        {
            get 
            {
                // Example: softwareEditionValue Reference gives Reference whatever the activation
                // state. Otherwise, _isActivated true gives Extended and false gives Basic. No
                // other softwareEditionValue value is returned unchanged.
                if (softwareEditionValue == SoftwareEditionEnum.Reference)
                    return SoftwareEditionEnum.Reference;
                return _isActivated == true ? SoftwareEditionEnum.Extended : SoftwareEditionEnum.Basic; 
            }
        }

        /// <summary>
        /// MaxSteps and MaxCntCloudFile are 0 until assigned, and nothing here checks them.
        /// </summary>
        public int MaxSteps { get; set; }

        public int MaxCntCloudFile { get; set; }

        public string Serial4 { get; set; }

        public GrafcetPanel MainView { get; set; }

        public bool IsConnectedToGrafcetEngine
        {
            get { return _isConnectedToGrafcetEngine; }
            set
            {
                _isConnectedToGrafcetEngine = value;
                RaisePropertyChanged();
            }
        }
        /// <summary>
        /// Gets or sets the value indicating whether the grafcet is paused. Used to select a new transition when the grafcet is paused.
        /// </summary>
        public bool IsGrafcetItemsPanelEnabled
        {
            // The panel is disabled while the app is closing or while at least one modal dialog is
            // counted. Example: IsAppClosing false with CountModalDialogOpen 2 gives false, and a
            // count of 0 gives true, as does a negative count. Nothing raises a notification for
            // this computed value.
            get
            {
                if (IsAppClosing)
                    return false;

                if (CountModalDialogOpen > 0)
                    return false;

                return true;
            }
        }

        public string GrafcetItemDragDropTypeString { get; set; }

        public bool GrafcetItemDragDropIsConnectionLineH { get; set; }


        public bool IsLoadingGrafcetFile { get; set; }

        /// <summary>
        /// Plain flag with no notification.
        /// </summary>
        public bool IsInitialized
        {
            get { return _isInitialized; }
            set { _isInitialized = value; }
        }

        bool _waitForMessageShowOneStationOnly;
        private bool _licenseManagerStart;
        private string _currentEngineFill;
        private string _currentEngineData;


        #endregion

        #region define jump target

        /// <summary>
        /// DefineJumpTargetStepActive holds DateTime.MinValue and DefineJumpTargetStepGrafcetItem
        /// holds null until assigned.
        /// </summary>
        public DateTime DefineJumpTargetStepActive { get; set; }

        public GrafcetItemProperties DefineJumpTargetStepGrafcetItem { get; set; }

        #endregion

        /// <summary>
        /// DateTime.MinValue until assigned, with no notification.
        /// </summary>
        public DateTime ArrowHelperButtonClickedTime { get; set; }

        private int _chartBoxItemsCountInProject;
        
        /// <summary>
        /// Raises a notification on every assignment, including one that leaves the count
        /// unchanged.
        /// </summary>
        public int ChartBoxItemsCountInProject
        {
            get { return _chartBoxItemsCountInProject; }
            set
            {
                _chartBoxItemsCountInProject = value;
                RaisePropertyChanged();
            }
        }
    }
