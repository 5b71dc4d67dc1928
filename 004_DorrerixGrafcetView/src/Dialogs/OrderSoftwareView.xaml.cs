using Dorrerix.Dialogs.DialogFrame;
using System.Windows;

namespace Dorrerix.Grafcet.View.Dialogs
{
    public partial class OrderSoftwareView : UserControlForDialogFrame
    {
    }
}
