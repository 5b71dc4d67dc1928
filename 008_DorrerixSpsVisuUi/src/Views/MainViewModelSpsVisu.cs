/*
 * Central view model of the editor. It exposes the state the main view binds to (licence and
 * project flags, status bar text, settings) and a large set of ICommand properties that return
 * their backing fields. The constructor creates the dialog commands as RelayCommand lambdas; each
 * builds a view and view model and passes them to ShowDialogInFrame, which opens a modal frame
 * owned by the main window when that window is visible. The constructor then reads the application
 * settings. The licence manager reports through LicenseManager_OnDorrerixLicenseNotifyEvent and
 * UseSerial hands over the serial number, and both report back through SetStatusbarText and
 * property-change notifications.
 */
using ActiproSoftware.Windows.Controls.Docking;
using ActiproSoftware.Windows.Controls.Grids.PropertyData;
using Microsoft.Win32;
using Dorrerix.Controls;
using Dorrerix.Dialogs.DialogFrame;
using Dorrerix.Licensing;
using Dorrerix.SpsVisu.Core;
using Dorrerix.SpsVisu.Core.Model;
using Dorrerix.SpsVisu.Ui.PlcOperandsAndDevices;
using Dorrerix.SpsVisu.Ui.SpsVisuObjects;
using Dorrerix.SpsVisu.Ui.SpsVisuObjects.ObjectsUserDataClasses;
using Dorrerix.SpsVisu.Ui.Views.AppSettingData;
using Dorrerix.SpsVisu.Ui.Views.Dialogs;
using Dorrerix.SpsVisu.Ui.Views.SymbolTable;
using System;
using System.Reflection;
using Dorrerix.Utils;
using Dorrerix.SpsVisu.Ui.Dialogs;
using GalaSoft.MvvmLight.CommandWpf;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;


namespace Dorrerix.SpsVisu.Ui.Views
{
    /// <summary>
    /// Event payload with four independent flags, all false by default. A sender sets the ones that
    /// describe what happened, so a handler should test each flag rather than expect exactly one of
    /// them to be true.
    /// </summary>
    public class MainViewModelEvent
    {
        public bool ProjectClosed { get; set; } = false;
        public bool ProjectOpened { get; set; } = false;
        public bool ChangeToRun { get; set; } = false;
        public bool ChangeToStop { get; set; } = false;
    }

    public class MainViewModelSpsVisu : Dorrerix.Mvvm.DorrerixViewModelBase
    {
        public delegate void MainViewModelEventHandler(object source, MainViewModelEvent e);
        /// <summary>
        /// A field-like event is null until someone subscribes, so raising it needs a null check.
        /// </summary>
        public event MainViewModelEventHandler OnNewMainViewModelEvent;

        private ICommand myEventTabClosingCommand;
        private ICommand myEventTabNewCommand;
        public ICommand EventEventTabClosingCommand => myEventTabClosingCommand;
        public ICommand EventEventTabNewCommand => myEventTabNewCommand;



        private ICommand myZoomSliderMouseDownCommand;
        public ICommand ZoomSliderMouseDownCommand => myZoomSliderMouseDownCommand;


        private DorrerixMessageBoxMvvmReceiver myDorrerixMessageBoxMvvmReceiver;

        /// <summary>
        /// A compile-time constant false, so every expression using it, such as
        /// IsPrjOpenAndStopMode, reduces to its other terms. Const values are copied into the code
        /// that reads them, so a change here only takes effect where that code is recompiled.
        /// </summary>
        public const bool IsRuntime = false;

        public Core.Model.SoftwareEditionEnum SoftwareEdition { get; set; }

        public long ActiveTickCnt { get; set; }

        public VersionInfo PlcLabVersionInfo { get; set; }

        public bool IsUpdateAvailable { get; set; }

        private bool myTransparentColorSwitchEnabler;
        private bool myIsPrjLocked;

