using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Shapes;
using Dorrerix.SpsVisu.Ui.Views;

namespace Dorrerix.SpsVisu.Ui.SpsVisuObjects
{
    /// <summary>
    /// Backing class for the behavior of a Rubberband Object in SpsVisu
    /// 
    /// It has two basic modes of use: 
    ///     -> Selecting object(s): The size of the rubber band is used for object selection
    ///     -> Zooming:             The size of the rubber band is used for zooming in (zoom in to the selected area)
    /// </summary>
    public class RubberBand : Adorner
    {
        private Point           _startPoint;
        private Point           _endPoint;
        private Rectangle       _rubberBand;
        private SpsVisuDrawCanvas _drawCanvas;
        private VisualCollection  _visuals;

        private SpsVisuObjInnerCanvas _objInnerCanvas;

        private bool _isScaleMode;

        protected override int VisualChildrenCount { get { return this._visuals.Count; } }

        public RubberBand(SpsVisuDrawCanvas drawCanvas, bool isScaleMode) : base(drawCanvas)
        {
            _drawCanvas     = drawCanvas;
            _isScaleMode    = isScaleMode;

            _objInnerCanvas             = new SpsVisuObjInnerCanvas();
            _objInnerCanvas.Background  = Brushes.Transparent;

            _visuals = new VisualCollection(this);
            _visuals.Add(_objInnerCanvas);

            _rubberBand                 = new Rectangle();
            _rubberBand.Stroke          = Brushes.Navy;

            // GetScaleValue is divided by 100, so it is treated as a percentage; at 50 the factor
            // is 0.5 and the stroke becomes 2 units thick, which keeps the dashed outline about
            // one screen pixel wide when the canvas is zoomed out. At 100 or more the stroke stays
            // at 1.
            double currentCanvasScaleFactor = _drawCanvas.GetScaleValue()/100;
            if (currentCanvasScaleFactor < 1)
            {
                _rubberBand.StrokeThickness = 1 / currentCanvasScaleFactor;                
            }
            else
            {
                _rubberBand.StrokeThickness = 1;                 
            }

            _rubberBand.StrokeDashArray = new DoubleCollection(new double[] { 2 });

            _objInnerCanvas.Children.Add(_rubberBand);

            Loaded += new RoutedEventHandler(RubberBand_Loaded);

            // Only selection mode sets this lock. OnMouseUp clears it again under the same
            // condition, so both places must test the same mode or the lock stays set.
            if (!isScaleMode)
            {
                drawCanvas.UpperViewModel.ActiveSpsVisuObjectUserDataBaseOnPropertyChangedLock = true;
            }
        }

