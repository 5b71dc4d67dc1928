/*
 * Shows a small blue label beside the mouse cursor while an object on the draw canvas is being
 * edited. The label shows the rotation angle, or a joint's anchor position or length. The
 * constructor builds the visual tree once: an inner canvas holds a grid with a black frame, a text
 * block and, for rotation only, an angle mark. On each change the caller calls
 * DrawDrawParametersInformer, which picks the value by informer type and moves and resizes the
 * grid to the cursor through SetGridData. Remove detaches the label using the adorner layer
 * captured on the first Loaded event.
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
    public class DrawParametersInformer : Adorner
    {
        #region Member and Properties
        /// <summary>
        /// Holds only the inner canvas. VisualChildrenCount and GetVisualChild expose it so that
        /// WPF renders the adorner's content.
        /// </summary>
        private VisualCollection _visuals;
        /// <summary>
        /// Captured on the first Loaded event. Until then it is null and Remove does nothing.
        /// </summary>
        private AdornerLayer _adornerLayer;
        private CanvasViewModel _upperCanvasViewModel;
        private SpsVisuObjInnerCanvas _innerCanvas;
        private SpsVisuObject _spsVisuObject;
        private Grid _innerGrid;
        private TextBlock _drawParameterTextBlock;
        private DrawParametersInformerType _drawParametersInformerType;

        protected override int VisualChildrenCount { get { return _visuals.Count; } }
        private bool _firstLoad = true;
        #endregion

        #region Constructor
        /// <summary>
        /// The adorned element is the draw canvas, so positions on the inner canvas match
        /// draw-canvas coordinates.
        /// </summary>
        public DrawParametersInformer(CanvasViewModel upperCanvasViewModel, SpsVisuObject spsVisuObject, DrawParametersInformerType drawParametersInformerType) : base(upperCanvasViewModel.MySpsVisuDrawCanvas)
        {
            _upperCanvasViewModel = upperCanvasViewModel;
            _visuals = new VisualCollection(this);
            // Makes the label ignore hit tests, so it does not take mouse input while the object
            // is edited.
            IsHitTestVisible = false;

            _drawParametersInformerType = drawParametersInformerType;
            _spsVisuObject = spsVisuObject;

            _innerCanvas = new SpsVisuObjInnerCanvas();
            // Sized to the whole draw canvas so the grid can be placed anywhere with
            // Canvas.SetLeft and Canvas.SetTop.
            _innerCanvas.Width = upperCanvasViewModel.MySpsVisuDrawCanvas.Width;
            _innerCanvas.Height = upperCanvasViewModel.MySpsVisuDrawCanvas.Height;
            _visuals.Add(_innerCanvas);

            _innerGrid = new Grid();
            _innerGrid.RenderTransformOrigin = new Point(0.5, 0.5);
            _innerGrid.Background = Brushes.Blue;
            _innerCanvas.Children.Add(_innerGrid);

            Rectangle rect = new Rectangle();
            rect.Stroke = Brushes.Black;
            // Fills the grid cell, so the rectangle acts as a frame around the label.
            rect.Stretch = Stretch.Fill;
            _innerGrid.Children.Add(rect);

            _drawParameterTextBlock = new TextBlock();
            _drawParameterTextBlock.VerticalAlignment = VerticalAlignment.Center;
            _drawParameterTextBlock.HorizontalAlignment = HorizontalAlignment.Right;
            _drawParameterTextBlock.Background = Brushes.Blue;
            _drawParameterTextBlock.Foreground = Brushes.White;
            // The 3-unit right margin keeps the right-aligned text off the frame, and the left
            // side stays free for the angle mark.
            _drawParameterTextBlock.Margin = new Thickness(0, 0, 3, 0);
            _innerGrid.Children.Add(_drawParameterTextBlock);

            Rect fillDrawingRect;
            Rect rectUpLeft;
            Rect rectLowRight;
            _spsVisuObject.SpsVisuObjData.SelectSymbols.GetSymbolRectangles(out fillDrawingRect, out rectUpLeft, out rectLowRight);
            if (drawParametersInformerType == DrawParametersInformerType.RotateInformer)
            {
                Path rotationPath = new Path();
                // Path mini-language for two strokes that meet at the bottom left: a horizontal
                // line and a rising diagonal, forming an angle sign.
                rotationPath.Data = Geometry.Parse("M0,10 L10,10 M1,10 L10,0");
                rotationPath.HorizontalAlignment = HorizontalAlignment.Left;
                rotationPath.VerticalAlignment = VerticalAlignment.Center;
                rotationPath.Stroke = Brushes.White;
                rotationPath.StrokeThickness = 3;
                rotationPath.Margin = new Thickness(3, 0, 0, 0);
                _innerGrid.Children.Add(rotationPath);
            }
            // Places and sizes the grid before any real value exists. For joint types the width
            // comes from measuring this string.
            SetGridData("Test");
            Loaded += DrawParametersInformerLoaded;
        }

        private void DrawParametersInformerLoaded(object sender, RoutedEventArgs e)
        {
            if (_firstLoad)
            {
                _adornerLayer = this.Parent as AdornerLayer;
            }
            _firstLoad = false;
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Puts the grid one cursor width to the right of the mouse, at the mouse's Y, in
        /// draw-canvas coordinates. Rotation uses a fixed size: font size 12 gives 48 × 18. Joint
        /// types measure the text: a text 40 wide and 16 high at font size 12 gives 46 × 24. Any
        /// other type keeps its previous size.
        /// </summary>
        private void SetGridData(string displayStr)
        {
            Point point = Mouse.GetPosition(_upperCanvasViewModel.MySpsVisuDrawCanvas);
            Canvas.SetLeft(_innerGrid, point.X + SystemParameters.CursorWidth);
            Canvas.SetTop(_innerGrid, point.Y);
            if (_drawParametersInformerType == DrawParametersInformerType.RotateInformer)
            {
                _innerGrid.Width = _drawParameterTextBlock.FontSize * 4;
                _innerGrid.Height = _drawParameterTextBlock.FontSize * 1.5;
            }
            else if (_drawParametersInformerType == DrawParametersInformerType.DistanceJointInformer || _drawParametersInformerType == DrawParametersInformerType.RevoluteJointInformer
                || _drawParametersInformerType == DrawParametersInformerType.PrismaticJointInformer || _drawParametersInformerType == DrawParametersInformerType.WheelJointInformer)
            {
                var strSize = SpsVisuAppGlobalData.MeasureString(displayStr, _drawParameterTextBlock);
                _innerGrid.Width = strSize.Width + _drawParameterTextBlock.FontSize * 0.5;
                _innerGrid.Height = strSize.Height * 1.5;
            }
        }

        /// <summary>
        /// Math.Floor rounds down, not toward zero: 45.9 shows "45°" and -0.5 shows "-1". For joint
        /// types whose user data is not of the expected class, the text stays unchanged but the
        /// label still moves.
        /// </summary>
        public void DrawDrawParametersInformer()
        {
            if (_drawParametersInformerType == DrawParametersInformerType.RotateInformer)
            {
                _drawParameterTextBlock.Text = Math.Floor(_spsVisuObject.SvoFuncClass.GetRotateAngleDegrees()).ToString(SpsVisuAppGlobalData.GetCultureInfo()) + @"°";
            }
            else if (_drawParametersInformerType == DrawParametersInformerType.DistanceJointInformer)
            {
                SpsVisuObjectUserDataDistanceJoint spsVisuObjUserDataDistanceJoint = _spsVisuObject.SpsVisuObjData.SpsVisuObjUserDataBase as SpsVisuObjectUserDataDistanceJoint;
                if (spsVisuObjUserDataDistanceJoint != null)
                {
                    Point point;
                    // Symbol number 0 selects anchor A, and any other number selects anchor B.
                    if (_spsVisuObject.SpsVisuObjData.ResizeRotateSymbolNumber == 0)
                        point = spsVisuObjUserDataDistanceJoint.AnchorPointA;
                    else
                        point = spsVisuObjUserDataDistanceJoint.AnchorPointB;
                    _drawParameterTextBlock.Text = "X: " + Math.Floor(point.X).ToString(SpsVisuAppGlobalData.GetCultureInfo()) + " / Y: " + Math.Floor(point.Y).ToString(System.Globalization.CultureInfo.InvariantCulture);
                }
            }
            else if (_drawParametersInformerType == DrawParametersInformerType.PrismaticJointInformer)
            {
                SpsVisuObjectUserDataPrismaticJoint spsVisuObjUserDataPrismaticJoint = _spsVisuObject.SpsVisuObjData.SpsVisuObjUserDataBase as SpsVisuObjectUserDataPrismaticJoint;
                if (spsVisuObjUserDataPrismaticJoint != null)
                {
                    _drawParameterTextBlock.Text = "Length: " + Math.Floor(spsVisuObjUserDataPrismaticJoint.LengthPrismaticJoint).ToString(SpsVisuAppGlobalData.GetCultureInfo());
                }
            }
            else if (_drawParametersInformerType == DrawParametersInformerType.RevoluteJointInformer)
            {
                SpsVisuObjectUserDataRevoluteJoint spsVisuObjUserDataRevoluteJoint = _spsVisuObject.SpsVisuObjData.SpsVisuObjUserDataBase as SpsVisuObjectUserDataRevoluteJoint;
                if (spsVisuObjUserDataRevoluteJoint != null)
                {
                    Point point = spsVisuObjUserDataRevoluteJoint.AnchorPoint;
                    _drawParameterTextBlock.Text = "X: " + Math.Floor(point.X).ToString(SpsVisuAppGlobalData.GetCultureInfo()) + " / Y: " + Math.Floor(point.Y).ToString(System.Globalization.CultureInfo.InvariantCulture);
                }
            }
            else if (_drawParametersInformerType == DrawParametersInformerType.WheelJointInformer)
            {
                SpsVisuObjectUserDataWheelJoint spsVisuObjUserDataWheelJoint = _spsVisuObject.SpsVisuObjData.SpsVisuObjUserDataBase as SpsVisuObjectUserDataWheelJoint;
                if (spsVisuObjUserDataWheelJoint != null)
                {
                    Point point;
                    if (_spsVisuObject.SpsVisuObjData.ResizeRotateSymbolNumber == 0)
                        point = spsVisuObjUserDataWheelJoint.AnchorPointA;
                    else
                        point = spsVisuObjUserDataWheelJoint.AnchorPointB;
                    _drawParameterTextBlock.Text = "X: " + Math.Floor(point.X).ToString(SpsVisuAppGlobalData.GetCultureInfo()) + " / Y: " + Math.Floor(point.Y).ToString(SpsVisuAppGlobalData.GetCultureInfo());
                }
            }
            else
            {
                // Shown for any informer type not handled above, and the grid keeps its size.
                _drawParameterTextBlock.Text = "Unknown informer-type";
            }
            // Runs after every update, so the label follows the cursor and joint labels fit their
            // new text width.
            SetGridData(_drawParameterTextBlock.Text);
        }

        public void Remove()
        {
            if (_adornerLayer != null)
                _adornerLayer.Remove(this);
        }
        #endregion

        #region Member methods
        protected override Size ArrangeOverride(Size arrangeBounds)
        {
            // Arranges the inner canvas over the whole adorned area. Without this the canvas would
            // not be laid out and nothing would appear.
            _innerCanvas.Arrange(new Rect(arrangeBounds));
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
