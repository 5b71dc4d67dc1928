using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using Dorrerix.Dialogs;
using Dorrerix.SpsVisu.Ui.Properties;
using Dorrerix.SpsVisu.Ui.Views;
using Dorrerix.SpsVisu.Ui.Views.AppSettingData;
using Dorrerix.SpsVisu.Ui.SpsVisuObjects;

namespace Dorrerix.SpsVisu.Ui
{
    /// <summary>
    /// Static application-wide state for the visualisation, shared by the UI thread and worker
    /// threads; nothing here synchronises access, so writers on other threads must not assume
    /// readers see a consistent set of values.
    /// </summary>
    public static class SpsVisuAppGlobalData
    {
        #region Felder u. Eigenschaften

        /// <summary>
        /// Licence fields stay private so that callers go through this class rather than setting
        /// validity directly.
        /// </summary>
        private static string licenseName;
        private static string licenseSerialNumber;
        private static string licenseToken;
        private static bool licenseIsValid;
        public static string PlcLabSerNrStart;
        public static DateTime ReleaseDate;
        private static bool plcSimIsRunning;
        /// <summary>
        /// Paired with licenseCheckLimit; as a ulong the counter will not wrap within any realistic
        /// run.
        /// </summary>
        private static ulong licenseCheckCounter;
        private static ulong licenseCheckLimit;
        /// <summary>
        /// Handle of the started simulator process, kept so that it can be watched for exit and
        /// PlcSimExitEvent raised.
        /// </summary>
        private static Process plcSimProcess;

        public static string HostPath { get; set; }

        public static string NameAndPathOfExe { get; set; }

        public static string AppLogFile { get; set; }

        public static bool IsTrialActivation { get; set; }

        /// <summary>
        /// Minimum, maximum and average duration of one physics step, measured by cycleStopwatch;
        /// the three are only comparable when taken over the same run.
        /// </summary>
        public static double StopWatchUpdateFunctionPhysicStepMinValue { get; set; }

        public static double StopWatchUpdateFunctionPhysicStepMaxValue { get; set; }

        public static double StopWatchUpdateFunctionPhysicStepAverageValue { get; set; }

        /// <summary>
        /// Time span between physics updates; the step statistics above are measured against it.
        /// </summary>
        public static double PhysicUpdateSpan { get; set; }

        public static string TokenGcs1Full;

        /// <summary>
        /// Upper bound for an object's height and width, and the side length of the square canvas;
        /// an object limit larger than the canvas could not be placed fully.
        /// </summary>
        public static double MaxObjectHeightWidth;
        public static double CanvasWidthHeight;

        public static string UiLanguageXmlFileName;

        public static string AppName;

        public static bool DeveloperModeIsOn;

        /// <summary>
        /// Globale Referenz auf die „ViewModel“-Klasse des Hauptfensters
        /// Die Referenz kann verwendet werden, um sich in Funktionen und Objekten, die sich
        /// nicht im selben Prozess befinden, z. B. während der Ausführung in Threads anmelden zu können.
        /// </summary>
        public static MainViewModelSpsVisu MainViewModel;

        /// <summary>
        ///   Maximale Zeit zur Ermittlung einer Db-Datei in ms festlegen.
        /// </summary>
        public static double
            PlcSimMemoryCardFindDbFileTimeOutMs;

        /// <summary>
        ///   Minimale Größe (in Bytes) einer Db-Datei mit Ein- oder Ausgängen (TIA).
        /// </summary>
        public static double PlcSimMemoryCardDbFileMinSizeinBytes;

        /// <summary>
        ///   Maximale Größe (in Bytes) einer Db-Datei mit Ein- oder Ausgängen (TIA).
        /// </summary>
        public static double PlcSimMemoryCardDbFileMaxSizeinBytes;

        /// <summary>
        /// Default device symbol for the memory-card based simulator connection, used when a new
        /// device is given no name of its own.
        /// </summary>
        public static string
            PlcSimMemoryCardDeviceStandardSymbol;

        /// <summary>
        /// Markers that identify input and output data block files; the start and stop prefix
        /// arrays below delimit the data region within those files.
        /// </summary>
        public static string PlcSimMemoryCardDbFileInputsCodeString;
        public static string PlcSimMemoryCardDbFileOutputsCodeString;
        public static byte[] PlcSimMemoryCardOutputStartPraefixByteArray;
        public static byte[] PlcSimMemoryCardOutputStopPraefixByteArray;
        public static byte[] PlcSimMemoryCardInputStartPraefixByteArray;
        public static byte[] PlcSimMemoryCardInputStopPraefixByteArray;

