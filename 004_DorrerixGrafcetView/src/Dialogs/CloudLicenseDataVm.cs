/*
 * View model that holds cloud license credentials (a serial and a password) and a flag named for
 * deleting the cloud license file.
 */
using Dorrerix.Mvvm;
using Dorrerix.Utils;

namespace Dorrerix.Grafcet.View.Dialogs
{
  public class CloudLicenseDataVm : DorrerixViewModelBase
  {
    public string Serial { get; set; }
    public string Password { get; set; }
    public bool DeleteCloudLicenseFile { get; set; }
    public LanguageManager L { get; }
  }
}
