using System.Windows;

namespace Dorrerix.SpsVisu.Ui.Dialogs
{
  public partial class OrderSoftwareView : Dorrerix.Dialogs.DialogFrame.UserControlForDialogFrame
  {
  }
}