        /// <summary>
        /// Default and upper bound for the I/O address search timeout; the default should never
        /// exceed the maximum.
        /// </summary>
        public static uint
            PlcSimMemoryFindIOAddressesTimeOutMsStandardValue;

        public static uint
            PlcSimMemoryFindIOAddressesTimeOutMsMax;

        public static string PlcSimMemoryDeviceStandardSymbol;

        /// <summary>
        /// Start address of the memory search, one per simulator generation and CPU family; each
        /// pair must be updated together when a generation is added.
        /// </summary>
        public static ulong PlcSim1500TiaV13StartAddressSearching;
        public static ulong PlcSim1200TiaV13StartAddressSearching;
        public static ulong PlcSim1500TiaV14StartAddressSearching;
        public static ulong PlcSim1200TiaV14StartAddressSearching;
        public static ulong PlcSim1500TiaV15StartAddressSearching;
        public static ulong PlcSim1200TiaV15StartAddressSearching;
        public static ulong PlcSim1500TiaV16StartAddressSearching;
        public static ulong PlcSim1200TiaV16StartAddressSearching;
        public static ulong PlcSim1500TiaV17StartAddressSearching;
        public static ulong PlcSim1200TiaV17StartAddressSearching;
        public static ulong PlcSim1500TiaV18StartAddressSearching;
        public static ulong PlcSim1200TiaV18StartAddressSearching;
        public static ulong PlcSim1500TiaV19StartAddressSearching;
        public static ulong PlcSim1200TiaV19StartAddressSearching;

        /// <summary>
        /// Allowed range for the speed-up level, which exists only for the newest simulator
        /// generation.
        /// </summary>
        public static uint
            PlcSimTiaV19SpeedUpLevelMin;

        public static uint PlcSimTiaV19SpeedUpLevelMax;

        /// <summary>
        /// These strings are compared as exact text, so changing one breaks matching against values
        /// already stored.
        /// </summary>
        public const string TiaVersionForPlcSimUniversalStr = "Universal";
        public const string TiaVersionForPlcSimTiaV13Str = "TIA V13";
        public const string TiaVersionForPlcSimTiaV14Str = "TIA V14";
        public const string TiaVersionForPlcSimTiaV15Str = "TIA V15";
        public const string TiaVersionForPlcSimTiaV16Str = "TIA V16";
        public const string TiaVersionForPlcSimTiaV17Str = "TIA V17";
        public const string TiaVersionForPlcSimTiaV18Str = "TIA V18";
        public const string TiaVersionForPlcSimTiaV19Str = "TIA V19";

        #region Plc-Lab-Limit-Konstante

        /// <summary>
        ///   Maximale Anzahl von SPS-Boole-Leseoperanden. Bei null ist keine Einschränkung gegeben.
        /// </summary>
        public static int PlcLabMaxBoolReadOperandsStandardEdition;

        /// <summary>
        ///   Maximale Anzahl von SPS-Boole-Schreiboperanden. Bei null ist keine Einschränkung gegeben.
        /// </summary>
        public static int PlcLabMaxBoolWriteOperandsStandardEdition;

        /// <summary>
        ///   Maximale Anzahl von Objekten. Bei null ist keine Einschränkung gegeben.
        /// </summary>
        public static int PlcLabMaxAmountOfObjectsStandardEdition;

        /// <summary>
        /// Published limits of the standard edition, kept apart from the enforced limits above so
        /// that the displayed value and the checked value can differ.
        /// </summary>
        public static int PlcLabMaxBoolReadOperandsStandardEditionOfficialValue;

        public static int PlcLabMaxBoolWriteOperandsStandardEditionOfficialValue;
        public static int PlcLabMaxAmountOfObjectsStandardEditionOfficialValue;

        #endregion

        #region Konstanten-SpsVisu-Objekte

        /// <summary>
        /// The default Z order should lie between MinZOrder and MaxZOrder.
        /// </summary>
        public static int DefaultZOrder;

        public static int MinZOrder;
        public static int MaxZOrder;

