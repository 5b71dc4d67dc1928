/*
 * Draws a cyan rectangle on the draw canvas that marks the visible part of the drawing. Dragging
 * inside it with the left button scrolls the canvas through BringIntoView. The owner calls
 * UpdateViewRect to move and resize the rectangle, and the stroke thickness is recalculated from
 * the zoom each time. Mouse events this adorner does not use are raised again on the draw canvas,
 * so normal canvas interaction still works underneath. Remove uses the adorner layer captured on
 * the first Loaded event.
 */
using Dorrerix.SpsVisu.Ui.SpsVisuObjects.ObjectsUserDataClasses;
using Dorrerix.SpsVisu.Ui.Views;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Shapes;

namespace Dorrerix.SpsVisu.Ui.SpsVisuObjects
{
    class MinimizeViewRect : Adorner
    {
        #region Member and Properties
        private Point _leftTopPoint;
        private Rectangle _viewRectangle;
        private SpsVisuDrawCanvas _drawCanvas;
        private VisualCollection _visuals;
        private SpsVisuObjInnerCanvas _objInnerCanvas;
        private Double _width;
        private Double _height;
        /// <summary>
        /// None until a drag starts inside the rectangle, Move while dragging, and None again after
        /// the button is released.
        /// </summary>
        private SelectMode _selectionMode;
        private CanvasViewModel _upperCanvasViewModel;
        private AdornerLayer _adornerLayer;

        protected override int VisualChildrenCount { get { return _visuals.Count; } }
        private bool _firstLoad = true;
        /// <summary>
        /// Mouse position of the previous move while dragging, used to compute each step's offset.
        /// </summary>
        private Point _lastPointMoveAction = new Point(0, 0);
        #endregion

        #region Constructor
        public MinimizeViewRect(CanvasViewModel upperCanvasViewModel, SpsVisuDrawCanvas drawCanvas, Point leftTopPoint, double width, double height) : base(drawCanvas)
        {
            _upperCanvasViewModel = upperCanvasViewModel;
            _drawCanvas = drawCanvas;
            _leftTopPoint = leftTopPoint;
            _width = width;
            _height = height;
            _objInnerCanvas = new SpsVisuObjInnerCanvas();
            _objInnerCanvas.Background = Brushes.Transparent;
            _visuals = new VisualCollection(this);
            _visuals.Add(_objInnerCanvas);

            _viewRectangle = new Rectangle();
            _viewRectangle.Stroke = Brushes.Cyan;
            _viewRectangle.StrokeThickness = CalculateRectangleThickness();
            _objInnerCanvas.Children.Add(_viewRectangle);

            Loaded += MinimizeViewRect_Loaded;
            UpdateViewRect(_leftTopPoint, width, height);
            Loaded += MinimizeViewRect_Loaded;
        }

        /// <summary>
        /// Takes a zoom percentage: 50 % gives thickness 2, and 100 % or more gives 1.
        /// </summary>
        private double CalculateRectangleThickness()
        {
            double zoomValueOfDrawCanvas;
            zoomValueOfDrawCanvas = _drawCanvas.GetScaleValue() / 100;
            if (zoomValueOfDrawCanvas < 1)
                return 1 / zoomValueOfDrawCanvas;
            else
                return 1;
        }
        #endregion

        #region Public Methods
        private void MinimizeViewRect_Loaded(object sender, RoutedEventArgs e)
        {
            if (_firstLoad)
            {
                _adornerLayer = this.Parent as AdornerLayer;
            }
            _firstLoad = false;
        }

        public void Remove()
        {
            if (_adornerLayer != null)
                _adornerLayer.Remove(this);
        }

