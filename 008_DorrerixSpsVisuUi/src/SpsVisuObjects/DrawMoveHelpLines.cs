/*
 * A matched point pair, one point tagged with its point type and a same-X flag, plus an enum for
 * which help lines to remove.
 */
using System.Windows;

namespace Dorrerix.SpsVisu.Ui.SpsVisuObjects
{
    public class DrawMoveHelpLinesMatchingPoints
    {
        public bool XPointIsIdentical;
        public Point InitiatorObjectPoint;
        public MatchingPointType PointTypeInitiatorObject;
        public Point OtherObjectPoint;
    }

    public enum DrawMoveHelpLinesRemoveType
    {
        OnlyVerticalLines,
        OnlyHorizontalLines,
        AllLines
    }
}
