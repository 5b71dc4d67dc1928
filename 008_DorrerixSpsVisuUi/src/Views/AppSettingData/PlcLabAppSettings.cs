using System;
using System.Collections.ObjectModel;
using System.ComponentModel;


namespace Dorrerix.SpsVisu.Ui.Views.AppSettingData
{
    /// <summary>
    /// Application settings, serializable so they can be saved and restored between runs.
    /// </summary>
    [Serializable]
    public class PlcLabAppSettings : INotifyPropertyChanged
    {
        private RecentFilesCollection _recentFilesCollection;
        private RecentFilesCollection _recentFolderCollection;
        private string _recentFile;
        private ObservableCollection<string> _availableLanguages;
        private string _selectedLanguage;
        private bool _firstCallWhenStartupApp;
        /// <summary>
        /// TIA version used to talk to PLCSIM. The documented base is TIA V15.
        /// </summary>
        private TiaVersionForPlcSim _tiaVersionForPlcSim;
        private uint _plcSimMemoryFindIoAddressesTimeOutMsValue;
        private uint _plcSimMemoryFindIoAddressesSpeedUpLevelV19;

        #region Public properties


        public RecentFilesCollection RecentFilesCollection { get; set; }

        public RecentFilesCollection RecentFolderCollection { get; set; }

        public string RecentFile { get; set; }


        /// <summary>
        /// If there are new languages these new languages get added
        /// (or it can be done by the user)
        /// </summary>
        public ObservableCollection<string> AvailableLanguages { get; set; }


        /// <summary>
        /// The selected language by the user
        /// </summary>
        public string SelectedLanguage { get; set; }



        /// <summary>
        /// TIA version for MS Plcsim. Base TIA V15.
        /// </summary>
        public TiaVersionForPlcSim TiaVersionForPlcSim { get; set; }

        /// <summary>
        /// Time limit in milliseconds for finding I/O addresses in PLCSIM memory.
        /// </summary>
        public uint PlcSimMemoryFindIoAddressesTimeOutMsValue { get; set; }

        /// <summary>
        /// Speed-up level for finding I/O addresses in PLCSIM memory, applied with TIA V19.
        /// </summary>
        public uint PlcSimMemoryFindIoAddressesSpeedUpLevelV19 { get; set; }

        #endregion
        #region Events

        public event PropertyChangedEventHandler PropertyChanged;


        #endregion
    }
}
