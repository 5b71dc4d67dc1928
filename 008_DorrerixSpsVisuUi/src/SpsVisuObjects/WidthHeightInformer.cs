/*
 * Shows the current width and height of one SpsVisuObject as blue numbers next to blue measurement
 * lines, drawn as an adorner over the draw canvas of the given canvas view model. The constructor
 * builds an inner canvas holding a grid that takes the object's position, size and rotation; the
 * two text blocks and two measurement paths sit in that grid and are pushed outside its edges by
 * negative margins taken from the mover symbol rectangle. Callers run DrawWidthHeightInformer
 * after the object changes, to refresh the text, placement and visibility. Remove only detaches
 * the adorner once the Loaded handler has stored the adorner layer.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows.Shapes;
using Dorrerix.SpsVisu.Ui.Views;
using Dorrerix.SpsVisu.Ui.SpsVisuObjects.ObjectsUserDataClasses;
 
namespace Dorrerix.SpsVisu.Ui.SpsVisuObjects
{
    public class WidthHeightInformer : Adorner
    {
        /// <summary>
        /// Holds only the inner canvas, which VisualChildrenCount and GetVisualChild expose as the
        /// adorner's single visual child.
        /// </summary>
        private VisualCollection    _visuals;
        /// <summary>
        /// Stays null until the first Loaded event; while it is null, Remove does nothing.
        /// </summary>
        private AdornerLayer        _adornerLayer;
        private SpsVisuObjInnerCanvas  _innerCanvas;
        private SpsVisuObject       _spsVisuObject;
        private Grid                _innerGrid;

        private TextBlock           _heightTextBlock;
        private TextBlock           _widthTextBlock;
        /// <summary>
        /// The angle last applied to the grid, so SetGridData creates a new RotateTransform only
        /// when the angle changes.
        /// </summary>
        private double              _lastRotateAngleDegrees;
        /// <summary>
        /// Lets only the first Loaded event store the adorner layer.
        /// </summary>
        private bool                _firstLoad                      = true;

        protected override int VisualChildrenCount { get { return this._visuals.Count; } }

        public WidthHeightInformer(CanvasViewModel upperCanvasViewModel, SpsVisuObject spsVisuObject) : base(upperCanvasViewModel.MySpsVisuDrawCanvas)
        {
            _visuals = new VisualCollection(this);
            // Not hit-testable, so mouse input passes through the overlay to the elements below
            // it.
            IsHitTestVisible   = false;                
            _spsVisuObject     = spsVisuObject;
             
             _innerCanvas = new SpsVisuObjInnerCanvas();
             // The inner canvas is given the draw canvas size, so Canvas.Left/Top on the grid can
             // take the object's canvas coordinates directly.
             _innerCanvas.Width = upperCanvasViewModel.MySpsVisuDrawCanvas.Width;
             _innerCanvas.Height = upperCanvasViewModel.MySpsVisuDrawCanvas.Height;

            _visuals.Add(_innerCanvas);

            # region "Innergrid operations"

            _innerGrid                   = new Grid();
            // The grid rotates about its center, so the labels and lines turn with the object's
            // rotation angle.
            _innerGrid.RenderTransformOrigin = new Point(0.5,0.5);
            SetGridData();
            _innerCanvas.Children.Add(_innerGrid);
         
            _heightTextBlock             = new TextBlock();
            _widthTextBlock              = new TextBlock();

            // A LayoutTransform is used rather than a render transform, so the rotated height
            // label's measured size is also swapped to read vertically.
            RotateTransform rotation = new RotateTransform(90);
            _heightTextBlock.VerticalAlignment = VerticalAlignment.Center;
            _heightTextBlock.HorizontalAlignment = HorizontalAlignment.Right;            
            _heightTextBlock.LayoutTransform = rotation;
            _heightTextBlock.Text = "0";
            _heightTextBlock.Background = Brushes.White;
            _heightTextBlock.Foreground = Brushes.Blue;

            _widthTextBlock.HorizontalAlignment = HorizontalAlignment.Center;
            _widthTextBlock.VerticalAlignment = VerticalAlignment.Bottom;
            _widthTextBlock.Text = "0";
            _widthTextBlock.Background = Brushes.White;
            _widthTextBlock.Foreground = Brushes.Blue;

            _innerGrid.Children.Add(_heightTextBlock);
            _innerGrid.Children.Add(_widthTextBlock);

            Rect mover, scaler, rotator;
            // Of the three rectangles, only the mover's Width and Height are used here, as the
            // outward offsets for the measurement lines.
            _spsVisuObject.SpsVisuObjData.SelectSymbols.GetSymbolRectangles(out mover, out scaler, out rotator);

            // Horizontal Measurement-Line
            Path horizontalMeasurementLine      = new Path();            
            // Draws a vertical line with short horizontal ticks at both ends; Stretch.Fill scales
            // it to the 5-unit-wide container over the grid's full height.
            horizontalMeasurementLine.Data      = Geometry.Parse("M5,0 5,100 M0,0 10,0 M0,100 10,100");
            horizontalMeasurementLine.HorizontalAlignment  = HorizontalAlignment.Right;
            horizontalMeasurementLine.Stroke    = Brushes.Blue;
            horizontalMeasurementLine.StrokeThickness = 1.0;
            horizontalMeasurementLine.Stretch   = Stretch.Fill;               
                        // Container
            Grid horizontalMeasurementLineGrid  = new Grid();
            horizontalMeasurementLineGrid.HorizontalAlignment = HorizontalAlignment.Right;
            horizontalMeasurementLineGrid.Width = 5;

            _innerGrid.Children.Add(horizontalMeasurementLineGrid);           
            horizontalMeasurementLineGrid.Children.Add(horizontalMeasurementLine);            
            // The negative right margin moves the right-aligned strip past the grid's right edge
            // by the mover width, e.g. a mover 10 wide puts it 10 units outside.
            horizontalMeasurementLineGrid.Margin = new Thickness(0, 
                                                                 0, 
                                                                 -mover.Width, 
                                                                 0);

            // Vertical Measurement-Line
            Path verticalMeasurementLine        = new Path();
            // Draws a horizontal line with short vertical ticks at both ends, stretched across the
            // grid's width in the 5-unit-high container.
            verticalMeasurementLine.Data        = Geometry.Parse("M0,0 0,10 M 0,5 100,5 M 100,0 100,10");
            verticalMeasurementLine.VerticalAlignment   = VerticalAlignment.Bottom;
            verticalMeasurementLine.Stroke      = Brushes.Blue;
            verticalMeasurementLine.StrokeThickness = 1.0;
            verticalMeasurementLine.Stretch     = Stretch.Fill;          
                       // Container
            Grid verticalMeasurementLineGrid    = new Grid();
            verticalMeasurementLineGrid.VerticalAlignment  = VerticalAlignment.Bottom;
            verticalMeasurementLineGrid.Height  = 5;
            
            _innerGrid.Children.Add(verticalMeasurementLineGrid);
            verticalMeasurementLineGrid.Children.Add(verticalMeasurementLine);            
            // Moves the strip below the grid's bottom edge by the mover height, matching the
            // offset of the other line.
            verticalMeasurementLineGrid.Margin  = new Thickness(0, 
                                                                0, 
                                                                0, 
                                                                -mover.Height);           
     
            Loaded += new RoutedEventHandler(WidthHeightInformerLoaded);
            # endregion
        }

        /// <summary>
        /// The adorner's Parent is the adorner layer only after it has been added there, so the
        /// layer is read here rather than in the constructor.
        /// </summary>
        void WidthHeightInformerLoaded(object sender, RoutedEventArgs e)
        {
            if (_firstLoad)
            {
                _adornerLayer = this.Parent as AdornerLayer;
            }

            _firstLoad = false;
        }

        private void SetGridData()
        {
            // On the first call from the constructor _lastRotateAngleDegrees is 0, so an object at
            // 0 degrees keeps its existing RenderTransform, and any other angle gets a new
            // RotateTransform.
            if (_innerGrid.RenderTransform == null || !_lastRotateAngleDegrees.Equals(_spsVisuObject.SvoFuncClass.GetRotateAngleDegrees()))
            {
                _innerGrid.RenderTransform = new RotateTransform(_spsVisuObject.SvoFuncClass.GetRotateAngleDegrees());
            }

            _lastRotateAngleDegrees = _spsVisuObject.SvoFuncClass.GetRotateAngleDegrees();
            Rect mover, scaler, rotator;

            _spsVisuObject.SpsVisuObjData.SelectSymbols.GetSymbolRectangles(out mover, out scaler, out rotator);

            // Copies the top-left of the object's ParentUiElement, so the grid's corner lines up
            // with the object on the canvas.
            Canvas.SetLeft(_innerGrid, Canvas.GetLeft(_spsVisuObject.SvoFuncClass.ParentUiElement));
            Canvas.SetTop(_innerGrid, Canvas.GetTop(_spsVisuObject.SvoFuncClass.ParentUiElement));

            // Joint objects take their size from the element's Width/Height; all others from
            // SvoWidth/SvoHeight, which requires the user data to be a
            // SpsVisuObjectUserDataSizePos, or the cast throws.
            if (SpsVisuAppGlobalData.IsSpsVisuJointObject(_spsVisuObject.SpsVisuObjData.SpsVisuObjType))
            {
                _innerGrid.Width                 = _spsVisuObject.Width;
                _innerGrid.Height                = _spsVisuObject.Height;
            }
            else
            {
                _innerGrid.Width                 = ((SpsVisuObjectUserDataSizePos)_spsVisuObject.SpsVisuObjData.SpsVisuObjUserDataBase).SvoWidth;
                _innerGrid.Height                = ((SpsVisuObjectUserDataSizePos)_spsVisuObject.SpsVisuObjData.SpsVisuObjUserDataBase).SvoHeight;                   
            }

            
        }

        public void DrawWidthHeightInformer()
        {
            Rect mover, scaler, rotator;
            _spsVisuObject.SpsVisuObjData.SelectSymbols.GetSymbolRectangles(out mover, out scaler, out rotator);

            double currentWidth;
            double currentHeight;

            if (SpsVisuAppGlobalData.IsSpsVisuJointObject(_spsVisuObject.SpsVisuObjData.SpsVisuObjType))
            {
                currentWidth          = _spsVisuObject.Width;
                currentHeight         = _spsVisuObject.Height;
            }
            else
            {
                currentWidth           = ((SpsVisuObjectUserDataSizePos)_spsVisuObject.SpsVisuObjData.SpsVisuObjUserDataBase).SvoWidth;
                currentHeight          = ((SpsVisuObjectUserDataSizePos)_spsVisuObject.SpsVisuObjData.SpsVisuObjUserDataBase).SvoHeight; 
            }

            // If the object is smaller than the mover symbol in either dimension, the whole
            // overlay is hidden. For example, width 8 with a mover 10 wide hides it and returns
            // before SetGridData, so position and rotation are not updated while it is hidden.
            if ((currentWidth < mover.Width) || (currentHeight < mover.Height))
            {
                _innerGrid.Visibility = Visibility.Hidden;
                return;
            }
            else
            {
                _innerGrid.Visibility = Visibility.Visible;
            }
                  
            SetGridData();
                        
            // Rounds up before showing, e.g. 12.2 shows as "13", formatted with the application's
            // culture.
            _heightTextBlock.Text       = Math.Ceiling(currentHeight).ToString(SpsVisuAppGlobalData.GetCultureInfo());
            _widthTextBlock.Text        = Math.Ceiling(currentWidth).ToString(SpsVisuAppGlobalData.GetCultureInfo());            
            // A right margin of minus (font size + mover width), e.g. -(12 + 10) = -22, places the
            // rotated height label outside the right-hand measurement line.
            _heightTextBlock.Margin     = new Thickness(0, 
                                                        0,
                                                        (-_heightTextBlock.FontSize-mover.Width),
                                                        0);

            // In the same way, the bottom margin places the width label below the bottom
            // measurement line.
            _widthTextBlock.Margin      = new Thickness(0,
                                                        0,
                                                        0,
                                                        (-_widthTextBlock.FontSize-mover.Height));
        }           

        public void Remove()
        {
            // Called before Loaded has stored the layer, this leaves the adorner in place.
            if (_adornerLayer != null)
            {
                _adornerLayer.Remove(this);
            }
        }

        /// <summary>
        /// Override the default ArrangeOverride.
        /// </summary>
        /// <param name="arrangeBounds">Arrange bounds.</param>
        /// <returns>New size.</returns>
        protected override Size ArrangeOverride(Size arrangeBounds)
        {
            // The inner canvas fills the full arranged bounds, so child positions use the adorned
            // draw canvas's coordinates.
            this._innerCanvas.Arrange(new Rect(arrangeBounds));
            return arrangeBounds;
        }

    /// <summary>
        /// Get the visual child at the specified position in the VisualCollection.
        /// </summary>
        /// <param name="index">Index.</param>
        /// <returns>Visual child.</returns>
        protected override Visual GetVisualChild(int index)
        {
            // Index can only be 0, since the collection holds the single inner canvas.
            return this._visuals[index];
        }
    }
}
