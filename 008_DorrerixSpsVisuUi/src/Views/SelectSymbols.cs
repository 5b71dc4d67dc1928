/*
 * Holds the state behind the handles of a selected visual object: the parent's rectangles,
 * centroids, rotation and scale, the drag start point and last changes, slide symbol data, size
 * limits and mode flags. GetSymbolRectangles turns SymbolSize, ParentCentroid and ParentRect into
 * the three square handles. The other members are plain stored values that no method here reads.
 */
using Dorrerix.SpsVisu.Ui.SpsVisuObjects;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;

namespace Dorrerix.SpsVisu.Ui.Views
{
    /// <summary>
    /// Marked for runtime serialization, which writes every field not flagged NonSerialized.
    /// </summary>
    [Serializable()]
    public class SelectSymbols
    {
        private SolidColorBrush _symbolBrush1;
        private SolidColorBrush _symbolBrush2;
        private SolidColorBrush _symbolBrush3;
        private SolidColorBrush _symbolDockModeBrush;
        private SolidColorBrush _slideSymbolBrush1;

        private Pen _slideSymbolPen1;

        /// <summary>
        /// Created empty with each instance rather than left null, as are the slide symbol lists
        /// below.
        /// </summary>
        private List<System.Windows.Rect> _symbolsList =
            new List<System.Windows.Rect>();

        private List<System.Windows.Rect> _slideSymbolsList =
            new List<System.Windows.Rect>();

        /// <summary>
        /// Skipped when serializing, so after deserializing this field and the inner canvas
        /// reference are null until reassigned.
        /// </summary>
        [NonSerialized()]
        private DrawingVisual _drawingVisual;
        [NonSerialized()]
        private SpsVisuObjInnerCanvas _innerCanvas;

        private Point _resizeRotateStartPoint;

        private Cursor _rotateCursor;
        private Cursor _slideSymbolCursor;

        

        /// <summary>
        /// Edge length of each square handle. GetSymbolRectangles centres squares of this size on
        /// the parent's points, so a value of 10 puts each handle edge 5 units from its point.
        /// </summary>
        private double _symbolSize;
        private double _graphicsActualScale;
        private double _actualLineWidth;

        private SpsVisuObjectTypes _parentObjType;
        
        private Rect _parentRectInside;
        private Thickness _borderThickness;
        private Rect _parentRect;
        

        private Point _parentCentroidInside;
        private Point _parentCentroid;

        /// <summary>
        /// Degrees and radians are kept in two fields, and neither setter converts to the other.
        /// Whoever changes one has to keep the other in step; for example, 90 degrees is about
        /// 1.5708 radians.
        /// </summary>
        private double _parentRotateAngleDegrees;
        private double _parentRotateAngleRadianMeasure;
        private Point _parentRenderTransformOrigin;

        private bool _rotateModeActive;

        private double _lastVerticalChanges;
        private double _lastHorizontalChanges;

        private double _evenlyVerticalChangeOffset;
        private double _evenlyHorizontalChangeOffset;

        //Data of the slide symbols
        //**************************************************
        private List<SlideSymbolsPos> _slideSymbolsPosData =
            new List<SlideSymbolsPos>();

        /// <summary>
        /// Stored only; GetSymbolRectangles does not clamp its handles or the parent against these
        /// limits.
        /// </summary>
        private double _minWidthOfObject;
        private double _minHeightOfObject;

        /// <summary>
        /// These mode flags start false, and no method in this class reads them.
        /// </summary>
        private bool _dockModeActive;
        private bool _dockModeAnchorBOfPrismaticJoint;
        private bool _showEndStopOfPrismaticJointAnchorB;

        private bool _fixedEvenlyResizingModOfObjectIsOn;
        //**************************************************

        public double SymbolSize
        {
            get { return _symbolSize; }
            set { _symbolSize = value; }
        }

        public double GraphicsActualScale
        {
            get { return _graphicsActualScale; }
            set { _graphicsActualScale = value; }
        }

        public double ActualLineWidth
        {
            get { return _actualLineWidth; }
            set { _actualLineWidth = value; }
        }

        public SpsVisuObjectTypes ParentObjType
        {
            get { return _parentObjType; }
            set { _parentObjType = value; }
        }

        public Rect ParentRectInside
        {
            get { return _parentRectInside; }
            set { _parentRectInside = value; }
        }

        public Thickness BorderThickness
        {
            get { return _borderThickness; }
            set { _borderThickness = value; }
        }

