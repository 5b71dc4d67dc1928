/*
 * View model for writing a Grafcet to a device. It holds the current device name, flags for the
 * write button being pressed, showing a rectangle and writing to the device, and exposes the write
 * command.
 */
using System.Windows.Input;
using Dorrerix.Grafcet.View.Canvas;
using Dorrerix.Mvvm;
using Dorrerix.Utils;

namespace Dorrerix.Grafcet.View.Dialogs
{
  public class DownloadGrafcetViewModel : DorrerixViewModelBase
  {
    public bool WriteButtonPressed { get; set; }
    public string CurrentDevice { get; set; }
    public bool ShowRectangle { get; set; }
    public LanguageManager L { get; }
    public ICommand WriteButtonCommand { get; }
    public bool WriteToDevice { get;  set; }
  }
}
