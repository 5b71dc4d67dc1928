/*
 * A UserControl partial class that holds its view model, a start Point, a down flag, an index and
 * four controls: a Rectangle, an Actipro ThemedDataGrid, a ListBox and a TextBox.
 */
using System.Windows;
using Dorrerix.Grafcet.View.Views;
using Dorrerix.Grafcet.View.Canvas;
using Dorrerix.Grafcet.View.Model;
using ActiproSoftware.Windows.Controls.DataGrid;
using System.Windows.Controls;
using System.Windows.Shapes;
using Dorrerix.Grafcet.View.Message;
using GalaSoft.MvvmLight.Messaging;

namespace Dorrerix.Grafcet.View.Views
{
    public partial class GrafcetSnippetsView : UserControl
    {
        GrafcetSnippetsViewModel _vm;
        /// <summary>
        /// This is System.Windows.Point, which uses double coordinates in device-independent units.
        /// </summary>
        Point _startPoint;
        bool _isDown;
        int _indexLba;

        internal Rectangle WidthReference;
        internal ThemedDataGrid MyDataGrid;
        internal ListBox ListBoxSnippets;
        internal TextBox TextBoxNewSnippetName;
    }
}
