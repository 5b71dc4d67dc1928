/*
 * View model that holds a device list as a string array, the name of the chosen device and a
 * description text.
 */
using Dorrerix.Mvvm;
using Dorrerix.Utils;

namespace Dorrerix.Grafcet.View.Dialogs
{
  public class AddDeviceVm : DorrerixViewModelBase
  {
    public LanguageManager L { get; }
    public string SelectedDevice { get; set; }
    public string DeviceDescription { get; set; }
    public string[] DeviceList { get; set; }
  }
}
