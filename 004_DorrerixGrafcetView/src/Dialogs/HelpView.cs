/*
 * Declares the help dialog as a dialog frame control with no members of its own.
 */
namespace Dorrerix.Grafcet.View.Dialogs {
  using System.Windows;
  using System.Windows.Controls;
  using Business;
  using Device.Connectors;
  using Dorrerix.Dialogs.DialogFrame;
  using Model;

  public class HelpView : Dorrerix.Dialogs.DialogFrame.UserControlForDialogFrame {
  }
}
