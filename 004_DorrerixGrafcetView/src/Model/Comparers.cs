using System;

namespace Dorrerix.Grafcet.View.Model
{
    public partial class SymbolItem
    {
        /// <summary>
        /// Orders symbols by name, case-insensitive.
        /// </summary>
        public int CompareTo(SymbolItem other)
        {
            return string.Compare(Symbol, other?.Symbol, StringComparison.OrdinalIgnoreCase);
        }
    }

    public partial class SymbolItemCollection
    {
        public int Compare(SymbolItem x, SymbolItem y)
        {
            if (x is null) return y is null ? 0 : -1;
            return x.CompareTo(y);
        }
    }

    public partial class GrafcetItemProperties
    {
        /// <summary>
        /// Orders items by position on the canvas: top to bottom, then left to right.
        /// </summary>
        public int Compare(GrafcetItemProperties x, GrafcetItemProperties y)
        {
            if (x is null) return y is null ? 0 : -1;
            if (y is null) return 1;
            var byTop = x.Top.CompareTo(y.Top);
            return byTop != 0 ? byTop : x.Left.CompareTo(y.Left);
        }
    }
}
