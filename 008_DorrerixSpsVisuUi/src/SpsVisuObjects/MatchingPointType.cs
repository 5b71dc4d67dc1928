/*
 * Four corners in clockwise screen order from LeftTop, then the centroid.
 */
namespace Dorrerix.SpsVisu.Ui.SpsVisuObjects
{
    public enum MatchingPointType
    {
        LeftTop,
        RightTop,
        RightBottom,
        LeftBottom,
        Centroid
    }
}
