/*
 * Code-behind for a dialog-frame info control that only loads its XAML.
 */
using System.Windows;

namespace Dorrerix.SpsVisu.Ui.Dialogs
{
  public partial class InfoAboutView : Dorrerix.Dialogs.DialogFrame.UserControlForDialogFrame
  {
    public InfoAboutView()
    {
      InitializeComponent();
    }
  }
}
