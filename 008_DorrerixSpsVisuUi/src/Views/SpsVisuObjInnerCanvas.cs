using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace Dorrerix.SpsVisu.Ui.Views
{
    /// <summary>
    /// Inner canvas of a visualization object; the public object list below is shared with
    /// adorners.
    /// </summary>
    public class SpsVisuObjInnerCanvas : Canvas
    {
        // Copy of a list which contains objects added to this Canvas.
        // This copy must be added to adorners, so that they can get there
        // renderers and can show selected objects correctly. I order to deal
        // with all objects the interface ISpsVisuObject has been added to all
        // objects, so that they can be handled with same methods.
        public List<object> CanvasObjects;

        protected override int VisualChildrenCount
        {
            get
            {
                return base.VisualChildrenCount;
            }
        }
    }    
}