        /// <summary>
        /// Initialize the adornerlayer cursor.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RubberBand_Loaded(object sender, RoutedEventArgs e)
        {
            AdornerLayer adornerLayer = this.Parent as AdornerLayer;
            if (adornerLayer == null)
            {
                return;
            }                       

            if (_isScaleMode)
            {
                // Use zoom adorner cursor
                adornerLayer.Cursor = _drawCanvas.UpperViewModel.GetZoomRubberBandCursor();
            }
            else
            {
                adornerLayer.Cursor = _drawCanvas.UpperViewModel.GetStandardCursor();
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            // Nothing happens unless the left button is down. The start point is taken only on the
            // first move after the press, not on the press itself, so a press with no movement
            // never captures the mouse.
            if (e.LeftButton == MouseButtonState.Pressed)
            {
                if (!IsMouseCaptured)
                {
                    // The start point is taken relative to the draw canvas and the end point
                    // relative to this adorner. Both are used together in one rectangle, so they
                    // only match while the adorner sits at the canvas origin.
                    _startPoint = Mouse.GetPosition(_drawCanvas);
                    CaptureMouse();
                }

                _endPoint = e.GetPosition(this);
                UpdateRubberband();

                e.Handled = true;
            }
        }

        protected override void OnMouseUp(MouseButtonEventArgs e)
        {
            // Capture marks a real drag. A click with no drag skips both the zoom and the
            // selection, but the adorner is still removed below.
            if (IsMouseCaptured)
            {
                ReleaseMouseCapture();

                if (_isScaleMode)
                {
                    // scale mode
                    _drawCanvas.UpperViewModel.ScaleRubberBandFinished(new Rect(Math.Min(_startPoint.X, _endPoint.X), 
                                                                                Math.Min(_startPoint.Y, _endPoint.Y), 
                                                                                _rubberBand.ActualWidth, 
                                                                                _rubberBand.ActualHeight));
                }
                else
                {                
                    // rubberband selection
                    UpdateSelection();
                    _drawCanvas.UpperViewModel.SelectRubberBandFinished();
                }
            }

            // remove the adorner from the adorner layer
            AdornerLayer adornerLayer = this.Parent as AdornerLayer;
            // The adorner removes itself on every mouse-up, so each drag needs a new instance.
            if (adornerLayer != null)
            {
                adornerLayer.Remove(this);
            }

            if (!_isScaleMode)
            {      
                _drawCanvas.UpperViewModel.ActiveSpsVisuObjectUserDataBaseOnPropertyChangedLock = false;
            }
        }

        /// <summary>
        /// Update the position and size of the rubber band.
        /// </summary>
        private void UpdateRubberband()
        {
            // Using min and abs lets the user drag in any direction. For example, a start of
            // (50,40) and an end of (10,60) give left 10, top 40, width 40 and height 20.
            double left   = Math.Min(_startPoint.X, _endPoint.X);
            double top    = Math.Min(_startPoint.Y, _endPoint.Y);
            double width  = Math.Abs(_startPoint.X - _endPoint.X);
            double height = Math.Abs(_startPoint.Y - _endPoint.Y);
                        
            _rubberBand.Width   = width;
            _rubberBand.Height  = height;
            Canvas.SetLeft(_rubberBand, left);
            Canvas.SetTop(_rubberBand, top);
        }

        private void UpdateSelection()
        {
            // The Rect constructor normalises the two corners, so the direction of the drag does
            // not matter here either.
            Rect rubberBand             = new Rect(_startPoint, _endPoint);
            int  spsVisuObjectCounter   = 0;
                   
            // Store the current elements of the canvas in a list, so that we
            // don't come into trouble with the Enumeration...
            List<Visual> visuals = new List<Visual>();
            // This counts every SpsVisuObject on the canvas that is not a theme group object, not
            // only the ones inside the band.
            foreach (Visual visual in _drawCanvas.Children)
            {
                visuals.Add(visual);

                if (visual is SpsVisuObject && !SpsVisuAppGlobalData.IsAThemeGroupObject(visual as SpsVisuObject))
                {
                    spsVisuObjectCounter++;
                }
            }

            // The multi-selection flag is set only while the IsSelected changes below are made,
            // and it is cleared at the end.
            if (spsVisuObjectCounter > 1 && _drawCanvas.UpperViewModel != null)
            {
                // The rubberband is active and selects more then 1 object
                // => activate any special behavior for multiple object selection
                _drawCanvas.UpperViewModel.RubberBandSelectionIsActive = true;                        
            }

            foreach (Visual visual in visuals)
            { 
                SpsVisuObject childVisual = visual as SpsVisuObject;
                if (childVisual != null)
                {
                    // get the bounding box of the visual in the DrawingCanvas coordinate system
                    Rect bound = VisualTreeHelper.GetDescendantBounds(visual);
                    Rect boundsInCanvasDrawingCoordinates = visual.TransformToAncestor(_drawCanvas).TransformBounds(bound);
                   
                    // determine if the bounding box is included in our rubber band
                    if (rubberBand.Contains(boundsInCanvasDrawingCoordinates))
                    {
                        // A theme group object inside the band keeps whatever selection state it
                        // had. A grouped child inside the band is deselected, because only objects
                        // without a group parent can be selected here.
                        if (!SpsVisuAppGlobalData.IsAThemeGroupObject(childVisual))
                        {
                            if (childVisual.SpsVisuObjData.GroupParent == null)
                            {
                                childVisual.SpsVisuObjData.IsSelected = true;
                            }
                            else
                            {
                                childVisual.SpsVisuObjData.IsSelected = false;
                            }
                        }
                    }
                    else
                    {
                        childVisual.SpsVisuObjData.IsSelected = false;
                    }                 
                }
            }

            if (spsVisuObjectCounter > 1 && _drawCanvas.UpperViewModel != null)
            {
                // The rubberband is active and selects more then 1 object
                // => deactivate multiple object specific behavior
                _drawCanvas.UpperViewModel.RubberBandSelectionIsActive = false;                        
            }
        }

        /// <summary>
        /// Override the default ArrangeOverride.
        /// </summary>
        /// <param name="arrangeBounds">Arrange bounds.</param>
        /// <returns>New size.</returns>
        protected override Size ArrangeOverride(Size arrangeBounds)
        {
            // The inner canvas is given the full bounds of the adorner, so the band can be drawn
            // anywhere on the adorned canvas.
            this._objInnerCanvas.Arrange(new Rect(arrangeBounds));
            return arrangeBounds;
        }

        /// <summary>
        /// Get the visual child at the specified position in the VisualCollection.
        /// </summary>
        /// <param name="index">Index.</param>
        /// <returns>Visual child.</returns>
        protected override Visual GetVisualChild(int index)
        {
            return this._visuals[index];
        }
    }
}
