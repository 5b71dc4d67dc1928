/*
 * A dialog content class for the shared DialogFrame that exposes three input controls, two
 * TextBoxes and a PasswordBox, as internal fields.
 */
using Dorrerix.Dialogs.DialogFrame;
using System.Windows;
using System.Windows.Controls;
using Dorrerix.Grafcet.View.Canvas;
using Dorrerix.Grafcet.View.Views;

namespace Dorrerix.Grafcet.View.Dialogs
{
    /// <summary>
    /// Interaction logic for SettingsCodesysDevice.xaml
    /// </summary>
    public partial class SettingsCodesysDevice : UserControlForDialogFrame
    {
        internal TextBox TextBoxIpAddress;
        internal TextBox TextBoxUser;
        /// <summary>
        /// A PasswordBox masks the typed text on screen, unlike the two TextBoxes above.
        /// </summary>
        internal PasswordBox TextBoxPw;
    }
}
