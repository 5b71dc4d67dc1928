/*
 * View model for a dialog that activates a trial or full version. It holds outcome flags (demo
 * license file created, internet problem, trial already used, connection check running), two flags
 * that enable the buttons, a shopping URL and one command shared by the buttons.
 */
using System.ComponentModel;
using System.Windows.Input;
using Dorrerix.Licensing;
using Dorrerix.Mvvm;
using Dorrerix.Utils;

namespace Dorrerix.Grafcet.View.Dialogs
{
  public class ActivateTrialOrFullVersionVm : DorrerixViewModelBase, INotifyPropertyChanged
  {
    public LanguageManager L { get; }
    public bool DemoLicenseFileWasCreated { get; set; }
    public bool IsInternetProblem { get; set; }
    public bool IsTrialAlreadyUsed { get; set; }
    public bool CheckingInternetConnection { get; set; }
    public bool IsActivateTrialButtonActive { get; set; }
    public bool IsActivateFullVersionButtonActive { get; set; }
    public string ShoppingUrl { get; set; }
    public ICommand ButtonCommand { get; }
    public event PropertyChangedEventHandler PropertyChanged;
  }
}