        /// <summary>
        /// Raises change notifications for itself and for IsNotTransparentColorSwitchEnabler. The
        /// latter is computed from this property and has no setter that could raise its own
        /// notification, so without the second call bindings to the negation would go stale.
        /// Assigning the value already held raises nothing.
        /// </summary>
        public bool TransparentColorSwitchEnabler
        {
            get { return myTransparentColorSwitchEnabler; }
            set
            {
                if (myTransparentColorSwitchEnabler!=value)
                {
                    myTransparentColorSwitchEnabler = value;
                    OnPropertyChanged(nameof(TransparentColorSwitchEnabler));
                    OnPropertyChanged(nameof(IsNotTransparentColorSwitchEnabler));
                }
            }
        }


        public bool IsNotTransparentColorSwitchEnabler => !TransparentColorSwitchEnabler;

        /// <summary>
        /// With IsRuntime fixed at false, this always equals IsPrjOpen.
        /// </summary>
        public bool IsPrjOpenAndStopMode => !IsRuntime && IsPrjOpen;

        /// <summary>
        /// Notifies only on a real change. The check-password command clears it after a right
        /// password; a wrong password leaves it as it was.
        /// </summary>
        public bool IsPrjLocked
        {
            get { return myIsPrjLocked; }
            set
            {
                if (myIsPrjLocked!=value)
                {
                    myIsPrjLocked = value;
                    OnPropertyChanged(nameof(IsPrjLocked));
                }
            }
        }


        private CanvasViewModel myActiveCanvasViewModel;
        public CanvasViewModel ActiveCanvasViewModel
        {
            get { return myActiveCanvasViewModel; }
            set { myActiveCanvasViewModel = value; }
        }

        private bool myIsIntellisenseViewVisible;
        public bool IsIntellisenseViewVisible
        {
            get { return myIsIntellisenseViewVisible; }
            set
            {
                if (myIsIntellisenseViewVisible!=value)
                {
                    myIsIntellisenseViewVisible = value;
                    OnPropertyChanged(nameof(IsIntellisenseViewVisible));
                }
            }
        }
        /// <summary>
        /// Thickness is a struct compared by value with !=. Assigning an equal margin, for example
        /// new Thickness(4) twice in a row, therefore raises no notification.
        /// </summary>
        private Thickness myIntelliSenseViewMargin;
        public Thickness IntellisenseViewMargin
        {
            get { return myIntelliSenseViewMargin; }
            set
            {
                if (myIntelliSenseViewMargin!=value)
                {
                    myIntelliSenseViewMargin = value;
                    OnPropertyChanged(nameof(IntellisenseViewMargin));
                }
            }
        }

        /// <summary>
        /// Filled by the constructor from SpsVisuAppGlobalData.ReadAppSettings(). The setter raises
        /// no notification, so existing bindings do not see a replacement.
        /// </summary>
        private PlcLabAppSettings myPlcLabAppSettings;
        public PlcLabAppSettings PlcLabAppSettings
        {
            get { return myPlcLabAppSettings; }
            set { myPlcLabAppSettings = value; }
        }

        private bool myDeveloperModeIsOn;

        public bool DeveloperModeIsOn
        {
            get { return myDeveloperModeIsOn; }
            set
            {
                if (myDeveloperModeIsOn!=value)
                {
                    myDeveloperModeIsOn = value;
                    OnPropertyChanged(nameof(DeveloperModeIsOn));
                }
            }
        }

        /// <summary>
        /// The command properties from here on only return their backing fields and have no setters
        /// that notify. To give one of them a command, assign its field in the constructor before
        /// the view binds.
        /// </summary>
        public ICommand AddNewSpsVisuObjectCommand
        {
            get { return myAddNewSpsVisuObjectCommand; }
        }

        private bool myLanguageSettingsChangedRestartNecessary;
        public bool LanguageSettingsChangedRestartNecessary
        {
            get { return myLanguageSettingsChangedRestartNecessary; }
            set { myLanguageSettingsChangedRestartNecessary = value; }
        }

        private SpsVisuObjectUserDataBase myDummyObjectToSpeedUpFirstUsingPropertyGrid;

        public SpsVisuObjectUserDataBase DummyObjectToSpeedUpFirstUsingPropertyGrid
        {
            get { return myDummyObjectToSpeedUpFirstUsingPropertyGrid; }
            set { myDummyObjectToSpeedUpFirstUsingPropertyGrid = value; }
        }

        public bool IsPrivateUseOnly { get; set; }

