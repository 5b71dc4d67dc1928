/*
 * Pairs a SymbolItem with a WPF Thickness margin on a GrafcetModelBase subclass; both
 * auto-properties raise no notifications.
 */
using Dorrerix.Grafcet.View.Model;
using Dorrerix.Grafcet.View.Mvvm;

namespace Dorrerix.Grafcet.View.Canvas;

public class SymbolItemWithPosition : GrafcetModelBase
{
    #region properties

    SymbolItem _symbol;
    System.Windows.Thickness _margin;


    public SymbolItem Symbol { get; set; }
    public System.Windows.Thickness Margin { get; set; }

    #endregion
}
