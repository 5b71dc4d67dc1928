/*
 * Declares the cloud folder editing dialog as a dialog frame control with no members.
 */
namespace Dorrerix.Grafcet.View.Dialogs {
  using System.Windows;
  using System.Windows.Controls;
  using Controls;
  using Dorrerix.Dialogs.DialogFrame;
  using Model;

  public class EditCloudFolderView : Dorrerix.Dialogs.DialogFrame.UserControlForDialogFrame {
  }
}