        public bool IsFluidSimPossible { get; set; }

        public ICommand EventScaleSliderValueChanged
        {
            get { return myScaleSliderValueChanged; }
        }
        public ICommand EventPropertyGridPropertyChanged
        {
            get { return myPropertyGridPropertyChanged; }
        }
        public ICommand EventPropertyGridPropertyChanging
        {
            get { return myPropertyGridPropertyChanging; }
        }
        public ICommand EventLostFocusPropertyGrid
        {
            get { return myLostFocusPropertyGrid; }
        }

        public ICommand EventDropPropertyGrid
        {
            get { return myDropPropertyGrid; }
        }
        public ICommand EventPreviewDropPropertyGrid
        {
            get { return myPreviewDropPropertyGrid; }
        }
        public ICommand EventDragOverPropertyGrid
        {
            get { return myDragOverPropertyGrid; }
        }
        public ICommand EventPreviewDragOverPropertyGrid
        {
            get { return myPreviewDragOverPropertyGrid; }
        }
        public ICommand EventSelectedObjectsChangedPropertyGrid
        {
            get { return mySelectedObjectsChangedPropertyGrid; }
        }
        public ICommand EventSelectionChangedPropertyGrid
        {
            get { return mySelectionChangedPropertyGrid; }
        }
        public ICommand EventPropertyGridLoaded
        {
            get { return myLoadedPropertyGrid; }
        }
        public ICommand EventItemSelectingPropertyGrid
        {
            get { return myItemSelectingPropertyGrid; }
        }
        public ICommand EventMouseLeavePropertyGrid
        {
            get { return myMouseLeavePropertyGrid; }
        }
        public ICommand EventPropertyGridPreviewTextInput
        {
            get { return myPreviewTextInput; }
        }
        public ICommand ActionGruppierenCommand
        {
            get { return myActionGruppierenCommand; }
        }
        public ICommand ActionGroupThemeGroupCommand
        {
            get { return myActionGroupThemeGroupCommand; }
        }
        public ICommand ActionGroupChangeThemeGroupCommand
        {
            get { return myActionGroupChangeThemeGroupCommand; }
        }

        public ICommand ActionGruppeAufloesenCommand
        {
            get { return myActionGruppeAufloesenCommand; }
        }

        public ICommand ActionCreateBodyCommand => myActionCreateBodyCommmand;

        public ICommand ActionAddObjectsToBodyCommand => myActionAddObjectsToBodyCommmand;

        public ICommand ActionChangeDrawGroupToPhysicsGroupCommand => myActionChangeDrawGroupToPhysicsGroupCommand;

        public ICommand ActionDissolveBodyCommand => myActionDissolveBodyCommand;

        public ICommand ActionSeparateFromGroupCommand => myActionSeparateFromGroupCommand;

        public ICommand ActionCreateJointCommand => myActionCreateJointCommand;

        public ICommand ActionCreateJointWithBandCommand => myActionCreateJointWithBandCommand;

        public ICommand ActionAlignmentToLeftCommand
        {
            get { return myActionAlignmentToLeftCommand; }
        }
        public ICommand ActionAlignmentToRightCommand
        {
            get { return myActionAlignmentToRightCommand; }
        }
        public ICommand ActionAlignmentToTopCommand
        {
            get { return myActionAlignmentToTopCommand; }
        }
        public ICommand ActionAlignmentToBottomCommand
        {
            get { return myActionAlignmentToBottomCommand; }
        }
        public ICommand ActionDetermineCrossReferenceCommand
        {
            get { return myActionDetermineCrossReferenceCommand; }
        }
        public ICommand ActionGetHighestUsedOperandOfDeviceCommand
        {
            get { return myActionGetHighestUsedOperandOfDeviceCommand; }
        }
        public ICommand ActionFindObjectsWithOperandOfDeviceCommand
        {
            get { return myActionFindObjectWIthOperandOfDeviceCommand; }
        }
        public ICommand ActionFindObjectsWritingIntoSameOperandCommand
        {
            get { return myActionFindObjectsWritingIntoSameOperandCommand; }
        }
        public ICommand ActionHighlightAllObjectsCommand
        {
            get { return mySetHighlightAllObjects; }
        }
        public ICommand ActionResetHighlightAllObjectsCommand
        {
            get { return myResetHighlightAllObjects; }
        }
        public ICommand ActionCopyToClipboardCommand
        {
            get { return myActionCopyToClipboardCommand; }
        }
        public ICommand ActionCopyFromClipboardCommand
        {
            get { return myActionCopyFromClipboardCommand; }
        }
        public ICommand ActionRunCommand
        {
            get { return myActionRunCommand; }
        }

