/*
 * Declares the cloud license data dialog as a dialog frame control with no members.
 */
namespace Dorrerix.Grafcet.View.Dialogs {
  using System.Windows;
  using System.Windows.Controls;
  using Model;
  using Utils;
  using Dorrerix.Dialogs.DialogFrame;

  public class CloudLicenseDataView : Dorrerix.Dialogs.DialogFrame.UserControlForDialogFrame {
  }
}
