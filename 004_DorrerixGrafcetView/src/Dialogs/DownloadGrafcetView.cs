/*
 * Declares the Grafcet download dialog, which also implements INotifyPropertyChanged so that bound
 * views can subscribe to its PropertyChanged event.
 */
namespace Dorrerix.Grafcet.View.Dialogs {
  using System.ComponentModel;
  using System.Windows;
  using System.Windows.Controls;
  using Business;
  using Device;
  using Device.Connectors;
  using Dorrerix.Dialogs.DialogFrame;
  using Model;
  using Utils;

  public class DownloadGrafcetView : Dorrerix.Dialogs.DialogFrame.UserControlForDialogFrame, System.ComponentModel.INotifyPropertyChanged {
    public event PropertyChangedEventHandler PropertyChanged;
  }
}
