using Dorrerix.Dialogs.DialogFrame;
using System.Linq.Expressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Shapes;
using Dorrerix.Grafcet.View.Model;
using Dorrerix.Grafcet.View.Views;

namespace Dorrerix.Grafcet.View.Dialogs
{
    /// <summary>
    /// Interaction logic for PrintView.xaml
    /// </summary>
    public partial class PrintView : UserControlForDialogFrame
    {
        /// <summary>
        /// Tracks whether the load work has already run for this view.
        /// </summary>
        private bool _loaded;

        public PrintView()
        {
            InitializeComponent();
            Loaded += PrintViewLoaded;
        }

        /// <summary>
        /// On the first load the view model builds the pages, the printer list and the preview.
        /// </summary>
        private void PrintViewLoaded(object sender, RoutedEventArgs e)
        {
            if (_loaded)
                return;
            _loaded = true;
            var vm = (PrintViewViewModel)Resources["vm"];
            vm.InitAfterLoaded(this);
        }
    }
}
