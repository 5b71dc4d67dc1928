/*
 * View model for a feedback form: the user's message, name and email, one button command and a
 * settable owner Window reference.
 */
using System.Windows;
using System.Windows.Input;
using Dorrerix.Mvvm;
using Dorrerix.Utils;

namespace Dorrerix.Grafcet.View.Dialogs
{
  public class FeedbackViewModel : DorrerixViewModelBase
  {
    public Window ParentWindow { get; set; }
    public LanguageManager L { get; }
    public string UserMessage { get; set; }
    public string UserName { get; set; }
    public string UserEmail { get; set; }
    public ICommand ButtonCommand { get; }
  }
}
