using System.Threading.Tasks;
using System.Windows;
using Dorrerix.Mvvm.Messages;

namespace Dorrerix.Dialogs.DialogFrame;

/// <summary>
/// Request for a message box, handled by DorrerixMessageBoxMvvmReceiver. The receiver writes Result
/// and calls Done, which completes Completion for a waiting sender.
/// </summary>
public class DorrerixMessageBoxMessage
{
    private readonly TaskCompletionSource<DorrerixMessageBoxResult> _done = new TaskCompletionSource<DorrerixMessageBoxResult>();

    public Window Owner { get; set; }
    public DorrerixMessageBox Temp { get; set; }
    public string Caption { get; set; }
    public string Text { get; set; }
    public MessageBoxButton Buttons { get; set; }
    public MessageBoxImage Icon { get; set; }
    public DorrerixMessageBoxResult Result { get; set; }

    public Task<DorrerixMessageBoxResult> Completion => _done.Task;

    public void Done()
    {
        _done.TrySetResult(Result);
    }
}