        public ICommand ActionTestCommand => myActionTestCommand;

        public ICommand ActionRunWithSettingsCommand => myActionRunWithSettingsCommand;

        public ICommand ActionStopCommand
        {
            get { return myActionStopCommand; }
        }
        public ICommand ActionSetPasswordCommand
        {
            get { return myActionSetPasswordCommand; }
        }
        public ICommand ActionCheckPasswordCommand
        {
            get { return myActionCheckPasswordCommand; }
        }
        public ICommand ActionSelectLastObjectTypeInTreeCommand
        {
            get { return mySelectLastObjectTypeInTreeCommand; }
        }
        public ICommand ActionShowGridLinesCommand
        {
            get { return myActionShowGridLinesCommand; }
        }
        public ICommand ActionAlignToGridLinesCommand
        {
            get { return myActionAlignToGridLinesCommand; }
        }
        public ICommand ActionOverviewOnOffCommand
        {
            get { return myActionOverviewOnOffCommand; }
        }   
        public ICommand ActionCloseAppCommand
        {
            get { return myActionCloseAppCommand; }
        }
        public ICommand LicenseManagerCommand
        {
            get { return myLicenseManagerCommand; }
        }
        public ICommand ActionUpdateDialogCommand
        {
            get { return myActionUpdateDialogCommand; }
        }
        public ICommand ActionAboutCommand
        {
            get { return myActionAboutCommand; }
        }
        public ICommand ActionFeedbackCommand
        {
            get { return myActionFeedbackCommand; }
        }
        public ICommand ActionHelpCommand
        {
            get { return myActionHelpCommand; }
        }
        public ICommand ActionActivateCommand
        {
            get {  return myActionActivateCommand; }
        }

        public ICommand ActionReadOnlyCommand
        {
            get { return myActionMakeReadOnlyCommand; }
        }
        public ICommand ActionSaveCommand
        {
            get { return myActionSaveCommand; }
        }
        public ICommand ActionSaveAsCommand
        {
            get { return myActionSaveAsCommand; }
        }
        public ICommand ActionLoadCommand
        {
            get { return myActionLoadCommand; }
        }
        public ICommand RecentFileCommand
        {
            get { return myRecentFileCommand; }
        }
        public ICommand ActionNewCommand
        {
            get { return myActionNewCommand; }
        }
        public ICommand ActionUndoRedoCommand
        {
            get { return myActionUndoRedoCommand; }
        }
        public ICommand ActionLoadCommandWithoutDeleting
        {
            get { return myActionLoadProjectWithoutDeletingCommand; }
        }
        public ICommand ActionSaveThemeGroupObjectCommand
        {
            get { return myActionSaveThemeGroupObject; }
        }
        public ICommand ActionPlcSimAbortEstablishCommunication
        {
            get { return myPlcSimAbortEstablishCommunicationCommand; }
        }
        public ICommand ActionTriggerCreatorCommand => myActionTriggerCreatorCommand;

        public ICommand ActionTriggerSetDrawMoveTemplateGradientCommand => mySetDrawMoveTemplateGradientCommand;

        public ICommand ActionTriggerResetDrawMoveTemplateGradientCommand => myResetDrawMoveTemplateGradientCommand;

        public ICommand ActionTriggerPlcSimTestStart => myStartPlcSimTestCommand;

        public ICommand ActionTriggerPlcSimTestStop => myStopPlcSimTestCommand;

        public ICommand DoRightMouseClickCommand => myDoRightMouseClickCommand;


        /// <summary>
        /// Both start as empty strings rather than null, so bindings and string concatenation see
        /// text from the start.
        /// </summary>
        public string LicenseTextHints { get; set; } = "";
        public string EndOfSubscriptionHint { get; set; } = "";

        public bool IsProPrivate { get; set; }

