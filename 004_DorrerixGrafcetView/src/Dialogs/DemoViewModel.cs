/*
 * View model for a demo notice: a text about the remaining demo duration and a flag for showing
 * the 30-day limitation.
 */
using Dorrerix.Mvvm;
using Dorrerix.Utils;

namespace Dorrerix.Grafcet.View.Dialogs
{
  public class DemoViewModel : DorrerixViewModelBase
  {
    public string InformationRemainingDurationDemoVersion { get; set; }
    public LanguageManager L { get; }
    public bool Show30DaysLimitation { get; set; }
  }
}
