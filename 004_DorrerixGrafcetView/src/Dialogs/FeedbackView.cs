/*
 * Declares the feedback dialog as a partial class whose constructor calls InitializeComponent to
 * load its layout, and which keeps a private busy flag.
 */
namespace Dorrerix.Grafcet.View.Dialogs {
  using System.Windows;
  using System.Windows.Controls;
  using Business;
  using Device.Connectors;
  using Dorrerix.Dialogs.DialogFrame;
  using Model;
  using Utils;
  using ActiproSoftware.Windows;
  using ActiproSoftware.Windows.Controls;

  public partial class FeedbackView : Dorrerix.Dialogs.DialogFrame.UserControlForDialogFrame {
    public FeedbackView() { InitializeComponent(); }
    bool isBusy;
  }
}
