using System.Collections.Generic;

namespace Dorrerix.Grafcet.View.Canvas
{
    /// <summary>
    /// The comments of a canvas that show symbol values.
    /// </summary>
    public class CommentWithSymbolValueList : List<CommentWithSymbolValue>
    {
    }
}