        /// <summary>
        /// Offset applied to a clone relative to its source so the copy does not cover the
        /// original; the clipboard variant is used when pasting.
        /// </summary>
        public static double CloneDx;
        public static double CloneDy;
        public static double ClipboardCloneDx;
        public static double ClipboardCloneDy;

        public static double MinHeightBuiltObject;
        public static double MinWidthBuiltObject;

        /// <summary>
        /// Separate minimum size for objects placed from the object tree rather than drawn by hand.
        /// </summary>
        public static double MinHeightBuiltObjectPlacedViaObjectTree;
        public static double MinWidthBuiltObjectPlacedViaObjectTree;

        public static double MinHeightGroupObject;
        public static double MinWidthGroupObject;

        public static double MinHeightTachoObject;
        public static double MinWidthTachoObject;
        public static double MinFontSizeTachoObject;
        public static double MaxFontSizeTachoObject;
        /// <summary>
        /// Cap on scale points regenerated when min or max changes, so a wide range does not create
        /// an unbounded number of ticks.
        /// </summary>
        public static double MaxScalePointsTachoObjectWhenChangingMinMax;

        public static double TachoLayoutRingSizeWidthHeightLimit;
        public static double TachoBorderThicknessSizeWidthHeightLimit;

        public static double MinHeightSliderObject;
        public static double MinWidthSliderObject;
        public static double MinFontSizeSliderObject;
        public static double MaxFontSizeSliderObject;
        public static double MaxScalePointsSliderObjectWhenChangingMinMax;

        public static double SliderLayoutGapSizeWidthHeightLimit;

        /// <summary>
        /// Gap used when the slider layout gap is set to automatic.
        /// </summary>
        public static double SliderLayoutGapSizeAutoValue;

        public static double SliderBorderThicknessSizeWidthHeightLimit;

        public static double MinFontSizeGraphicButtonObject;
        public static double MaxFontSizeGraphicButtonObject;

        public static double MinFontSizeLampObject;
        public static double MaxFontSizeLampObject;

        public static double MinFontSizeTubeObject;
        public static double MaxFontSizeTubeObject;

        public static double MinFontSizeGraphicLabelObject;
        public static double MaxFontSizeGraphicLabelObject;

        public static double MinCharacterSpacingBcdGauge;
        public static double MaxCharacterSpacingBcdGauge;

        /// <summary>
        /// Digit count range for the BCD gauge; short is sufficient for these small bounds.
        /// </summary>
        public static short MinCharacterCountBcdGauge;
        public static short MaxCharacterCountBcdGauge;

        public static double StandardCharacterHeightBcdGauge;
        public static double MinCharacterHeightBcdGauge;
        public static double MaxCharacterHeightBcdGauge;

        /// <summary>
        /// Damping bounds applied to physics bodies in the property editor.
        /// </summary>
        public static double MinLinearDamping;
        public static double MaxLinearDamping;
        public static double MinRotationDamping;
        public static double MaxRotationDamping;

        public static double MinFontSizeFrameObject;
        public static double MaxFontSizeFrameObject;

        public static double MinHeightFrameObject;
        public static double MinWidthFrameObject;
        public static double MinFrameWidth;
        public static double MaxFrameWidth;

        /// <summary>
        /// The stream backing a cursor is kept in a field alongside it, so its lifetime matches the
        /// cursor's.
        /// </summary>
        public static Stream _rotateCursorStream;
        public static Cursor RotateCursor;

        public static Stream _slideSymbolCursorStream;
        public static Cursor SlideSymbolCursor;

        public static DrawingBrush PhysicsGroupSignBrush;
        public static DrawingBrush PhysicsGroupSignMasterObjectBrush;
        public static double PhysicsGroupSignLineThickness;

        /// <summary>
        /// Bounds for collision groups and categories; values outside them cannot be mapped to the
        /// physics engine's category bits.
        /// </summary>
        public static int CollisionGroupMinValue;
        public static int CollisionGroupMaxValue;

        public static int CollisionCategoryMinValue;
        public static int CollisionCategoryMaxValue;

        /// <summary>
        ///   Maximaler Wert des Laufbandantriebs der kollidierenden Objekte (nur nach rechts).
        /// </summary>
        public static short ConvBeltRotationOffsetOfCollidingObjectsMaxValue;

