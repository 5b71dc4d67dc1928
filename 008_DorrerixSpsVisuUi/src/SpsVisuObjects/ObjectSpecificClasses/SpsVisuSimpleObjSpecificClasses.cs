/*
 * Five subclasses of SpsVisuObjSpecificBase, each with its own private DrawingVisual field that is
 * null until assigned.
 */
using System;
using System.Windows.Media;

namespace Dorrerix.SpsVisu.Ui.SpsVisuObjects.ObjectSpecificClasses
{
    public class SpsVisuCalculateObjSpecific : SpsVisuObjSpecificBase
    {
        DrawingVisual _drawingVisual;
    }

    public class SpsVisuCircleSpecific : SpsVisuObjSpecificBase
    {
        DrawingVisual _drawingVisual;
    }

    public class SpsVisuCreatorSpecific : SpsVisuObjSpecificBase
    {
        DrawingVisual _drawingVisual;
    }

    public class SpsVisuLiquidObjectSpecific : SpsVisuObjSpecificBase
    {
        DrawingVisual _drawingVisual;
    }

    /// <summary>
    /// SerializableAttribute is not inherited, so it applies to this class alone and not to the
    /// four siblings above.
    /// </summary>
    [Serializable]
    public class SpsVisuRectangleSpecific : SpsVisuObjSpecificBase
    {
        DrawingVisual _drawingVisual;
    }

}
