/*
 * Declares the about dialog as a partial dialog frame control whose constructor calls
 * InitializeComponent to load its layout.
 */
namespace Dorrerix.Grafcet.View.Dialogs {
  using System.Windows;
  using System.Windows.Controls;
  using Business;
  using Device.Connectors;
  using Dorrerix.Dialogs.DialogFrame;
  using Model;

  public partial class InfoAboutView : Dorrerix.Dialogs.DialogFrame.UserControlForDialogFrame {
    public InfoAboutView() { InitializeComponent(); }
  }
}
