/*
 * A dialog content class for the shared DialogFrame whose only code is a constructor that builds
 * its layout; it adds no fields or handlers.
 */
using Dorrerix.Dialogs.DialogFrame;
using System.Windows;
using System.Windows.Controls;
using Dorrerix.Grafcet.View.Canvas;
using Dorrerix.Grafcet.View.Model;
using Dorrerix.Grafcet.View.Other;

namespace Dorrerix.Grafcet.View.Dialogs
{
    /// <summary>
    /// Interaction logic for SearchAndReplaceView.xaml
    /// </summary>
    public partial class SearchAndReplaceView : UserControlForDialogFrame
    {
        public SearchAndReplaceView()
        {
            // Builds the control tree from the XAML before anything else touches the control.
            InitializeComponent();
        }
    }
}
