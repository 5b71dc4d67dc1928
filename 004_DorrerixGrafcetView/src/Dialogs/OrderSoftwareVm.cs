/*
 * View model for an ordering dialog: caption, body text, action button label and URL, a command
 * for that button and a flag for showing subscriptions.
 */
using System.Windows.Input;
using Dorrerix.Grafcet.View.Canvas;
using Dorrerix.Mvvm;
using Dorrerix.Utils;


namespace Dorrerix.Grafcet.View.Dialogs
{
  public class OrderSoftwareVm : DorrerixViewModelBase
  {
    public bool ShowSubscriptions { get; set; }
    public string DialogCaption { get; set; }
    public string TextForDialog { get; set; }
    public string ActionButtonText { get; set; }
    public string ActionButtonUrl { get; set; }
    public ICommand ActionButtonCommand { get; }
  }
}