        public bool ShowTrialDialogAfterStart;

        /// <summary>
        /// Static, so the process shares one value. MainViewPtr below, by contrast, is held
        /// separately by each instance.
        /// </summary>
        public static MainView MainView { get; set; }

        public MainView MainViewPtr;

        public MainViewEditor MainViewEditorPtr { get; set; }

        /// <summary>
        /// Static and publicly settable; the constructor does not assign it.
        /// </summary>
        public static MainViewModelSpsVisu Instance { get; set; }

        public string SoftwareInfoString { get; set; }




        public ObservableCollection<Core.Model.CanvasTab> CanvasTabCollection { get; set; }

        /// <summary>
        /// Read when a password or run command executes, not at construction. Those dialogs
        /// therefore get the dictionary that is current at that moment.
        /// </summary>
        public Dictionary<string, string> LanguageDictionary { get; set; }

        public int IsModalDialogOpen { get; set; }

        public bool PlcSimStarted { get; set; }
        public bool WarningPlcSimNotStarted { get; set; }
        public bool TooManyPlcSimInstancesAreStarted { get; set; }

        /// <summary>
        /// Computed on each read: an empty string while serialNumberInfo is null, otherwise its
        /// GetSerialNumberWithType. Because there is no backing field, UseSerial raises its change
        /// notification by hand.
        /// </summary>
        public string SerialNumber { get { return serialNumberInfo == null ? "" : serialNumberInfo.GetSerialNumberWithType; } }

        internal bool isLicenseValid;

        internal string licenseKey;

        /// <summary>
        /// The project password set by the set-password command; the check-password command compares against it.
        /// </summary>
        internal string projectPassword;

        /// <summary>
        /// Null until UseSerial runs. SerialNumber and the about dialog treat null as no licence
        /// data: an empty serial, not a trial, zero licences.
        /// </summary>
        internal SerNrInfo serialNumberInfo;

        internal long tickCounter;

        internal bool isStopMode;

        internal bool isGridVisible;

        private string myReadMeText;
        private string myStatusBarText;
        private bool myIsBackupAvailable;
        private bool myIsPrjOpen;

        public string ReadMeText {
            get { return myReadMeText; }
            set { myReadMeText = value; }
        }

        /// <summary>
        /// The setter raises no notification. Call SetStatusbarText to make a bound status bar show
        /// new text.
        /// </summary>
        public string StatusBarText
        {
            get { return myStatusBarText; }
            set { myStatusBarText = value; }
        }

        public bool IsBackupAvailable { get { return myIsBackupAvailable; } }

        public bool PlcSimIsS71500 { get; set; }

        public string UsedSimDeviceNameIfPlcSimAdvanced { get; set; }

        public SimDeviceTypes UsedSimDeviceType { get; set; }

        public string SelectedObjectTypeToDrawStr { get; set; }

        private bool myShowAllDrivers = false;
        public bool ShowAllDrivers
        {
            get { return myShowAllDrivers; }
            set { myShowAllDrivers = value; }
        }

        private int mySelectedIndexDriver = 0;
        public int SelectedIndexDriver
        {
            get { return mySelectedIndexDriver; }
            set { mySelectedIndexDriver = value; }
        }

        private bool myShowLogo = true;

        public string StopWatchUpdateFunctionPhysicStepMinValue { get; set; }
        public string StopWatchUpdateFunctionPhysicStepMaxValue { get; set; }
        public string StopWatchUpdateFunctionPhysicStepAverageValue { get; set; }

        public string PhysicUpdateSpan { get; set; }

        /// <summary>
        /// Initialized once, when the type is first used, to the local time at that moment. All
        /// instances share it.
        /// </summary>
        private static readonly DateTime myStartTime = DateTime.Now;

        /// <summary>
        /// A public static field, not a property. WPF binding paths need properties, so it cannot
        /// serve as a notifying binding source.
        /// </summary>
        public static bool ViewIsLoaded = false;

        /// <summary>
        /// There is no setter, so the value can change only through myIsPrjOpen inside this class.
        /// </summary>
        public bool IsPrjOpen
        {
            get
            {
                return myIsPrjOpen;
            }
        }
        public string AmountObjectsInProject { get; set; }
        public string AmountOperandsReadWriteInProject { get; set; }

