/*
 * Code-behind for a dialog-frame user control whose constructor only calls InitializeComponent to
 * build its XAML.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;

namespace Dorrerix.SpsVisu.Ui.Dialogs
{
  public partial class FeedbackView : Dorrerix.Dialogs.DialogFrame.UserControlForDialogFrame
  {
    public FeedbackView()
    {
      InitializeComponent();
    }
    private bool _isInitialized;
  }
}