        /// <summary>
        /// The first pressed move inside the rectangle only captures the mouse and records the
        /// point. Each later move shifts a viewport-sized rectangle by the step offset and asks the
        /// canvas to bring it into view: a move from (100,100) to (110,95) gives an offset of
        /// (10,-5). The rectangle itself moves only through UpdateViewRect. Moves outside the
        /// rectangle are ignored while the button is held, and moves without the button pressed go
        /// to the canvas.
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (e.LeftButton == MouseButtonState.Pressed)
            {
                Point point = e.GetPosition(_drawCanvas);
                Rect selectRect = new Rect(Canvas.GetLeft(_viewRectangle), Canvas.GetTop(_viewRectangle), _viewRectangle.ActualWidth, _viewRectangle.ActualHeight);
                if (selectRect.Contains(point))
                {
                    if (_selectionMode != SelectMode.Move)
                    {
                        _lastPointMoveAction = point;
                        _viewRectangle.CaptureMouse();
                    }
                    else
                    {
                        double offsetX = point.X - _lastPointMoveAction.X;
                        double offsetY = point.Y - _lastPointMoveAction.Y;
                        double newWidth, newHeight;
                        CalculateWidthHeightOfViewRect(out newWidth, out newHeight);
                        selectRect = new Rect(Canvas.GetLeft(_viewRectangle) + offsetX, Canvas.GetTop(_viewRectangle) + offsetY, newWidth, newHeight);

                        _upperCanvasViewModel.MySpsVisuDrawCanvas.BringIntoView(selectRect);
                    }

                    _selectionMode = SelectMode.Move;
                    // Uses the layer captured on Loaded, so this needs the adorner to be loaded
                    // first.
                    _adornerLayer.Cursor = Cursors.SizeAll;
                    _lastPointMoveAction = point;
                }
            }
            else
            {
                _drawCanvas.RaiseEvent(e);
            }
        }

        /// <summary>
        /// Ends a drag and restores the arrow cursor. Outside a drag the event is passed to the
        /// canvas.
        /// </summary>
        protected override void OnMouseUp(MouseButtonEventArgs e)
        {
            if (_selectionMode == SelectMode.Move)
            {
                _viewRectangle.ReleaseMouseCapture();
                _adornerLayer.Cursor = Cursors.Arrow;
                _selectionMode = SelectMode.None;
            }
            else
            {
                _drawCanvas.RaiseEvent(e);
            }
        }

        /// <summary>
        /// Button down and up events always go on to the canvas, so clicks keep their normal effect
        /// there.
        /// </summary>
        protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            _drawCanvas.RaiseEvent(e);
        }

        protected override void OnMouseLeftButtonUp(MouseButtonEventArgs e)
        {
            _drawCanvas.RaiseEvent(e);
        }

        /// <summary>
        /// Sets position and size directly from the arguments and recalculates the stroke thickness
        /// for the current zoom.
        /// </summary>
        public void UpdateViewRect(Point leftTopPoint, double width, double height)
        {
            _leftTopPoint.X = leftTopPoint.X;
            _leftTopPoint.Y = leftTopPoint.Y;
            _viewRectangle.Width = width;
            _viewRectangle.Height = height;
            Canvas.SetLeft(_viewRectangle, _leftTopPoint.X);
            Canvas.SetTop(_viewRectangle, _leftTopPoint.Y);
            _viewRectangle.StrokeThickness = CalculateRectangleThickness();
        }

        /// <summary>
        /// Viewport size divided by zoom gives the visible area in canvas units, capped at the
        /// canvas size. A viewport of 800 × 600 at 200 % gives 400 × 300; at 50 % it gives 1600 ×
        /// 1200, and on a canvas 1000 wide the width is capped at 1000.
        /// </summary>
        public void CalculateWidthHeightOfViewRect(out double newWidth, out double newHeight)
        {
            double zoomValueOfDrawCanvas = _upperCanvasViewModel.Scale / 100;
            // Breite des ScrollViewers / Zoomfaktor ...
            newWidth = _upperCanvasViewModel.MyDrawCanvasScrollViewer.ViewportWidth / zoomValueOfDrawCanvas;
            // Hoehe des ScrollViewers / Zoomfaktor ...
            newHeight = _upperCanvasViewModel.MyDrawCanvasScrollViewer.ViewportHeight / zoomValueOfDrawCanvas;
            // ... ... die gesamte Groesse der Zeichenflaeche ueberschreiten nicht
            if (newHeight > _drawCanvas.Height)
                newHeight = _drawCanvas.Height;
            if (newWidth > _drawCanvas.Width)
                newWidth = _drawCanvas.Width;
        }
        #endregion

        #region Member methods
        protected override Size ArrangeOverride(Size arrangeBounds)
        {
            // Lays out the inner canvas over the whole adorned area so the rectangle is rendered.
            _objInnerCanvas.Arrange(new Rect(arrangeBounds));
            return arrangeBounds;
        }
        #endregion

        #region Overrides
        protected override Visual GetVisualChild(int index)
        {
            return _visuals[index];
        }
        #endregion
    }
}
