/*
 * Per-object data for a triangle visual: TriangleSpecificData holds a list of WPF points, and
 * SpsVisuTriangleSpecific pairs it with a WPF Polygon and a DrawingVisual.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;
using System.Windows.Shapes;

namespace Dorrerix.SpsVisu.Ui.SpsVisuObjects.ObjectSpecificClasses
{
    public class TriangleSpecificData
    {
        /// <summary>
        /// Nothing here limits the list to three points; it is null until a caller assigns one.
        /// </summary>
        private List<Point> _pointList;

        public List<Point> PointList
        {
            get { return _pointList; }
            // Stores the caller's list itself, not a copy.
            set { _pointList = value; }
        }
    }
    
    /// <summary>
    /// Object Specific Class for SpsVisuObject with ObjectType Triangle. \n
    /// Objektspezifische Klasse für SpsVisuObjekte vom ObjectType Dreieck.
    /// </summary>
    public partial class SpsVisuTriangleSpecific : SpsVisuObjSpecificBase
    {
        private DrawingVisual _drawingVisual;

        private TriangleSpecificData _data;
        private Polygon _polygon;

        #region Public Properties

        public TriangleSpecificData Data
        {
            get { return _data; }
            set { _data = value; }
        }

        /// <summary>
        /// Holds the WPF Polygon used to draw the triangle.
        /// </summary>
        public Polygon Polygon
        {
            get { return _polygon; }
            set { _polygon = value; }
        }
        #endregion Public Properties
    }
}
