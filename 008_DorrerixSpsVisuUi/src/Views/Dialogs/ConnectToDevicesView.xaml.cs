/*
 * Code-behind for the connect-to-devices dialog in a dialog frame; the constructor only loads the
 * XAML, leaving the canvas view model and error string null and both flags false.
 */
using Dorrerix.Dialogs.DialogFrame;

namespace Dorrerix.SpsVisu.Ui.Views.Dialogs
{
    /// <summary>
    /// Interaction logic for ConnectToDevicesView.xaml
    /// </summary>
    public partial class ConnectToDevicesView : UserControlForDialogFrame
    {
        public ConnectToDevicesView()
        {
            InitializeComponent();
        }

        private bool _SpsVisuDialogFrameMouseHasBeenEntered = false;

        private CanvasViewModel _canvasViewModel;

        public string EstablishCommunicationErrorStr;

        public bool dialogClosesHimself;
    }
}
