/*
 * Settings view model that exposes a GrafcetPanelVm and a reset-to-defaults command. Both are
 * get-only, so only a constructor or an initializer can assign them.
 */
using System.Windows.Input;
using Dorrerix.Grafcet.View.Canvas;
using Dorrerix.Mvvm;
using Dorrerix.Utils;

namespace Dorrerix.Grafcet.View.Dialogs
{
  public class ApplicationSettingsViewModel : DorrerixViewModelBase
  {
    public GrafcetPanelVm MainVm { get; }
    public LanguageManager L { get; }
    public ICommand ResetToDefaultCommand { get; }
  }
}
