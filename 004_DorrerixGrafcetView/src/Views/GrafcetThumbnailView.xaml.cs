/*
 * A UserControl partial class that holds a readonly view model reference, a down flag, an index
 * and three controls: a Rectangle, a ListBox and an EditableLabel. Point is aliased to
 * System.Drawing.Point, the integer type, not the WPF one.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Shapes;
using Dorrerix.Grafcet.View.Mvvm;
using Dorrerix.Grafcet.View.Canvas;
using Dorrerix.Grafcet.View.Controls;
using Dorrerix.Grafcet.View.Model;
using System.Windows.Media;
using Point = System.Drawing.Point;

namespace Dorrerix.Grafcet.View.Views
{
    public partial class GrafcetThumbnailView : UserControl
    {
        /// <summary>
        /// Being readonly, it can be assigned only in a constructor or an initializer.
        /// </summary>
        readonly GrafcetThumbnailViewModel _vm;
        private bool _isDown;
        private int _indexLba;

        internal Rectangle WidthReference;
        internal ListBox ListBoxPages;
        internal EditableLabel EditableLabelDummy;
    }
}
