/*
 * Code-behind for a dialog-frame help control that only loads its XAML.
 */
using System.Windows;

namespace Dorrerix.SpsVisu.Ui.Dialogs
{
  public partial class HelpView : Dorrerix.Dialogs.DialogFrame.UserControlForDialogFrame
  {
    public HelpView()
    {
      InitializeComponent();
    }
  }
}