        /// <summary>
        ///   Minimaler Wert des Laufbandantriebs der kollidierenden Objekte (nur nach links).
        /// </summary>
        public static short ConvBeltRotationOffsetOfCollidingObjectsMinValue;

        /// <summary>
        ///   Minimaler Wert der Geführten-Bewegung.
        /// </summary>
        public static int GuideRailToleranceMinValue;

        /// <summary>
        ///   Maximaler Wert der Geführten-Bewegung.
        /// </summary>
        public static int GuideRailToleranceMaxValue;

        /// <summary>
        /// Minimalwert, wie oft jedes Objekt in einem PhysicsGroupObject-Objekt rotiert werden soll.
        /// </summary>
        public static int AmountOfIncrementalRotationSequencesMinValue;

        /// <summary>
        /// Maximalwert, wie oft jedes Objekt in einem PhysicsGroupObject-Objekt rotiert werden soll.
        /// </summary>
        public static int AmountOfIncrementalRotationSequencesMaxValue;

        /// <summary>
        /// Minimalwert der Creator-ID.
        /// </summary>
        public static int CreatorIdMinValue;

        /// <summary>
        /// Maximalwert der Creator-ID.
        /// </summary>
        public static int CreatorIdMaxValue;

        /// <summary>
        /// Minimalwert der Pausenzeit des Creator-Triggers in Millisekunden.
        /// </summary>
        public static int CreatorTriggerPauseTimeInMsMinValue;

        /// <summary>
        /// Maximalwert der Pausenzeit des Creator-Triggers in Millisekunden.
        /// </summary>
        public static int CreatorTriggerPauseTimeInMsMaxValue;

        /// <summary>
        /// Maximaler Wert bei der Eigenschaft „MaxCreatorCycles“
        /// </summary>
        public static int CreatorMaxCreatorCyclesValue;

        /// <summary>
        /// File holding the cylinder group template and the number of elements expected in it; the
        /// count must match the file's content.
        /// </summary>
        public static string CylinderThemeGroupObjectFileName;
        public static int CylinderThemeGroupNumberOfElements;

        /// <summary>
        /// Die Länge des Zylinderkörpers relativ zur Länge des Zylinderkolbens. 0 = 0%, 1 = 100%
        /// </summary>
        public static double CylinderBodyPistonLengthRatio;

        /// <summary>
        /// Default maximum force given to new cylinders.
        /// </summary>
        public static int CylinderMaxForceStandardValue;

        public static string InternMemoryDeviceStandardSymbol;
        /// <summary>
        /// Previous symbol, kept so that projects saved with the old name can still be recognised.
        /// </summary>
        public static string InternMemoryDeviceStandardSymbolOld;

        /// <summary>
        /// Anzahl der Aufrufe des Startup-Sequenzes.
        /// </summary>
        public static int MaxPhysicsEngineCyclesInStartUpMode;

        /// <summary>
        /// Timeouts in ms for stopping device read/write cycles and for the physics update to
        /// finish before a stop continues.
        /// </summary>
        public static int MaxLengthCancelingReadWriteCycleDevicesInMs;
        public static int MaxLengthWaitingForFinishingPhysicsUpdateFunctionInMs;

        /// <summary>
        /// Cycle time ceiling for a C# script, in ms.
        /// </summary>
        public static int MaxLengthCSharpScriptCycleTimeInMs;

        /// <summary>
        /// "true" = Ausgabetext-Feld wird bei jedem neuen Start eines Projekts geleert.
        /// </summary>
        public static bool CSharpScriptClearOutputText;

        /// <summary>
        /// Geleert, aber noch nicht gefüllt.
        /// </summary>
        public static bool CSharpScriptOutputTextAlreadyCleared;

        /// <summary>
        /// Maximale Anzahl der Textzeilen im C#-Scriptausgabefenster.
        /// Um hohe und unnötige RAM-Belastung zu verhindern. 0 = unbegrenzt.
        /// </summary>
        public static int CSharpScriptOutputTextMaxLines;

        /// <summary>
        /// Lock file, using white list and black list that restrict which namespaces and members a
        /// user script may use.
        /// </summary>
        public static string CSharpScriptLockFileName;

        public static string CSharpScriptUsingsWhiteListFileName;
        public static List<string> CSharpScriptUsingsWhiteList;

        public static Dictionary<string, CSharpScriptBlackListValue> CSharpScriptBlackList;

