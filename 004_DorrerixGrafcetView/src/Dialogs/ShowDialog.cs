using System.Windows;
using Dorrerix.Dialogs.DialogFrame;
using Dorrerix.Grafcet.View.Canvas;
using Dorrerix.Grafcet.View.Views;
using Dorrerix.Licensing;
using Dorrerix.Opc.Model;

namespace Dorrerix.Grafcet.View.Dialogs
{
    /// <summary>
    /// Static holder for dialog windows; the fields below are shared by every caller in the
    /// process.
    /// </summary>
    public static class ShowDialog
    {
        private static HelpWindow _helpWindow;

        private static Window _dialogWindow;

        #region CloudFolderDlg

        /// <summary>
        /// A single shared reference, so only one cloud folder window is held here at a time.
        /// </summary>
        public static Window CloudFolderDlg;

        #endregion
    }
}
