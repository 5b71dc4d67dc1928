/*
 * View model of the cloud folder dialog. The view pushes each grid selection into
 * SelectedCloudFiles or SelectedShares, whose setters derive the single and multiple selection
 * flags and the first selected file, all observable through PropertyChanged. Messages, upload text
 * and Settings notify on change. The collections, dirty flags, file limit and parent window are
 * plain holders filled by other code. Settings must be set before the view's filter boxes are
 * edited, because the view writes into it.
 */
using Dorrerix.Dialogs;
using Dorrerix.Mvvm;
using Dorrerix.Utils;

using System.ComponentModel;
using System.Windows;
using System.Windows.Input;


namespace Dorrerix.Grafcet.View.Views
{
    public class CloudFolderViewModel : DorrerixViewModelBase, INotifyPropertyChanged
    {
        private CloudFileAppSettings settings;
        public CloudFolderView View;
        private string newTagName;
        private bool dialogIsReady;
        /// <summary>
        /// Selection flags start false until the first non-null selection arrives.
        /// </summary>
        private bool is1ShareCodeSelected = false;
        private bool is1OrMoreShareCodeSelected = false;
        private bool is1CloudFileSelected = false;
        private bool myCloudFolderSelectedAndWriteAccess = false;
        private bool is1OrMoreCloudFileSelected = false;
        private bool buttonUploadCurrentFileIsVisible = false;
        private string uploadMessage;
        private string softwareSubscriptionErrorHint;
        private string errorMsg;
        private string errorMsgShareCodeOrCloudFile;
        private string infoMsg;
        /// <summary>
        /// Each item kind has a full collection and a separate View collection, both plain and
        /// assigned from outside.
        /// </summary>
        private CloudFileCollection cloudFileCollectionView;
        private ShareItemCollection shareItemCollectionView;
        private CloudFileCollection cloudFileCollection;
        private ShareItemCollection shareItemCollection;
        private CloudFileCollection selectedCloudFiles;
        private ShareItemCollection selectedShares;
        private CloudFile firstSelectedCloudFile;
        private ICommand buttonCommand;
        /// <summary>
        /// Defaults to 9 and is exposed through MaxCloudFiles; this class does not check any count
        /// against it.
        /// </summary>
        private int maxCloudFiles = 9;
        private Window parentWindow;

        public CloudFolderViewModel()
        {
        }
        /// <summary>
        /// The collection properties below raise no PropertyChanged, so replacing one after binding
        /// leaves the grid showing the old instance.
        /// </summary>
        public CloudFileCollection CloudFileCollection
        {
            get { return this.cloudFileCollection; }

            set { this.cloudFileCollection = value; }
        }

        public ShareItemCollection ShareItemCollection
        {
            get { return this.shareItemCollection; }

            set { this.shareItemCollection = value; }
        }

        public CloudFileCollection CloudFileCollectionView
        {
            get { return this.cloudFileCollectionView; }

            set { this.cloudFileCollectionView = value; }
        }

        public ShareItemCollection ShareItemCollectionView
        {
            get { return this.shareItemCollectionView; }

            set { this.shareItemCollectionView = value; }
        }

        public CloudFileCollection SelectedCloudFiles
        {
            get { return this.selectedCloudFiles; }

            set
            {
                this.selectedCloudFiles = value;

                // A null selection is stored but neither notified nor reflected in the flags,
                // which keep their last values.
                if (value is null)
                {
                    return;
                }
                OnPropertyChanged(nameof(this.SelectedCloudFiles));

                // An empty selection clears FirstSelectedCloudFile. Otherwise it takes the first
                // item in the grid's selection order; the flags follow the count as for the shares.
                if (value.Count == 0)
                {
                    FirstSelectedCloudFile = null;
                    Is1CloudFileSelected = false;
                    Is1OrMoreCloudFilesSelected = false;
                }
                else
                {
                    // Example: three selected rows give the first of the three here,
                    // Is1CloudFileSelected false and Is1OrMoreCloudFilesSelected true.
                    FirstSelectedCloudFile = value[0];
                    Is1CloudFileSelected = value.Count == 1;
                    Is1OrMoreCloudFilesSelected = true;
                }
            }
        }

        public ShareItemCollection SelectedShares
        {
            get { return this.selectedShares; }

            set
            {
                this.selectedShares = value;

                // As for files, null is stored without notification and leaves the share flags as
                // they were.
                if (value is null)
                {
                    return;
                }
                OnPropertyChanged(nameof(this.SelectedShares));

                if (value.Count == 0)
                {
                    Is1ShareCodeSelected = false;
                    Is1OrMoreShareCodeSelected = false;
                }
                else
                {
                    // Example: one share gives true for both flags; two shares give false for the
                    // single flag and true for the multiple flag.
                    Is1ShareCodeSelected = value.Count == 1;
                    Is1OrMoreShareCodeSelected = value.Count >= 1;
                }
            }
        }

        public CloudFile FirstSelectedCloudFile
        {
            get { return this.firstSelectedCloudFile; }
            set { this.firstSelectedCloudFile = value; OnPropertyChanged(nameof(this.FirstSelectedCloudFile)); }
        }

