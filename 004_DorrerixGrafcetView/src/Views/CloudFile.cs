/*
 * Defines the data behind the cloud folder dialog: stored settings with filter texts and source
 * choices, a cloud file record, a share record, and observable collections of each that carry a
 * reference to the owning CloudFolderViewModel. Records get their Vm from outside. Only Id and
 * Name on a file, and Id on a share, raise change notifications, so a bound grid refreshes the
 * other columns only when the item itself is replaced. Counts and timestamps arrive as strings and
 * are stored unparsed.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;

using Dorrerix.Grafcet.View.Views;
using Dorrerix.Mvvm;

namespace Dorrerix.Grafcet.View.Views
{

    /// <summary>
    /// Serializable marks instances as eligible for runtime serialization. The auto-implemented
    /// properties raise no PropertyChanged, so bound controls don't see changes made in code.
    /// </summary>
    [Serializable]
    public class CloudFileAppSettings : DorrerixModelBase
    {
        private bool _cloudFilesFromPublicSourceDorrerix;
        private bool _cloudFilesFromMyCloudFolder;
        private bool _cloudFilesFromShareCode;
        private string _filter;
        private string _accessCode;
        private string _filterShares;
        private string _emailAddress;
        private string _shareCode;

        public string EmailAddress
        {
            get; set;
        }

        public string AccessCode
        {
            get; set;
        }

        public string ShareCode
        {
            get;
            set;
        }

        public event EventHandler FilterChanged;

        public event EventHandler FilterSharesChanged;

        public event PropertyChangedEventHandler DoUpdateDataGrid;

        public event EventHandler DoUpdateDataGridShares;

        /// <summary>
        /// Search text for the file grid; CloudFolderView writes it with any t: prefix stripped.
        /// </summary>
        public string Filter
        {
            get;
            set;
        }

        /// <summary>
        /// Same for the share grid, written from the TbFilterShareName box.
        /// </summary>
        public string FilterShares
        {
            get;
            set;
        }

        public bool CloudFilesFromPublicSourceDorrerix
        {
            get;
            set;
        }

        public bool CloudFilesFromMyCloudFolder
        {
            get;
            set;
        }

        public bool CloudFilesFromShareCode
        {
            get;
            set;
        }

        public string Author
        {
            get;
            set;
        }

        public string TargetFolderCloudDialog
        {
            get; set;
        }
    }

    public class CloudFile : DorrerixModelBase
    {
        private string id;
        private string name;

        /// <summary>
        /// Counts and timestamps are kept as the strings received, so sorting on them orders text,
        /// e.g. "10" comes before "9".
        /// </summary>
        private string steps;
        private string downloads;
        private string tags;
        private string comments;
        private string created;
        private string modified;
        private string author;
        private string changeCnt;
        private string latestDownload;

        private CloudFolderViewModel ownerVm;

        /// <summary>
        /// receive id (unique public id of file)
        /// </summary>
        public string Id
        {
            get { return this.id; }

            set
            {
                this.id = value;
                // nameof yields only the last member name, so this raises a second notification on
                // this CloudFile under the name SelectedCloudFiles; Vm is not touched and may be
                // null here.
                OnPropertyChanged(nameof(this.Id));
                OnPropertyChanged(nameof(this.Vm.SelectedCloudFiles));
            }
        }

        public string Name
        {
            get { return this.name; }

            set
            {
                this.name = value;
                OnPropertyChanged(nameof(this.Name));
                // As in Id, the notification named SelectedCloudFiles goes to this item's own
                // listeners.
                OnPropertyChanged(nameof(this.Vm.SelectedCloudFiles));
            }
        }

        public string Steps
        {
            get { return this.steps; }

            set { this.steps = value; }
        }

        public string Downloads
        {
            get { return this.downloads; }

            set { this.downloads = value; }
        }

        public string Tags
        {
            get { return this.tags; }

            set { this.tags = value; }
        }

        public string Comments
        {
            get { return this.comments; }

            set { this.comments = value; }
        }

        /// <summary>
        /// receive iso format UTC
        /// </summary>
        public string Created
        {
            get { return this.created; }

            set { this.created = value; }
        }

        /// <summary>
        /// receive iso format UTC
        /// </summary>
        public string Modified
        {
            get { return this.modified; }

            set { this.modified = value; }
        }

        public string Author
        {
            get { return this.author; }

            set { this.author = value; }
        }

        public string ChangeCnt
        {
            get { return this.changeCnt; }

            set { this.changeCnt = value; }
        }

        public string LatestDownload
        {
            get { return this.latestDownload; }

            set { this.latestDownload = value; }
        }

        /// <summary>
        /// Back-reference to the owning view model, set by whoever builds the list; it stays null
        /// until then.
        /// </summary>
        public CloudFolderViewModel Vm
        {
            get { return this.ownerVm; }

            set { this.ownerVm = value; }
        }
    }


    /// <summary>
    /// Observable list of files that also carries the owning view model; CloudFolderView fills new
    /// instances with the grid's current selection.
    /// </summary>
    public class CloudFileCollection : ObservableCollection<CloudFile>
    {
        private CloudFolderViewModel vm;

        public CloudFolderViewModel Vm
        {
            get { return this.vm; }

            set { this.vm = value; }
        }
    }


    /// <summary>
    /// One share entry, holding a cloud folder id and separate read and write share codes. Only Id
    /// notifies, plus a second notification named SelectedShares on the item itself, as in
    /// CloudFile.
    /// </summary>
    public class ShareItem : DorrerixModelBase
    {
        private string id;
        private string created;
        private string cloudFolderId;
        private string readShareCode;
        private string writeShareCode;
        private string usedCount;
        private string files;
        private string author;
        private string comments;
        private string tags;

        private CloudFolderViewModel ownerVm;

        /// <summary>
        /// receive id (unique public id of file)
        /// </summary>
        public string Id
        {
            get { return this.id; }

            set
            {
                this.id = value;
                OnPropertyChanged(nameof(this.Id));
                OnPropertyChanged(nameof(this.Vm.SelectedShares));
            }
        }

        /// <summary>
        /// receive iso format UTC
        /// </summary>
        public string Created
        {
            get { return this.created; }
            set { this.created = value; }
        }

        public string CloudFolderId
        {
            get { return this.cloudFolderId; }
            set { this.cloudFolderId = value; }
        }

        public string ReadShareCode
        {
            get { return this.readShareCode; }
            set { this.readShareCode = value; }
        }

        public string WriteShareCode
        {
            get { return this.writeShareCode; }
            set { this.writeShareCode = value; }
        }

        public string UsedCount
        {
            get { return this.usedCount; }
            set { this.usedCount = value; }
        }

        public string Files
        {
            get { return this.files; }
            set { this.files = value; }
        }

        public string Author
        {
            get { return this.author; }
            set { this.author = value; }
        }


        public string Comments
        {
            get { return this.comments; }
            set { this.comments = value; }
        }

        public string Tags
        {
            get { return this.tags; }
            set { this.tags = value; }
        }

        public CloudFolderViewModel Vm
        {
            get { return this.ownerVm; }

            set { this.ownerVm = value; }
        }
    }

    /// <summary>
    /// Observable list of shares that carries the owning view model; the view builds a new one on
    /// each selection event.
    /// </summary>
    public class ShareItemCollection : ObservableCollection<ShareItem>
    {
        private CloudFolderViewModel vm;

        public CloudFolderViewModel Vm
        {
            get { return this.vm; }
            set { this.vm = value; }
        }
    }

}
