/*
 * Code-behind for a control shown inside a dialog frame, built from its XAML markup.
 */
using Dorrerix.Dialogs.DialogFrame;
using Dorrerix.Licensing;
using System.Windows;

namespace Dorrerix.Grafcet.View.Dialogs
{
    public partial class PrintSettingsView : UserControlForDialogFrame
    {
        public PrintSettingsView( )
            : base( )
        {
            // Builds the markup-declared elements.
            InitializeComponent( );
        }

        private bool _loaded;

        internal PrintSettingsView Dlg;
    }
}
