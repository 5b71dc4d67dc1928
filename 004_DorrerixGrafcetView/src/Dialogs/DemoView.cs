/*
 * Declares the demo dialog as a dialog frame control with no members of its own.
 */
namespace Dorrerix.Grafcet.View.Dialogs {
  using System.Windows;
  using System.Windows.Controls;
  using Device.Connectors;
  using Dorrerix.Dialogs.DialogFrame;
  using Model;

  public class DemoView : Dorrerix.Dialogs.DialogFrame.UserControlForDialogFrame {
  }
}
