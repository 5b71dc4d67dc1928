/*
 * Declares the multi-change symbol dialog as a dialog frame control with no members.
 */
namespace Dorrerix.Grafcet.View.Dialogs {
  using System.Windows;
  using System.Windows.Controls;
  using Business;
  using Device.Connectors;
  using Dorrerix.Dialogs.DialogFrame;
  using Model;

  public class MultiChangeSymbolView : Dorrerix.Dialogs.DialogFrame.UserControlForDialogFrame {
  }
}
