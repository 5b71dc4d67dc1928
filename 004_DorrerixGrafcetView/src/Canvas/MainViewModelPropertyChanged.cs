/*
 * Names the property changes of the main view model; WatchMode is the only one.
 */
namespace Dorrerix.Grafcet.View.Canvas {
  using GalaSoft.MvvmLight;

  public enum MainViewModelPropertyChanged {
    WatchMode,
  }
}
