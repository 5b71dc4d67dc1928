/*
 * A dialog content class for the shared DialogFrame; its only own member is a private loaded flag,
 * which is false after construction.
 */
using Dorrerix.Dialogs.DialogFrame;
using System.Windows;
using System.Windows.Controls;
using Dorrerix.Grafcet.View.Canvas;
using Dorrerix.Grafcet.View.Model;
using Dorrerix.Grafcet.View.Views;

namespace Dorrerix.Grafcet.View.Dialogs
{
    /// <summary>
    /// Interaction logic for SettingsRS232Device.xaml
    /// </summary>
    public partial class SettingsRS232Device : UserControlForDialogFrame
    {
        private bool _loaded;
    }
}
