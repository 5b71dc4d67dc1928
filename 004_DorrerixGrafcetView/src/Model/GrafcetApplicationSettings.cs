/*
 * Holds the application-wide user preferences as one XML-serializable object. It also holds a
 * change-flag record for Grafcets and an exception type that carries Grafcet context.
 * GrafcetApplicationSettings is plain state with no logic, and XmlSerializer writes each of its
 * public read-write properties unless XmlIgnore marks it. GrafcetDirty folds three boolean flags
 * into IsDirty. GrafcetAppException attaches the affected item, an error category and extra text
 * to a thrown error.
 */
using Dorrerix.Grafcet.View.Controls;
using Dorrerix.Grafcet.View.Dialogs;
using Dorrerix.Grafcet.View.Message;
using Dorrerix.Grafcet.View.Mvvm;
using Dorrerix.Grafcet.View.Views;
using System;
using System.Xml.Serialization;

namespace Dorrerix.Grafcet.View.Model
{
    /// <summary>
    /// Serializable matters only for formatter-based serialization. XmlSerializer, which the
    /// XmlIgnore attribute below targets, works from public read-write properties whether or not
    /// this attribute is present.
    /// </summary>
    [Serializable()]
    public class GrafcetApplicationSettings : GrafcetModelBase
    {
        public GrafcetStudioTheme CurrentTheme { get; set; }

        public int ConnectedCntSimulator { get; set; }

        public int ConnectedCntS7300 { get; set; }//old

        public int ConnectedCntS7400 { get; set; } //old

        public int ConnectedCntS71200 { get; set; } //old

        public int ConnectedCntS71500 { get; set; } //old

        public int ConnectedArduinoDue { get; set; }//old

        public int ConnectedMqtt { get; set; }

        public int ConnectedOpcUa { get; set; }

        public string CurrentGrafcetSnippetFileWithPath { get; set; }

        public int CntStarts { get; set; } //für Dialog letzter Neustart von GS

        public int CntAppClose { get; set; }//für Dialog letzter Neustart von GS

        public bool IsOverviewVisible { get; set; }

        public bool IsZoomSliderVisible { get; set; }

        public bool IsGridVisible { get; set; }

        public bool IsSearchingActive { get; set; }

        public bool ShowHelpWindowAtStartup { get; set; }

        public bool ShowHelperArrowsForConnectedLines { get; set; }

        public string SelectedLanguage { get; set; }

        public bool LoadRecentFileAfterStartup { get; set; }

        public string DefaultTransitionString { get; set; }

        public bool UnderlineUsedStepNames { get; set; }

        public bool AllowLongSymbols { get; set; }

        public string DefaultConditionString { get; set; }

        public System.Windows.Media.Color WatchColorActive { get; set; }//old

        public bool InsertDefaultOutputInAction { get; set; }

        public bool QuestionSituationBeforeWrite { get; set; } //old not used

        public bool QuestionBeforeStop { get; set; }

        public bool QuestionBeforeInit { get; set; }

        public bool QuestionBeforeWrite { get; set; }

        public bool QuestionBeforeDelete { get; set; }

        /// <summary>
        /// XmlIgnore keeps this Brush out of the saved XML, so it is not restored when the settings
        /// are read back. WatchColorActive is the colour value that does get stored.
        /// </summary>
        [XmlIgnore]
        public System.Windows.Media.Brush WatchBrushActive { get; set; }

        public string RecentFile { get; set; }

        /// <summary>
        /// RecentFiles and RecentFolders use the same collection type, so files and folders are
        /// kept as separate lists of the same shape.
        /// </summary>
        public RecentFilesCollection RecentFiles { get; set; }

        public RecentFilesCollection RecentFolders { get; set; }

        public string DockingLayoutString { get; set; }

        public bool WriteAlwaysGrafcetInSimulatorMode { get; set; }

        public bool ResetWindowLayout { get; set; }

        public bool ShowSymbolValues { get; set; }

        public PinConfiguration DefaultPinConfiguration { get; set; }

        public bool ShowRotatingGearInStep { get; set; }

        public bool WatchConsiderNegation { get; set; }

        public int RefreshTimeSymbolMonitoring
        {
            get; set;
        }

        public int RefreshTimeGrafcetMonitoring
        {
            get; set;
        }

        public bool VisualizeChangedNotSafedItems
        {
            get; set;
        }

        public DateTime RecentDateTime { get; set; }

        public bool CheckGrafcetContinuously { get; set; } //new from 2.3.4

        public Dorrerix.Grafcet.View.Business.PrintSettings GlobalPrintSettings { get; set; } //new from 2.3.9a

        public double XPosCorrectionFactorNegateLine { get; set; } //new from 2.5.0.1

        public int CntIAvailable { get; set; } //new from 2.3.16b //not used

        public PrintFriendlyRectSettings PrintFriendlyRect { get; set; } //new from 2.5.0.2

        public bool PlcLabSynchronize { get; set; } //new from 2.5.0.3

        public CloudFileAppSettings CloudFilesSettings { get; set; } //new from build 2.5.0.5
    }

    /// <summary>
    /// This class contains information about changed Grafcets
    /// </summary>
    public class GrafcetDirty
    {

        public bool Structure { get; set; } //old

        public bool InterpreterData { get; set; }

        public bool InterpreterDataLenght { get; set; }

        public DateTime? DtGrafcetStructure { get; set; }

        public DateTime? DtInterpreterData { get; set; }

        /// <summary>
        /// True as soon as any one of the three flags is set. The two timestamps are not consulted,
        /// so setting only DtGrafcetStructure leaves IsDirty false. Example: Structure false,
        /// InterpreterData false and InterpreterDataLenght true gives true.
        /// </summary>
        public bool IsDirty
        {
            get
            {
                return Structure || InterpreterData || InterpreterDataLenght;
            }
        }
    }

    /// <summary>
    /// FirstException is an ordinary property and is not handed to the base class, so
    /// Exception.InnerException stays unset unless code elsewhere sets it.
    /// </summary>
    public class GrafcetAppException : Exception
    {
        public GrafcetItemProperties GrafcetItem { get; set; }

        public GrafcetExceptionEnum ExceptionType { get; set; }

        public string AdditionalInformations { get; set; }

        public Exception FirstException { get; set; }
    }
}