        public Rect ParentRect
        {
            get { return _parentRect; }
            set { _parentRect = value; }
        }

        public Point ParentCentroidInside
        {
            get { return _parentCentroidInside; }
            set { _parentCentroidInside = value; }
        }

        public Point ParentCentroid
        {
            get { return _parentCentroid; }
            set { _parentCentroid = value; }
        }

        public Point ResizeRotateStartPoint
        {
            get { return _resizeRotateStartPoint; }
            set { _resizeRotateStartPoint = value; }
        }

        public double ParentRotateAngleDegrees
        {
            get { return _parentRotateAngleDegrees; }
            set { _parentRotateAngleDegrees = value; }
        }

        public double ParentRotateAngleRadianMeasure
        {
            get { return _parentRotateAngleRadianMeasure; }
            set { _parentRotateAngleRadianMeasure = value; }
        }

        public Point ParentRenderTransformOrigin
        {
            get { return _parentRenderTransformOrigin; }
            set { _parentRenderTransformOrigin = value; }
        }

        public bool RotateModeActive
        {
            get { return _rotateModeActive; }
            set { _rotateModeActive = value; }
        }

        public double LastVerticalChanges
        {
            get { return _lastVerticalChanges; }
            set { _lastVerticalChanges = value; }
        }

        public double LastHorizontalChanges
        {
            get { return _lastHorizontalChanges; }
            set { _lastHorizontalChanges = value; }
        }

        public double EvenlyVerticalChangeOffset
        {
            get { return _evenlyVerticalChangeOffset; }
            set { _evenlyVerticalChangeOffset = value; }
        }

        public double EvenlyHorizontalChangeOffset
        {
            get { return _evenlyHorizontalChangeOffset; }
            set { _evenlyHorizontalChangeOffset = value; }
        }

        public List<SlideSymbolsPos> SlideSymbolsPosData
        {
            get { return _slideSymbolsPosData; }
            // Starts as an empty list, but this setter accepts any list, null included, and
            // replaces the initial one.
            set { _slideSymbolsPosData = value; }
        }

        public double MinWidthOfObject
        {
            get { return _minWidthOfObject; }
            set { _minWidthOfObject = value; }
        }

        public double MinHeightOfObject
        {
            get { return _minHeightOfObject; }
            set { _minHeightOfObject = value; }
        }

        public bool DockModeActive
        {
            get { return _dockModeActive; }
            set { _dockModeActive = value; }
        }

        public bool DockModeAnchorBOfPrismaticJoint
        {
            get { return _dockModeAnchorBOfPrismaticJoint; }
            set { _dockModeAnchorBOfPrismaticJoint = value; }
        }

        public bool ShowEndStopOfPrismaticJointAnchorB
        {
            get { return _showEndStopOfPrismaticJointAnchorB; }
            set { _showEndStopOfPrismaticJointAnchorB = value; }
        }

        public bool FixedEvenlyResizingModOfObjectIsOn
        {
            get { return _fixedEvenlyResizingModOfObjectIsOn; }
            set { _fixedEvenlyResizingModOfObjectIsOn = value; }
        }

        /// <summary>
        /// The mover, scaler and rotator handles: squares of SymbolSize on the centroid, the
        /// bottom-right and the top-right corner of the parent.
        /// </summary>
        public void GetSymbolRectangles(out Rect mover, out Rect scaler, out Rect rotator)
        {
            // One size is shared by all three handles, so they always come out as equal squares.
            Size size = new Size(_symbolSize, _symbolSize);
            // Half the handle in both axes. Subtracting it from a point shifts the top-left corner
            // so the point lands at the square's centre.
            Vector half = new Vector(_symbolSize / 2, _symbolSize / 2);
            // With SymbolSize 10 and ParentCentroid (50,50), half is (5,5) and the mover becomes
            // Rect(45,45,10,10).
            mover = new Rect(_parentCentroid - half, size);
            // For a ParentRect at (0,0) sized 100 by 60, BottomRight is (100,60), so with
            // SymbolSize 10 the scaler becomes Rect(95,55,10,10).
            scaler = new Rect(_parentRect.BottomRight - half, size);
            // TopRight of the same rect is (100,0), giving Rect(95,-5,10,10), which reaches half a
            // handle above the top edge. The rotation fields are not applied, so all three handles
            // are in unrotated coordinates.
            rotator = new Rect(_parentRect.TopRight - half, size);
        }
    }
}
