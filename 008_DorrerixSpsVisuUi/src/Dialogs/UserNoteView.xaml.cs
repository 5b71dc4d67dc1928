using System.Windows;

namespace Dorrerix.SpsVisu.Ui.Dialogs
{
  public partial class UserNoteView : Dorrerix.Dialogs.DialogFrame.UserControlForDialogFrame
  {
  }
}
