/*
 * Models an update check. VersionInfo carries the newest version and its subscription date, a
 * history of VersionHistoryItem entries with German and English change text, and lists of version
 * names, change log entries and tag names. UpdateAppViewModel holds it beside the installed
 * version, subscription validity and a download URL, with commands for viewing the history and
 * downloading.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Input;
using Dorrerix.Mvvm;
using Path = System.IO.Path;


namespace Dorrerix.SpsVisu.Ui.Views.Dialogs
{
    [Serializable]
    public class VersionHistoryItem : DorrerixModelBase
    { 
        private string _version;
        private string _changesDe;
        private string _changesEn;
        private bool _isExpanded;

        #region Public properties

        /// <summary>
        /// Excluded from XML serialization, so expansion state is not stored and comes back false
        /// after loading.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute]
        public bool IsExpanded { get; set; }

        public string Version { get; set; }

        public string ChangesDe { get; set; }

        public string ChangesEn { get; set; }

        #endregion
    }

    [Serializable]
    public class VersionInfo : DorrerixModelBase
    {
        private string _newestVersion;
        private VersionHistoryItemCollection _history;
        private DateTime _newestVersionSubscriptionDate;
        private List<string> _previousVersionNames;
        private List<string> _changeLogEntries;
        private List<string> _tagNames;

        #region Public properties

        public string NewestVersion { get; set; }

        public DateTime NewestVersionSubscriptionDate { get; set; }

        public VersionHistoryItemCollection History { get; set; }

        public List<string> PreviousVersionNames { get; set; }
        public List<string> ChangeLogEntries { get; set; }
        public List<string> TagNames { get; set; }

        #endregion
    }

    public class UpdateAppViewModel : DorrerixViewModelBase, INotifyPropertyChanged
    {
        private string _versionInstalled;
        private string _downloadUrl;
        private VersionInfo _versionInfo;
        private bool _isSubscriptionValid;
        private ICommand _viewHistoryInInternet;
        private DateTime _subscriptionValidUntil;
        private bool _downloadCommandEnabled;
        private ICommand _downloadCommand;

        #region Public properties

        public bool IsGermanLanguage { get; set; }
        /// <summary>
        /// Get-only with no initializer, so it can be assigned only in a constructor.
        /// </summary>
        public Dictionary<string, string> LanguageDictionary { get; }



        public VersionInfo VersionInfo { get; set; }


        public string VersionInstalled { get; set; }


        public bool IsSubscriptionValid { get; set; }

        public DateTime SubscriptionValidUntil { get; set; }

        public string DownloadUrl { get; set; }

        /// <summary>
        /// Both commands are get-only, so they can be assigned only in a constructor.
        /// </summary>
        public ICommand ViewHistoryInInternet { get; }
     
        public ICommand DownloadCommand { get; }


        #endregion
    }

}
