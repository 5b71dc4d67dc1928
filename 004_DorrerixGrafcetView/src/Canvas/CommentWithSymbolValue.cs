/*
 * Groups a grafcet item with two strings (CommentOld, FormatString), one SymbolItem and a list of
 * SymbolItems; all are auto-properties, and SymbolItemList stays null until a caller assigns a
 * list.
 */
using System.Collections.Generic;
using Dorrerix.Grafcet.View.Model;

namespace Dorrerix.Grafcet.View.Canvas
{
    public class CommentWithSymbolValue
    {

        GrafcetItemProperties _item;
        string _commentOld;
        string _formatString;
        SymbolItem _symbolItem;
        List<SymbolItem> _symbolItemList;

        public GrafcetItemProperties Item { get; set; }
        public string CommentOld { get; set; }
        public string FormatString { get; set; }
        public SymbolItem SymbolItem { get; set; }
        public List<SymbolItem> SymbolItemList { get; set; }
    }
}