        /// <summary>
        /// Access-mode labels for script variables; they are compared as text.
        /// </summary>
        public static string CSharpAccessStrRead;
        public static string CSharpAccessStrReadWrite;
        public static string CSharpAccessStrWrite;
        public static string CSharpAccessStrNoAccess;

        /// <summary>
        /// Band applied at a revolute joint's limits.
        /// </summary>
        public static double RevoluteJointLimitBandwidth;

        public static double LiquidObjectsRefreshEvaluatingTimeInMs;
        /// <summary>
        /// Fill level is quantised into this many steps, within this range.
        /// </summary>
        public static int LiquidObjectsMinFillLevelIncrements;
        public static int LiquidObjectsMaxFillLevelIncrements;

        public static double DrawModeMoveTemplateSignLineLength;
        public static double DrawModeMoveTemplateSignTriangleThickness;
        /// <summary>
        /// Angle used to calculate the triangle points of the move sign in draw mode.
        /// </summary>
        public static double DrawModeMoveTemplateSignTriangleAngleForPointCalculation;

        #endregion

        #region Konstanten-SPS-API

        /// <summary>
        /// The old symbol is kept for loading earlier projects; the debug symbol marks a separate
        /// debug variant of the device.
        /// </summary>
        public static string S7AgDeviceStandardSymbol;
        public static string S7AgDeviceStandardSymbolOld;
        public static string S7AgDebugDeviceStandardSymbol;

        public static string PlcLabStandardNameNewProjects;
        public static string PlcLabStandardFileExtension;
        /// <summary>
        /// Same extension without the leading dot, for APIs and filters that expect it without.
        /// </summary>
        public static string PlcLabStandardFileExtensionWithoutPoint;
        public static string PlcLabSymbStandardPraefix;

        public static string ComDrvS7PlcTypeS71200Str;
        public static string ComDrvS7PlcTypeS71500Str;
        public static string ComDrvS7PlcTypeS7300Str;
        public static string ComDrvS7PlcTypeS7400Str;
        public static string ComDrvS7PlcTypeLogoStr;

        /// <summary>
        /// Device names shorter than this are rejected.
        /// </summary>
        public static int DeviceNameMinLength;

        /// <summary>
        /// Upper bounds for rack and slot when addressing an S7 CPU.
        /// </summary>
        public static ushort ComDrvS7MaxSlotNumber;
        public static ushort ComDrvS7MaxRackNumber;

        public static string PlcSimAdvTypeStr;
        public static string OpcUaTypeStr;

        /// <summary>
        /// Placeholder in a label's format text that is replaced by an S5 time value.
        /// </summary>
        public static string LabelTextFormatPlaceholderS5T;

        #endregion

        public static string PlcSim300DeviceStandardSymbol;

        public static string FluidSimDeviceStandardSymbol;

        /// <summary>
        /// Minimaler Wert des Multiplikationsfaktors „ConveyingElementForceMultiplier“.
        /// </summary>
        public static double ConveyingElementForceMultiplierMinValue;

        /// <summary>
        /// Maximaler Wert des Multiplikationsfaktors „ConveyingElementForceMultiplier“.
        /// </summary>
        public static double ConveyingElementForceMultiplierMaxValue;

        /// <summary>
        /// Standardwert des Multiplikationsfaktors „ConveyingElementForceMultiplier“.
        /// </summary>
        public static double ConveyingElementForceMultiplierStandardValue;

        /// <summary>
        /// Standardwert des Multiplikationsfaktors „ConveyingElementForceMultiplier“ für Luftstromsimulation.
        /// </summary>
        public static double ConveyingElementForceMultiplierStandardAirstreamValue;

        /// <summary>
        /// Standardwert der „LinearDampingConveyorBelt“-Dämpfung. 0 = 0%, 1 = 100%.
        /// </summary>
        public static double
            ConveyingElementLinearDampingConveyorBeltStandardValue;

        /// <summary>
        /// Standardwert der „RotationDampingConveyorBelt“-Dämpfung. 0 = 0%, 1 = 100%.
        /// </summary>
        public static double
            ConveyingElementRotationDampingConveyorBeltStandardValue;

        /// <summary>
        /// Tooltip display limit for the property grid, in ms.
        /// </summary>
        public static int MaxShowingTimePropertyGridToolTipInMs;

