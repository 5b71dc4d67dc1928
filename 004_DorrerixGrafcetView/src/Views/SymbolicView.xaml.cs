/*
 * A GrafcetUserControl subclass that holds a view model, a current SymbolItem, renaming and down
 * flags, a start point, an index and an Actipro ThemedDataGrid field. The alias pins Point to the
 * WPF System.Windows.Point, which uses double coordinates.
 */
using System.Windows;
using Dorrerix.Grafcet.View.Model;
using System.Windows.Controls;
using Point = System.Windows.Point;
using GalaSoft.MvvmLight.Messaging;
using Dorrerix.Grafcet.View.Message;
using Dorrerix.Grafcet.View.Canvas;
using System.Security.Cryptography.X509Certificates;
using ActiproSoftware.Windows.Controls.DataGrid;
using Dorrerix.Grafcet.View.Mvvm;
using Dorrerix.Grafcet.View.Other;

namespace Dorrerix.Grafcet.View.Views
{
    public partial class SymbolicView : GrafcetUserControl
    {
        int _indexLba;
        bool _isRenaming;
        bool _isDown;
        Point _startPoint;
        SymbolicViewModel _vm;
        SymbolItem _symbolItem;

        internal ThemedDataGrid MyDataGrid;
    }
}
