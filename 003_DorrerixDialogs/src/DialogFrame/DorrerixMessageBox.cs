using System.Windows;
using Dorrerix.Mvvm.Messages;

namespace Dorrerix.Dialogs.DialogFrame;

/// <summary>
/// Message box opened by DorrerixMessageBoxMvvmReceiver: a WPF message box over the owner window;
/// the button pressed is written to MsgBoxViewModel.Button.
/// </summary>
public class DorrerixMessageBox
{
    private readonly Window _owner;

    public DorrerixMessageBox(Window owner)
    {
        _owner = owner;
    }

    public DorrerixMessageBoxViewModel MsgBoxViewModel { get; } = new DorrerixMessageBoxViewModel();

    public void OpenDorrerixMessageBox(DorrerixMessageBoxViewModel vm, string caption, string text,
        MessageBoxButton buttons, MessageBoxImage icon)
    {
        MessageBoxResult result = _owner is null
            ? MessageBox.Show(text, caption, buttons, icon)
            : MessageBox.Show(_owner, text, caption, buttons, icon);
        vm.Button = result switch
        {
            MessageBoxResult.OK => DorrerixMessageBoxResult.Ok,
            MessageBoxResult.Yes => DorrerixMessageBoxResult.Yes,
            MessageBoxResult.No => DorrerixMessageBoxResult.No,
            MessageBoxResult.Cancel => DorrerixMessageBoxResult.Cancel,
            _ => DorrerixMessageBoxResult.None
        };
    }
}

/// <summary>
/// Result holder of a DorrerixMessageBox.
/// </summary>
public class DorrerixMessageBoxViewModel
{
    public DorrerixMessageBoxResult Button { get; set; }
}