        /// <summary>
        /// Der Dateiname der ProjectDataFile innerhalb des Zips.
        /// </summary>
        public static string ZipEntryString;

        /// <summary>
        /// „true“ = Projekt- und Libraryfiles werden gezippt gespeichert.
        /// </summary>
        public static bool ZipDataWhenSavingProjectFiles;

        /// <summary>
        /// Application Settings-Ordnerpfad.
        /// </summary>
        public static string AppSettingsFolder;

        /// <summary>
        /// Application Data-Ordnerpfad.
        /// </summary>
        public static string AppDataFolder;

        /// <summary>
        /// Dateiname inkl. Pfad der Application Settings-Datei für den Betrieb.
        /// </summary>
        public static string ApplicationSettingsFile;

        /// <summary>
        /// Maximale Wartezeit in Millisekunden bis das Eigenschaftenfenster (PropertyGrid) geöffnet ist.
        /// Wartezeit auf die Initialisierung der Eingabefelder bei Zylinder- oder Tachoobjekten.
        /// </summary>
        public static int MaxWaitingTimePropertyGridDataObjectIsSetInMs;

        /// <summary>
        /// Set while the first object is shown in the property grid, so that the wait in
        /// MaxWaitingTimePropertyGridDataObjectIsSetInMs applies only once.
        /// </summary>
        public static bool FirstTimeAObjectIsShownInPropertyGrid;

        /// <summary>
        /// Gap beim Plazieren eines Objektes senkrecht (Down) bzw. waagerecht (Right) 
        /// beim Klonvorgang via Structure.
        /// </summary>
        public static double AutoMoveAfterClipboardCopyGap;

        /// <summary>
        /// Name of the error report file written during symbol import, and the folder last used,
        /// which is offered again next time.
        /// </summary>
        public static string SymbolImportErrorTxtFileNameWithoutPath;
        public static string SymbolImportExportLastDir;

        /// <summary>
        /// Opacity of an object while it is being dragged.
        /// </summary>
        public static double OpacityValueWhileMove;

        #endregion

        #region Konstanten-Allgemein

        /// <summary>
        /// Position modes; these numeric values are stored, so they must not be renumbered.
        /// </summary>
        public const ushort PosModeNoFunction = 0;

        public const ushort PosModeAbsolute = 1;
        public const ushort PosModeRelative = 2;

        /// <summary>
        /// Maximale Anzahl der Einträge im Undo-Puffer.
        /// </summary>
        public static ushort MaxUndoItems;

        /// <summary>
        /// Maximale Wert- und Minimalwert des Multiswitchlagers rechtsbündig.
        /// </summary>
        public static int MultiSwitchMaxPosRight;

        /// <summary>
        /// Right-aligned counterpart of MultiSwitchMaxPosRight.
        /// </summary>
        public static int MultiSwitchMinPosRight;

        /// <summary>
        /// Maximale Wert- und Minimalwert des Multiswitchlagers linksbündig.
        /// </summary>
        public static int MultiSwitchMaxPosLeft;

        /// <summary>
        /// Left-aligned counterpart of MultiSwitchMaxPosLeft.
        /// </summary>
        public static int MultiSwitchMinPosLeft;

        /// <summary>
        /// Prevents registering the OPC DA component a second time within one run.
        /// </summary>
        public static bool QuickOpcDaAlreadyRegistered;
        private static double physicStepMinValue;
        private static double physicStepMaxValue;
        private static double physicStepAverageValue;
        private static double physicUpdateSpan;

        public static string AppVersion;

        /// <summary>
        /// Die minimale „Spsvisu-Ui“-Version.
        /// </summary>
        public static string MinimumVersionToLoadProject;

        /// <summary>
        /// Times each cycle to feed the physics step statistics.
        /// </summary>
        private static Stopwatch cycleStopwatch;

        #endregion

        /// <summary>
        /// Raised when the simulator process exits or when the simulator connection fails; handlers
        /// may run on a thread other than the UI thread.
        /// </summary>
        public static event EventHandler PlcSimExitEvent;

        public static event EventHandler PlcSim300ConnectionErrorEvent;

        #region Funktionen

        /// <summary>
        /// Culture used to show numbers in the UI.
        /// </summary>
        public static System.Globalization.CultureInfo GetCultureInfo()
        {
            return System.Globalization.CultureInfo.CurrentCulture;
        }

