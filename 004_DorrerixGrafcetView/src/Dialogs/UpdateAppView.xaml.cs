/*
 * A dialog content class for the shared DialogFrame; its constructor runs the base constructor
 * first and then builds the XAML layout.
 */
using Dorrerix.Dialogs.DialogFrame;
using Dorrerix.Grafcet.View.Other;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

namespace Dorrerix.Grafcet.View.Dialogs
{
    public partial class UpdateAppView : UserControlForDialogFrame
    {
        public UpdateAppView( )
            : base( )
        {
            InitializeComponent( );
        }
    }
}
