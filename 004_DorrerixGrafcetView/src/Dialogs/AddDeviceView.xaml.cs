/*
 * Dialog-frame user control for adding a device. It declares its own PropertyChanged event so that
 * it can act as an INotifyPropertyChanged source.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using Dorrerix.Dialogs.DialogFrame;
using Dorrerix.Grafcet.View.Device;
using Dorrerix.Grafcet.View.Model;
using Dorrerix.Mvvm;
using Dorrerix.Utils;

namespace Dorrerix.Grafcet.View.Dialogs
{
  public class AddDeviceView : UserControlForDialogFrame, INotifyPropertyChanged
  {
    public event PropertyChangedEventHandler PropertyChanged;
  }
}
