/*
 * Register subscribes Receive to DorrerixDialogMvvm requests on the given MvvmRegister; Receive
 * picks an owner window, shows the request modally, maps the outcome onto MessageBoxReturn and
 * passes the request to its Callback, while the static helpers translate its button set and box
 * type into WPF enums.
 */
using System.Windows;
using Dorrerix.Mvvm;
using Dorrerix.Mvvm.Messages;

namespace Dorrerix.Dialogs.DialogFrame;

/// <summary>
/// Receiver of DorrerixDialogMvvm requests (ShowViaMessenger): a request with content is shown in a
/// DialogFrame, one without content as a message box; then Callback gets the request back.
/// </summary>
public class DorrerixDialogMvvmReceiver
{
    public void Register(MvvmRegister mvvm) =>
        mvvm.Register<DorrerixDialogMvvm>(this, Receive);

    private void Receive(DorrerixDialogMvvm d)
    {
        // The window named by CurrentWindowMessage comes first, the main window second; when both
        // are null, DorrerixMessageBox shows its box without an owner.
        Window owner = MvvmMessage.CurrentWinMessage(new CurrentWindowMessage(), MvvmMessage.Messanger)
                       ?? Application.Current?.MainWindow;
        if (d.ContentUserControl is UserControlForDialogFrame content)
        {
            var frame = new DialogFrame(content)
            {
                Caption = d.DialogCaption,
                CaptionImage = d.DialogCaptionImage,
                OkButtonText = d.OkButtonText,
                CancelButtonText = d.CancelButtonText,
                Owner = owner
            };
            // ShowDialog returns bool?, so only true gives Ok; false and null both give Cancel.
            d.DialogResult = frame.ShowDialog() == true
                ? DorrerixDialogMvvm.MessageBoxReturn.Ok
                : DorrerixDialogMvvm.MessageBoxReturn.Cancel;
        }
        else
        {
            var box = new DorrerixMessageBox(owner);
            box.OpenDorrerixMessageBox(box.MsgBoxViewModel, d.DialogCaption, d.Message, ToButtons(d.Buttons), ToImage(d.BoxType));
            // Cancel and None (any other WPF result) both end up as Cancel.
            d.DialogResult = box.MsgBoxViewModel.Button switch
            {
                DorrerixMessageBoxResult.Ok => DorrerixDialogMvvm.MessageBoxReturn.Ok,
                DorrerixMessageBoxResult.Yes => DorrerixDialogMvvm.MessageBoxReturn.Yes,
                DorrerixMessageBoxResult.No => DorrerixDialogMvvm.MessageBoxReturn.No,
                _ => DorrerixDialogMvvm.MessageBoxReturn.Cancel
            };
        }
        // Both branches block until the dialog closes, so DialogResult is already set when
        // Callback runs.
        d.Callback?.Invoke(d);
    }

    /// <summary>
    /// WPF has no "all" button, so YesNoAllCancel is shown as YesNoCancel; unlisted values get OK.
    /// </summary>
    private static MessageBoxButton ToButtons(DorrerixDialogMvvm.DorrerixMessageBoxButtons buttons) => buttons switch
    {
        DorrerixDialogMvvm.DorrerixMessageBoxButtons.OkCancel => MessageBoxButton.OKCancel,
        DorrerixDialogMvvm.DorrerixMessageBoxButtons.YesNo => MessageBoxButton.YesNo,
        DorrerixDialogMvvm.DorrerixMessageBoxButtons.YesNoCancel => MessageBoxButton.YesNoCancel,
        DorrerixDialogMvvm.DorrerixMessageBoxButtons.YesNoAllCancel => MessageBoxButton.YesNoCancel,
        _ => MessageBoxButton.OK
    };

    /// <summary>
    /// Every type other than Error or Warning shows the Information icon.
    /// </summary>
    private static MessageBoxImage ToImage(DorrerixDialogMvvm.MessageBoxType type) => type switch
    {
        DorrerixDialogMvvm.MessageBoxType.Error => MessageBoxImage.Error,
        DorrerixDialogMvvm.MessageBoxType.Warning => MessageBoxImage.Warning,
        _ => MessageBoxImage.Information
    };
}