        /// <summary>
        /// This property and the flag and message properties after it store the value and raise
        /// PropertyChanged on every set, without comparing against the old value.
        /// </summary>
        public bool ButtonUploadCurrentFileIsVisible
        {
            get { return this.buttonUploadCurrentFileIsVisible; }
            set { this.buttonUploadCurrentFileIsVisible = value; OnPropertyChanged(nameof(this.ButtonUploadCurrentFileIsVisible)); }
        }

        /// <summary>
        /// Read or write access per sharecode and association with exactly one sharecode available
        /// </summary>
        public bool Is1ShareCodeSelected
        {
            get { return this.is1ShareCodeSelected; }
            set { this.is1ShareCodeSelected = value; OnPropertyChanged(nameof(this.Is1ShareCodeSelected)); }
        }

        /// <summary>
        /// association with 1 or more sharecodes available
        /// </summary>
        public bool Is1OrMoreShareCodeSelected
        {
            get { return this.is1OrMoreShareCodeSelected; }
            set { this.is1OrMoreShareCodeSelected = value; OnPropertyChanged(nameof(this.Is1OrMoreShareCodeSelected)); }
        }

        public bool Is1CloudFileSelected
        {
            get { return this.is1CloudFileSelected; }
            set { this.is1CloudFileSelected = value; OnPropertyChanged(nameof(this.Is1CloudFileSelected)); }
        }

        /// <summary>
        /// my cloud folder selected (per email adress) = reading and writing access
        /// </summary>
        public bool MyCloudFolderSelectedAndWriteAccess
        {
            get { return this.myCloudFolderSelectedAndWriteAccess; }
            set { this.myCloudFolderSelectedAndWriteAccess = value; OnPropertyChanged(nameof(this.MyCloudFolderSelectedAndWriteAccess)); }
        }

        public bool Is1OrMoreCloudFilesSelected
        {
            get { return this.is1OrMoreCloudFileSelected; }
            set { this.is1OrMoreCloudFileSelected = value; OnPropertyChanged(nameof(this.Is1OrMoreCloudFilesSelected)); }
        }
        public string UploadMessage
        {
            get { return this.uploadMessage; }
            set { this.uploadMessage = value; OnPropertyChanged(nameof(this.UploadMessage)); }
        }

        /// <summary>
        /// "You need a short-term subscription"
        /// </summary>
        public string SoftwareSubscriptionErrorHint
        {
            get { return this.softwareSubscriptionErrorHint; }
            set { this.softwareSubscriptionErrorHint = value; OnPropertyChanged(nameof(this.SoftwareSubscriptionErrorHint)); }
        }

        /// <summary>
        /// Plain flags without notification; this class neither sets nor reads them.
        /// </summary>
        public bool IsDirtyDataGridFiles { get; set; } = false;

        public bool IsDirtyDataGridShares { get; set; } = false;


        /// <summary>
        /// Notifies only when the whole settings object is swapped; edits to its auto-properties
        /// raise nothing.
        /// </summary>
        public CloudFileAppSettings Settings
        {
            get { return this.settings; }
            set { this.settings = value; OnPropertyChanged(nameof(this.Settings)); }
        }

        /// <summary>
        /// Shortcut to the shared LanguageManager singleton, so XAML can bind through L.
        /// </summary>
        public LanguageManager L => LanguageManager.Instance;

        /// <summary>
        /// dialog error or null
        /// </summary>
        public string ErrorMsg
        {
            get { return this.errorMsg; }
            set
            {
                this.errorMsg = value;

                OnPropertyChanged(nameof(this.ErrorMsg));
            }
        }

        /// <summary>
        /// The property name and its backing field differ (Folder vs File); bindings must use
        /// ErrorMsgShareCodeOrCloudFolder, the name that is notified.
        /// </summary>
        public string ErrorMsgShareCodeOrCloudFolder
        {
            get { return this.errorMsgShareCodeOrCloudFile; }
            set
            {
                this.errorMsgShareCodeOrCloudFile = value;

                OnPropertyChanged(nameof(this.ErrorMsgShareCodeOrCloudFolder));
            }
        }

        /// <summary>
        /// dialog info or null
        /// </summary>
        public string InfoMsg
        {
            get { return this.infoMsg; }
            set
            {
                this.infoMsg = value;

                OnPropertyChanged(nameof(this.InfoMsg));
            }
        }

        public string NewTagName
        {
            get { return this.newTagName; }

            set { this.newTagName = value; }
        }

        /// <summary>
        /// Created on first read and cached, so every binding shares one GrafcetCommand instance.
        /// </summary>
        public ICommand ButtonCommand
        {
            get
            {
                return this.buttonCommand ?? (this.buttonCommand = new GrafcetCommand(delegate (object obj)
                {

                }));
            }
        }

        /// <summary>
        /// Plain state without notification: a readiness flag, the limit backed by maxCloudFiles,
        /// the owning window, and the tag-only search switch that CloudFolderView sets from the t:
        /// prefix.
        /// </summary>
        public bool DialogIsReady { get => dialogIsReady; set => dialogIsReady = value; }
        public int MaxCloudFiles { get => maxCloudFiles; set => maxCloudFiles = value; }
        public Window ParentWindow { get => parentWindow; set => parentWindow = value; }
        public bool SearchOnlyInTags { get; set; }
    }
}
