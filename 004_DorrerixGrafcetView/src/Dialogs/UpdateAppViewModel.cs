/*
 * Carries what an update view shows: the installed version, a VersionInfo with the newest version
 * and history, and a download URL. It also carries subscription validity, its end date and a
 * message for the invalid case, a German-language flag, and commands for downloading and for
 * viewing the history online.
 */
namespace Dorrerix.Grafcet.View.Dialogs
{
    using System;
    using System.ComponentModel;
    using System.Windows.Input;
    using System.Xml.Serialization;

    using Dorrerix.Grafcet.View.Internet;
    using Dorrerix.Grafcet.View.Mvvm;
    using Dorrerix.Mvvm;
    using Dorrerix.Utils;

    using ICommand = System.Windows.Input.ICommand;

    public class UpdateAppViewModel : DorrerixViewModelBase, INotifyPropertyChanged
    {
        #region Fields

        private string _versionInstalled;

        private string _downloadUrl;

        private string _newestVersion;

        private VersionInfo _versionInfo;

        private bool _isSubscriptionValid;

        private ICommand _downloadCommand;

        /// <summary>
        /// An unset DateTime is DateTime.MinValue, so until assigned SubscriptionValidUntil
        /// compares as earlier than any real date.
        /// </summary>
        private DateTime _subscriptionValidUntil;

        private bool _isGermanLanguage;

        private ICommand _viewHistoryInInternet;

        private string _subscriptionNotValidMessage;

        #endregion

        #region Public Events

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion

        #region Public Properties

        public LanguageManager L { get; }

        public bool IsGermanLanguage { get; set; }

        public VersionInfo VersionInfo { get; set; }

        public string VersionInstalled { get; set; }

        /// <summary>
        /// IsSubscriptionValid is stored on its own and is not computed from SubscriptionValidUntil
        /// here.
        /// </summary>
        public bool IsSubscriptionValid { get; set; }

        public DateTime SubscriptionValidUntil { get; set; }

        public string DownloadUrl { get; set; }

        public string SubscriptionNotValidMessage { get; set; }

        public ICommand DownloadCommand { get; }

        public ICommand ViewHistoryInInternet { get; }

        #endregion
    }
}
