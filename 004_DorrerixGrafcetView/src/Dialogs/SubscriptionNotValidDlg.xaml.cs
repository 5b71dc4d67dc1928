/*
 * A dialog content class for the shared DialogFrame that exposes a Label, a Button and a TextBox
 * as internal fields to the assembly.
 */
using Dorrerix.Dialogs.DialogFrame;
using System.Windows;
using System.Windows.Controls;

namespace Dorrerix.Grafcet.View.Dialogs
{
    /// <summary>
    /// Interaction logic for SubscriptionNotValidDlg.xaml
    /// </summary>
    public partial class SubscriptionNotValidDlg : UserControlForDialogFrame
    {
        internal Label LabelMain;
        internal Button DownloadButton;
        internal TextBox LinkTb;
    }
}