        private bool myIsInitialized = false;

        /// <summary>
        /// Set and cleared by the licence notification handler. That handler raises its change
        /// notification after every notification, even when the value stays the same.
        /// </summary>
        public bool IsProblemInternetCloudLicense { get; set; } = false;



        /*******************************************************************************/
        /* Aufzählung aller notwendigen Events für den Anzeigebereich                  */
        /*******************************************************************************/

        #region Dateimenü


        ICommand myActionCheckPasswordCommand;
        ICommand myActionCloseAppCommand;
        ICommand myActionCopyFromClipboardCommand;
        ICommand myActionCopyToClipboardCommand;
        ICommand myActionHelpCommand;
        ICommand myActionActivateCommand;
        ICommand myActionAlignmentToBottomCommand;
        ICommand myActionAlignmentToLeftCommand;
        ICommand myActionAlignmentToRightCommand;
        ICommand myActionAlignmentToTopCommand;
        ICommand myActionAlignToGridLinesCommand;
        ICommand myActionCreateBodyCommmand;
        ICommand myActionAddObjectsToBodyCommmand;
        ICommand myActionChangeDrawGroupToPhysicsGroupCommand;
        ICommand myActionCreateJointCommand;
        ICommand myActionCreateJointWithBandCommand;
        ICommand myActionDetermineCrossReferenceCommand;
        ICommand myActionDissolveBodyCommand;
        ICommand myActionFindObjectsWritingIntoSameOperandCommand;
        ICommand myActionFindObjectWIthOperandOfDeviceCommand;
        ICommand myActionGetHighestUsedOperandOfDeviceCommand;
        ICommand myActionGroupChangeThemeGroupCommand;
        ICommand myActionGroupThemeGroupCommand;
        ICommand myActionGruppeAufloesenCommand;
        ICommand myActionGruppierenCommand;
        ICommand myActionLoadCommand;
        ICommand myActionLoadProjectWithoutDeletingCommand;
        ICommand myActionMakeReadOnlyCommand;
        ICommand myActionNewCommand;
        ICommand myActionOverviewOnOffCommand;
        ICommand myActionRunCommand;
        ICommand myActionTestCommand;
        ICommand myActionRunWithSettingsCommand;

        ICommand myActionSaveAsCommand;
        ICommand myActionSaveCommand;
        ICommand myActionSeparateFromGroupCommand;
        ICommand myActionSetPasswordCommand;
        ICommand myActionShowGridLinesCommand;
        ICommand myActionStopCommand;
        ICommand myAddNewSpsVisuObjectCommand;

        ICommand myDragOverPropertyGrid;
        ICommand myItemSelectingPropertyGrid;
        ICommand myMouseLeavePropertyGrid;
        ICommand myPreviewDragOverPropertyGrid;
        ICommand myPreviewDropPropertyGrid;
        ICommand myPreviewTextInput;
        ICommand myPropertyGridPropertyChanged;
        ICommand myPropertyGridPropertyChanging;
        ICommand myLoadedPropertyGrid;
        ICommand myDropPropertyGrid;
        ICommand myLostFocusPropertyGrid;

        ICommand myActionSaveThemeGroupObject;
        ICommand mySelectLastObjectTypeInTreeCommand;
        ICommand mySelectionChangedPropertyGrid;
        ICommand mySelectedObjectsChangedPropertyGrid;
        ICommand myPlcSimAbortEstablishCommunicationCommand;
        ICommand myActionUpdateDialogCommand;
        ICommand myActionAboutCommand;
        ICommand myActionFeedbackCommand;
        ICommand mySetHighlightAllObjects;
        ICommand myResetHighlightAllObjects;
        ICommand myActionTriggerCreatorCommand;
        ICommand myRecentFileCommand;

        ICommand myScaleSliderValueChanged;
        ICommand myActionUndoRedoCommand;

        ICommand mySetDrawMoveTemplateGradientCommand;
        ICommand myResetDrawMoveTemplateGradientCommand;
        ICommand myStartPlcSimTestCommand;
        ICommand myStopPlcSimTestCommand;
        ICommand myLicenseManagerCommand;
        ICommand myDoRightMouseClickCommand;
        #endregion Dateimenü


