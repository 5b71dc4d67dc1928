/*
 * A dialog content class for the shared DialogFrame that exposes one TextBox through an internal
 * field to code in the same assembly.
 */
using Dorrerix.Dialogs.DialogFrame;
using System.Windows;
using System.Windows.Controls;
using Dorrerix.Grafcet.View.Canvas;
using Dorrerix.Grafcet.View.Views;

namespace Dorrerix.Grafcet.View.Dialogs
{
    /// <summary>
    /// Interaction logic for SettingsMqttDevice.xaml
    /// </summary>
    public partial class SettingsMqttDevice : UserControlForDialogFrame
    {
        internal TextBox TextBoxIpAddress;
    }
}
