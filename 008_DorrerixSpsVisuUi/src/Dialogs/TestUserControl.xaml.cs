/*
 * Code-behind for a dialog-frame user control whose constructor only calls InitializeComponent to
 * build the elements declared in its XAML.
 */
using System.Windows;
using System.Windows.Controls;
using Dorrerix.SpsVisu.Ui.SpsVisuObjects;

namespace Dorrerix.SpsVisu.Ui.Dialogs
{
  /// <summary>
  /// Interaktionslogik für TestUserControl.xaml
  /// </summary>
  public partial class TestUserControl : Dorrerix.Dialogs.DialogFrame.UserControlForDialogFrame
  {
    public TestUserControl()
    {
      InitializeComponent();
    }
  }
}
