using System.Windows;
using System.Windows.Controls;

namespace Dorrerix.Controls
{
    /// <summary>
    /// Interaction logic for TrendView.xaml. Its DataContext is the <see cref="TrendViewModel"/>.
    /// </summary>
    public partial class TrendView : UserControl
    {
        public TrendView()
        {
            this.InitializeComponent();
            this.Loaded += this.TrendView_Loaded;
        }

        /// <summary>
        /// The view model finishes its setup once, when the view is loaded first.
        /// </summary>
        private void TrendView_Loaded(object sender, RoutedEventArgs e)
        {
            this.Loaded -= this.TrendView_Loaded;
            (this.DataContext as TrendViewModel)?.InitAfterLoaded(this);
        }
    }
}