        /// <summary>
        /// Creates the commands that open the dialogs of this program and loads the application settings
        /// from SpsVisuAppGlobalData.ApplicationSettingsFile (defaults when it is missing or damaged).
        /// </summary>
        public MainViewModelSpsVisu()
        {
            // The object initializer runs each time the command executes, not at construction, so
            // the dialog shows the serial number, licence flags and FluidSim flag current at that
            // moment. With serialNumberInfo null, it reports IsTrialLicense as false and
            // NumberOfLicenses as 0.
            myActionAboutCommand = new RelayCommand(() => ShowDialogInFrame(new InfoAboutView(), new InfoAboutViewViewModel
            {
                ProgrammName = LicenseHelper.ProgramName,
                ProgrammVersion = ProgramVersion,
                SerialNumber = SerialNumber,
                IsTrialLicense = serialNumberInfo != null && serialNumberInfo.IsTrialSerNr,
                IsCloudLicense = LicenseHelper.IsCloudLicense,
                IsLocalServerLicense = LicenseHelper.IsLocalServerLicense,
                NumberOfLicenses = serialNumberInfo?.NumberOfLicenses ?? 0,
                FluidSimIsPossible = IsFluidSimPossible
            }, "About"));
            // The feedback dialog's view model receives this view model itself through MainVm.
            myActionFeedbackCommand = new RelayCommand(() => ShowDialogInFrame(new FeedbackView(), new FeedbackViewModel { MainVm = this }, "Feedback"));
            myActionHelpCommand = new RelayCommand(() => ShowDialogInFrame(new HelpView(), new HelpViewModel(), "Help"));
            myActionActivateCommand = new RelayCommand(() => ShowDialogInFrame(new ActivateTrialOrFullVersion(), new ActivateTrialOrFullVersionVm(), "Activate"));
            // PlcLabVersionInfo is read when the command runs, so a value stored after
            // construction still reaches the dialog. ProgramVersion is null when the entry
            // assembly or its version is unavailable.
            myActionUpdateDialogCommand = new RelayCommand(() => ShowDialogInFrame(new UpdateAppView(), new UpdateAppViewModel { VersionInfo = PlcLabVersionInfo, VersionInstalled = ProgramVersion }, "Update"));
            // Only a dialog result of true counts; false, or null when the frame closes without a
            // result, leaves the password unchanged. A null NewPassword is taken as two differing
            // entries: the status bar reports it and the old password stays. Any other value
            // replaces projectPassword.
            myActionSetPasswordCommand = new RelayCommand(() =>
            {
                var vm = new SetPasswordVm { LanguageDictionary = LanguageDictionary };
                if (ShowDialogInFrame(new SetPasswordView(), vm, "Set password") != true)
                    return;
                if (vm.NewPassword == null)
                    SetStatusbarText("The two passwords differ: the password was not set.");
                else
                    projectPassword = vm.NewPassword;
            });
            // The dialog receives the stored password to compare against, which is null if none
            // was ever set. After a true result, IsPasswordRight unlocks the project through the
            // IsPrjLocked setter, so bindings update. A wrong password only sets the status bar
            // text.
            myActionCheckPasswordCommand = new RelayCommand(() =>
            {
                var vm = new CheckPasswordVm { LanguageDictionary = LanguageDictionary, CurrentPassword = projectPassword };
                if (ShowDialogInFrame(new CheckPasswordView(), vm, "Check password") != true)
                    return;
                if (vm.IsPasswordRight)
                    IsPrjLocked = false;
                else
                    SetStatusbarText("Wrong password: the project stays locked.");
            });
            // UsedSimDeviceType is copied into the dialog's view model when the command runs, and
            // the dialog result is ignored.
            myActionRunWithSettingsCommand = new RelayCommand(() => ShowDialogInFrame(new RunWithSettingsView(), new RunWithSettingsVm { LanguageDictionary = LanguageDictionary, UsedSimDeviceType = UsedSimDeviceType }, "Run with settings"));
            // Both null-conditional operators make this do nothing when there is no current
            // application or no main window.
            myActionCloseAppCommand = new RelayCommand(() => Application.Current?.MainWindow?.Close());

            myPlcLabAppSettings = SpsVisuAppGlobalData.ReadAppSettings();
        }

