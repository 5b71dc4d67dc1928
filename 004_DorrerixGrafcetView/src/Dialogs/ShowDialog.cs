using System.Windows;
using Dorrerix.Dialogs.DialogFrame;
using Dorrerix.Grafcet.View.Canvas;
using Dorrerix.Grafcet.View.Views;
using Dorrerix.Licensing;
using Dorrerix.Grafcet.View.Model;
using Dorrerix.Grafcet.View.Mvvm;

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

        /// <summary>
        /// Shows an information message (over the messenger; the host's DorrerixDialogMvvmReceiver shows it).
        /// </summary>
        public static void Info(string message)
        {
            new DorrerixDialogMvvm
            {
                Message = message,
                DialogCaption = GT.AppName,
                BoxType = DorrerixDialogMvvm.MessageBoxType.Info,
                Buttons = DorrerixDialogMvvm.DorrerixMessageBoxButtons.Ok
            }.ShowViaMessenger();
        }

        /// <summary>
        /// Shows an error message (over the messenger).
        /// </summary>
        public static void Error(string message)
        {
            DorrerixDialogMvvm.ShowMessageError(message);
        }

        /// <summary>
        /// Opens the print settings of the current project in a modal dialog; true when closed with OK.
        /// </summary>
        public static bool PrintSettingsDialog()
        {
            var view = new PrintSettingsView();
            ((PrintSettingsViewModel)view.Resources["vm"]).PrintSettings = GrafcetModelBase.MainVm.ProjectSettings.PrintSettings;
            _dialogWindow = new DialogFrame(view) { Owner = Application.Current?.MainWindow };
            return _dialogWindow.ShowDialog() == true;
        }

        /// <summary>
        /// Opens the print dialog (preview, page range, printer) of the current project, modal.
        /// </summary>
        public static void Print()
        {
            _dialogWindow = new DialogFrame(new PrintView()) { Owner = Application.Current?.MainWindow };
            _dialogWindow.ShowDialog();
        }

        /// <summary>
        /// Opens a dialog content with its view model in a modal dialog frame; true when closed with OK.
        /// </summary>
        public static bool Modal(UserControlForDialogFrame content, Dorrerix.Mvvm.DorrerixViewModelBase vm)
        {
            content.MyDataContext = vm;
            _dialogWindow = new DialogFrame(content) { Owner = Application.Current?.MainWindow };
            return _dialogWindow.ShowDialog() == true;
        }

        /// <summary>
        /// Shows the help window; one is kept and shown again.
        /// </summary>
        public static void Help()
        {
            if (_helpWindow == null)
            {
                _helpWindow = new HelpWindow();
                _helpWindow.Closed += (sender, e) => _helpWindow = null;
            }
            _helpWindow.Show();
            _helpWindow.Activate();
        }

        /// <summary>
        /// Shows the cloud folder window with the cloud settings of the application; only one is
        /// open at a time.
        /// </summary>
        public static void CloudFolder()
        {
            if (CloudFolderDlg != null)
            {
                CloudFolderDlg.Activate();
                return;
            }
            var view = new CloudFolderView();
            view.Vm = (CloudFolderViewModel)view.Resources["vm"];
            view.Vm.Settings = GrafcetModelBase.MainVm?.AppSettings?.CloudFilesSettings ?? new CloudFileAppSettings();
            CloudFolderDlg = new DialogFrame(view) { Owner = Application.Current?.MainWindow };
            CloudFolderDlg.Closed += (sender, e) => CloudFolderDlg = null;
            CloudFolderDlg.Show();
        }

        #region CloudFolderDlg

        /// <summary>
        /// A single shared reference, so only one cloud folder window is held here at a time.
        /// </summary>
        public static Window CloudFolderDlg;

        #endregion
    }
}