        /// <summary>
        /// Joints: distance, revolute, wheel, prismatic, solid and weld joint.
        /// </summary>
        public static bool IsSpsVisuJointObject(SpsVisuObjectTypes spsVisuObjectType)
        {
            switch (spsVisuObjectType)
            {
                case SpsVisuObjectTypes.DistanceJoint:
                case SpsVisuObjectTypes.RevoluteJoint:
                case SpsVisuObjectTypes.WheelJoint:
                case SpsVisuObjectTypes.PrismaticJoint:
                case SpsVisuObjectTypes.SolidJoint:
                case SpsVisuObjectTypes.WeldJoint:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Built objects are the kinds whose user data derives from SpsVisuObjectUserDataBuiltObj:
        /// neither joints nor groups, cylinders, creators or calculators.
        /// </summary>
        public static bool IsSpsVisuBuiltObject(SpsVisuObjectTypes spsVisuObjectType)
        {
            switch (spsVisuObjectType)
            {
                case SpsVisuObjectTypes.None:
                case SpsVisuObjectTypes.GroupObject:
                case SpsVisuObjectTypes.CylinderObj:
                case SpsVisuObjectTypes.CreatorObj:
                case SpsVisuObjectTypes.CalculateObj:
                    return false;
                default:
                    return !IsSpsVisuJointObject(spsVisuObjectType);
            }
        }

        /// <summary>
        /// An object belongs to a theme group when its user data carries a theme group id.
        /// </summary>
        public static bool IsAThemeGroupObject(SpsVisuObject spsVisuObject)
        {
            var userData = spsVisuObject?.SpsVisuObjData?.SpsVisuObjUserDataBase;
            return userData != null && userData.ThemeGroupId != 0;
        }

        /// <summary>
        /// Size of the text in the font of the given TextBlock.
        /// </summary>
        public static Size MeasureString(string text, System.Windows.Controls.TextBlock textBlock)
        {
            var formattedText = new FormattedText(text ?? string.Empty, GetCultureInfo(), FlowDirection.LeftToRight,
                new Typeface(textBlock.FontFamily, textBlock.FontStyle, textBlock.FontWeight, textBlock.FontStretch),
                textBlock.FontSize, Brushes.Black, VisualTreeHelper.GetDpi(textBlock).PixelsPerDip);
            return new Size(formattedText.Width, formattedText.Height);
        }

        /// <summary>
        /// Sets the data, settings and log paths of the application under the given folder and creates
        /// the settings folder.
        /// </summary>
        public static void SetAppFolders(string appDataFolder)
        {
            AppDataFolder = appDataFolder;
            AppSettingsFolder = Path.Combine(appDataFolder, "Settings");
            ApplicationSettingsFile = Path.Combine(AppSettingsFolder, "AppSettings.xml");
            AppLogFile = Path.Combine(appDataFolder, "Log", "AppLog.txt");
            Directory.CreateDirectory(AppSettingsFolder);
        }

        /// <summary>
        /// The application settings read from ApplicationSettingsFile; defaults when the file is missing
        /// or damaged.
        /// </summary>
        public static PlcLabAppSettings ReadAppSettings()
        {
            var settings = File.Exists(ApplicationSettingsFile)
                ? Dorrerix.Utils.Serialize.ReadXmlFileFromObject(ApplicationSettingsFile, new PlcLabAppSettings(), out _)
                : null;
            return settings ?? new PlcLabAppSettings { RecentFilesCollection = new RecentFilesCollection(), RecentFolderCollection = new RecentFilesCollection() };
        }

        /// <summary>
        /// Writes the application settings to ApplicationSettingsFile; false when that fails.
        /// </summary>
        public static bool WriteAppSettings(PlcLabAppSettings settings)
        {
            return Dorrerix.Utils.Serialize.WriteXmlFileFromObject(ApplicationSettingsFile, settings, out _);
        }

        #endregion
    }

    #region Überschriebene SpsVisu-Exception-Klasse

    /// <summary>
    /// Exception that carries a category and extra detail text so that callers can react according
    /// to the kind of failure.
    /// </summary>
    public class SpsVisuException : Exception
    {
        private SpsVisuExeptionType spsVisuExeptionType;
        private string additionalInformations;

        public SpsVisuExeptionType SpsVisuExeptionType { get; set; }

        public string AdditionalInformations { get; set; }
    }

    #endregion
}
