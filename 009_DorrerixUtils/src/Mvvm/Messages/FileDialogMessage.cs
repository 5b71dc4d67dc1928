namespace Dorrerix.Mvvm.Messages
{
    /// <summary>
    /// Request to show an open-file dialog; the receiver hands the chosen files to Accepted.
    /// </summary>
    public class FileDialogMessage
    {
        /// <summary>Comma-separated patterns, e.g. "*.txt,*.xml".</summary>
        public string Filter { get; set; }
        public string InitialDirectory { get; set; }
        public string DefaultExt { get; set; }

        /// <summary>Files chosen by the user; null while nothing was accepted.</summary>
        public string[] Files { get; private set; }

        public void Accepted(string[] files)
        {
            Files = files;
        }
    }

    /// <summary>
    /// Request to show a save-file dialog (same content as the open-file request).
    /// </summary>
    public class SaveFileDialogMessage : FileDialogMessage
    {
    }
}
