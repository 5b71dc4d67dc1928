/*
 * Dialog-frame user control for pin settings that exposes a PinConfiguration as a WPF dependency
 * property.
 */
using System.Windows;
using System.Windows.Controls;
using Dorrerix.Dialogs.DialogFrame;
using Dorrerix.Utils;

namespace Dorrerix.Grafcet.View.Dialogs
{
  public class PinSettingsView : UserControlForDialogFrame
  {
    /// <summary>
    /// This is registered under the name PinConfig with this class as owner. The name must match
    /// the wrapper property for XAML and bindings to resolve.
    /// </summary>
    public static readonly DependencyProperty PinConfigProperty =
      DependencyProperty.Register("PinConfig", typeof(PinConfiguration), typeof(PinSettingsView));

    /// <summary>
    /// WPF bindings call GetValue and SetValue directly, so logic added to this wrapper would not
    /// run on binding updates.
    /// </summary>
    public PinConfiguration PinConfig
    {
      get { return (PinConfiguration)GetValue(PinConfigProperty); }
      set { SetValue(PinConfigProperty, value); }
    }
    public LanguageManager L { get; }
  }
}
