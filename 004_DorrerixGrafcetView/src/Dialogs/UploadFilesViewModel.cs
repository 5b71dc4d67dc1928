/*
 * Describes a batch of files to upload with shared metadata. UploadFileItem pairs a file string
 * with an AlreadyExists flag. UploadFilesViewModel holds the FileList of such items, plus tags,
 * comment, author and an access code. It also tracks the state and progress of a file check, a
 * count of overwrites and whether the user pressed Escape.
 */
namespace Dorrerix.Grafcet.View.Dialogs
{
    using System.Windows;
    using System.Windows.Threading;

    using Dorrerix.Grafcet.View.Internet;
    using Dorrerix.Grafcet.View.Model;
    using Dorrerix.Mvvm;
    using Dorrerix.Utils;

    public class UploadFileItem : DorrerixModelBase
    {
        #region Fields

        private bool _alreadyExists;

        private string _file;

        #endregion

        #region Public Properties

        public string File { get; set; }

        /// <summary>
        /// AlreadyExists is a stored flag, and nothing here derives it from the File value.
        /// </summary>
        public bool AlreadyExists { get; set; }

        #endregion
    }

    public class UploadFilesViewModel : DorrerixViewModelBase
    {
        #region Fields

        private bool _checkingFiles;

        private int _checkingFilesProgress;

        private bool _userEscapeKeyDown;

        private int _fileOverwriteCount;

        private string _tags;

        private string _comment;

        private string _author;

        private UploadFileItemCollection _fileList;

        private UploadFilesView _view;

        private string _accessCode;

        #endregion

        #region Public Properties

        public string Tags { get; set; }

        public string Comment { get; set; }

        public string Author { get; set; }

        public UploadFileItemCollection FileList { get; set; }

        public UploadFilesView View { get; set; }

        public string AccessCode { get; set; }

        public bool UserEscapeKeyDown { get; set; }

        public bool CheckingFiles { get; set; }

        public int CheckingFilesProgress { get; set; }

        /// <summary>
        /// FileOverwriteCount is stored, not counted from the AlreadyExists flags in FileList, so
        /// code that changes one must update the other.
        /// </summary>
        public int FileOverwriteCount { get; set; }

        #endregion
    }
}
