/*
 * WPF user control code holding two dependency properties, MainVm for the panel view model and
 * GrafcetItemsProperties for an item collection, plus a plain CurrentMousePositionCanvas point.
 * MainVm registers a change callback that does nothing, and GrafcetItemsProperties registers none.
 */
using System.Windows;
using Dorrerix.Grafcet.View.Business;
using Dorrerix.Grafcet.View.Mvvm;
using Point = System.Windows.Point;

namespace Dorrerix.Grafcet.View.Canvas
{
    public partial class GrafcetWindow : System.Windows.Controls.UserControl
    {
        bool _isDragging;
        GrafcetWindowViewModel _viewModel;
        public static readonly System.Windows.DependencyProperty MainVmProperty = System.Windows.DependencyProperty.Register(
            "MainVm", typeof (GrafcetPanelVm), typeof (GrafcetWindow), new FrameworkPropertyMetadata(ListValueChanged));

        public GrafcetPanelVm MainVm
        {
            get { return (GrafcetPanelVm) GetValue(MainVmProperty); }
            set { SetValue(MainVmProperty, value); }
        }

        // No chart tab rendering code in this build: a new view model needs nothing more here.
        static void ListValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
        }

        /// <summary>
        /// Registered without metadata, so the default is null and no callback runs when it
        /// changes. Bindings still see changes because it is a dependency property.
        /// </summary>
        public static readonly System.Windows.DependencyProperty GrafcetItemsPropertiesProperty =
            System.Windows.DependencyProperty.Register("GrafcetItemsProperties",
                typeof(GrafcetItemPropertiesCollection), typeof(GrafcetWindow));

        public GrafcetItemPropertiesCollection GrafcetItemsProperties
        {
            get { return (GrafcetItemPropertiesCollection)GetValue(GrafcetItemsPropertiesProperty); }
            set { SetValue(GrafcetItemsPropertiesProperty, value); }
        }

        private Point _currentMousePositionCanvas;

        /// <summary>
        /// Plain Point property that starts at (0,0) and raises no notification.
        /// </summary>
        public Point CurrentMousePositionCanvas
        {
            get { return _currentMousePositionCanvas; }
            set { _currentMousePositionCanvas = value; }
        }
    }
}