        /// <summary>
        /// Version of the started program, shown by the about and update dialogs.
        /// </summary>
        private static string ProgramVersion => Assembly.GetEntryAssembly()?.GetName().Version?.ToString();

        /// <summary>
        /// Shows a dialog view with its view model in 003's dialog frame (the frame finds the view model as resource "vm").
        /// </summary>
        private static bool? ShowDialogInFrame(UserControlForDialogFrame view, object viewModel, string caption)
        {
            // The data context is assigned before the frame is built, so the view already holds
            // its view model when the frame takes it.
            view.MyDataContext = viewModel;
            var frame = new Dorrerix.Dialogs.DialogFrame.DialogFrame(view) { Caption = caption };
            // WPF throws when Owner is set to a window that has not been shown yet. The owner is
            // therefore set only when the main window exists and is visible; otherwise the frame
            // opens without an owner.
            if (Application.Current?.MainWindow != null && Application.Current.MainWindow.IsVisible)
                frame.Owner = Application.Current.MainWindow;
            // ShowDialog blocks until the frame closes and returns its DialogResult: true, false
            // or null. The commands here act only on true.
            return frame.ShowDialog();
        }

        /// <summary>
        /// Handler of the licence manager's notifications (cloud licence): logs them, shows them in the status bar and
        /// keeps IsProblemInternetCloudLicense up to date; a lost connection that calls for closing closes the program.
        /// </summary>
        public void LicenseManager_OnDorrerixLicenseNotifyEvent(object source, DorrerixLicenseNotifyEventArgs e)
        {
            // Logging comes before any state change, so every notification reaches the log even
            // when closing follows.
            LoggerU.LogMessage(LoggerU.LogType.Info, "License: " + e.Type + " " + e.AdditionalInformations);
            // The four connection-problem types set the flag and the connection-back type clears
            // it. Any other type leaves it as it was.
            switch (e.Type)
            {
                case DorrerixLicenseNotifyType.CloudLicenseNoInternetAtStart:
                case DorrerixLicenseNotifyType.CloudLicenseInternetConnectionLostInfo:
                case DorrerixLicenseNotifyType.CloudLicenseInternetConnectionLostWarning:
                case DorrerixLicenseNotifyType.CloudLicenseInternetConnectionLostErrorCloseApp:
                    IsProblemInternetCloudLicense = true;
                    break;
                case DorrerixLicenseNotifyType.CloudLicenseInternetConnectionIsBack:
                    IsProblemInternetCloudLicense = false;
                    break;
            }
            // Raised every time, because the property is an auto-property whose setter raises
            // nothing.
            OnPropertyChanged(nameof(IsProblemInternetCloudLicense));
            // Shows the enum name followed by the extra text. For example, a returning connection
            // gives "CloudLicenseInternetConnectionIsBack " plus AdditionalInformations.
            SetStatusbarText(e.Type + " " + e.AdditionalInformations);
            // Checked after the flag and the status bar text are updated, so that state is in
            // place before the close command asks the main window to close.
            if (e.Type == DorrerixLicenseNotifyType.CloudLicenseInternetConnectionLostErrorCloseApp)
                myActionCloseAppCommand.Execute(null);
        }

        /// <summary>
        /// Takes the serial number the licence manager works with and its serial-number info (cloud licence).
        /// </summary>
        public void UseSerial(string serNr)
        {
            // The serial-number info is taken from LicenseHelper.SerNrInfo, not derived from
            // serNr. The key and the info match only if the licence helper already holds the info
            // for this serial.
            licenseKey = serNr;
            serialNumberInfo = LicenseHelper.SerNrInfo;
            // SerialNumber is computed from serialNumberInfo, so its change must be announced by
            // hand.
            OnPropertyChanged(nameof(SerialNumber));
        }

        /// <summary>
        /// This is the way to change the status bar text with a notification; the licence handler
        /// and the password commands go through it.
        /// </summary>
        public void SetStatusbarText(string text)
        {
            StatusBarText = text;
            OnPropertyChanged(nameof(StatusBarText));
        }
    }
}
