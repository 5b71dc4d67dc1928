/*
 * Declares the application settings dialog, which exposes a check box for changing the active
 * color and a spectrum color picker.
 */
namespace Dorrerix.Grafcet.View.Dialogs {
  using System.Windows;
  using System.Windows.Controls;
  using ActiproSoftware.Windows.Controls.ColorSelection;
  using Controls;
  using Dorrerix.Dialogs.DialogFrame;
  using Model;

  public class ApplicationSettingsView : Dorrerix.Dialogs.DialogFrame.UserControlForDialogFrame {
    internal System.Windows.Controls.CheckBox CheckBoxChangeActiveColor;
    internal ActiproSoftware.Windows.Controls.ColorSelection.SpectrumColorPicker ColorPicker;
  }
}
