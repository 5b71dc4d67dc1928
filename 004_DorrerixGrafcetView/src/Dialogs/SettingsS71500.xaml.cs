/*
 * A dialog content class for the shared DialogFrame that exposes a TextBox and a ComboBox as
 * internal fields to code in the same assembly.
 */
using Dorrerix.Dialogs.DialogFrame;
using System.Windows;
using System.Windows.Controls;
using Dorrerix.Grafcet.View.Canvas;
using Dorrerix.Grafcet.View.Views;

namespace Dorrerix.Grafcet.View.Dialogs
{
    /// <summary>
    /// Interaction logic for SettingsS71500.xaml
    /// </summary>
    public partial class SettingsS71500 : UserControlForDialogFrame
    {
        internal TextBox TextBoxIpAddress;
        internal ComboBox ComboBoxAdapter;
    }
}
