/*
 * Declares the dialog that activates a trial or full version, with its view model and a busy flag.
 */
namespace Dorrerix.Grafcet.View.Dialogs {
  using System.Windows;
  using System.Windows.Controls;
  using Dorrerix.Dialogs.DialogFrame;

  public class ActivateTrialOrFullVersion : Dorrerix.Dialogs.DialogFrame.UserControlForDialogFrame {
    ActivateTrialOrFullVersionVm viewModel;
    bool isBusy;
  }
}
