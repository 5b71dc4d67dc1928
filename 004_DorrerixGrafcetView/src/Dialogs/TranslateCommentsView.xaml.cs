/*
 * A dialog content class for the shared DialogFrame; its only own member is a private loaded flag
 * that starts false.
 */
using System.Windows;
using Dorrerix.Dialogs.DialogFrame;
using Dorrerix.Grafcet.View.Model;
using Dorrerix.Grafcet.View.Other;

namespace Dorrerix.Grafcet.View.Dialogs
{
    /// <summary>
    /// Interaction logic for TranslateCommentsView.xaml
    /// </summary>
    public partial class TranslateCommentsView : UserControlForDialogFrame
    {
        private bool _loaded;
    }
}
