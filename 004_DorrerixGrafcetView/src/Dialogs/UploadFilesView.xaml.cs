using Dorrerix.Dialogs.DialogFrame;
using Dorrerix.Grafcet.View.Other;
using System.Windows;
using System.Windows.Controls;

namespace Dorrerix.Grafcet.View.Dialogs
{
    /// <summary>
    /// Interaction logic for UploadFilesView.xaml
    /// </summary>
    public partial class UploadFilesView : UserControlForDialogFrame
    {
    }
}
