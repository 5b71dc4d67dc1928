/*
 * Messenger payloads: a close request matched by data context, and modal-dialog begin/end flags.
 */
using System.Windows.Controls;

namespace Dorrerix.Dialogs.DialogFrame
{
    public class MessageToView
    {
        public object CloseViewWithThisDataContext { get; set; }
    }
    public class NewModalDialogMessage
    {
        public bool Begin { get; set; }
        public bool End { get; set; }
    }
}
