/*
 * Lets the user draw a dashed line on the draw canvas with the left button held down, to pick the
 * two objects a new joint should connect. The constructor adds a line to an inner canvas and sets
 * a lock flag on the view model, and OnMouseUp clears that flag. The first mouse move with the
 * button pressed captures the mouse and fixes the start point, and later moves stretch the line.
 * Any button release removes the adorner and finds the topmost built object under the start point
 * and under the end point. The result, or two nulls with an error status message, goes to
 * JointBandFinished.
 */
using Dorrerix.SpsVisu.Ui.Localize;
using Dorrerix.SpsVisu.Ui.SpsVisuObjects.ObjectsUserDataClasses;
using Dorrerix.SpsVisu.Ui.Views;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Shapes;

namespace Dorrerix.SpsVisu.Ui.SpsVisuObjects
{
    public class JointBand : Adorner
    {
        #region Member and Properties
        /// <summary>
        /// Draw-canvas coordinates, taken on the first move with the button pressed, not on mouse
        /// down. If no such move happens it stays (0,0).
        /// </summary>
        private Point _startPoint;
        /// <summary>
        /// Taken relative to this adorner. It is the line's second point and the point used to find
        /// the second object.
        /// </summary>
        private Point _endPoint;
        private Line _jointLine;
        private SpsVisuDrawCanvas _drawCanvas;
        private VisualCollection _visuals;
        private SpsVisuObjInnerCanvas _objInnerCanvas;

        protected override int VisualChildrenCount { get { return _visuals.Count; } }
        #endregion

        #region Constructor
        public JointBand(SpsVisuDrawCanvas drawCanvas) : base(drawCanvas)
        {
            _drawCanvas = drawCanvas;
            _objInnerCanvas = new SpsVisuObjInnerCanvas();
            _objInnerCanvas.Background = Brushes.Transparent;
            _visuals = new VisualCollection(this);
            _visuals.Add(_objInnerCanvas);

            _jointLine = new Line();
            _jointLine.Stroke = Brushes.Navy;
            double zoomValueOfDrawCanvas;
            // GetScaleValue is a percentage. Below 100 % the stroke is widened: 50 % gives 0.5 and
            // a thickness of 2. At 100 % and above the thickness stays 1.
            zoomValueOfDrawCanvas = _drawCanvas.GetScaleValue() / 100;
            if (zoomValueOfDrawCanvas < 1)
                _jointLine.StrokeThickness = 1 / zoomValueOfDrawCanvas;
            else
                _jointLine.StrokeThickness = 1;
            // A single value means dashes and gaps of equal length, each 2 stroke thicknesses
            // long.
            _jointLine.StrokeDashArray = new DoubleCollection(new double[] { 2 });
            _objInnerCanvas.Children.Add(_jointLine);

            Loaded += JointBand_Loaded;
            // Stays set while the band is active and is cleared in OnMouseUp before the hit tests
            // run.
            drawCanvas.UpperViewModel.ActiveSpsVisuObjectUserDataBaseOnPropertyChangedLock = true;
        }

        private void JointBand_Loaded(object sender, RoutedEventArgs e)
        {
            AdornerLayer parent = this.Parent as AdornerLayer;
            if (parent == null)
                return;

            parent.Cursor = Cursors.Cross;
        }
        #endregion

        #region Public Methods
        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (e.LeftButton == MouseButtonState.Pressed)
            {
                // Capturing the mouse keeps move and up events coming to this adorner even outside
                // its bounds, until OnMouseUp releases the capture.
                if (!this.IsMouseCaptured)
                {
                    _startPoint = Mouse.GetPosition(_drawCanvas);
                    this.CaptureMouse();

                    _jointLine.X1 = _startPoint.X;
                    _jointLine.Y1 = _startPoint.Y;
                }

                _endPoint = e.GetPosition(this);
                UpdateJointBand();

                e.Handled = true;
            }
        }

        /// <summary>
        /// Ends the band on any button release. The adorner removes itself whether or not both
        /// objects are found. Nothing stops the same object from being found at both ends.
        /// </summary>
        protected override void OnMouseUp(MouseButtonEventArgs e)
        {
            if (this.IsMouseCaptured)
                this.ReleaseMouseCapture();

            if (this.Parent is AdornerLayer)
                (this.Parent as AdornerLayer).Remove(this);

            _drawCanvas.UpperViewModel.ActiveSpsVisuObjectUserDataBaseOnPropertyChangedLock = false;

            // Ermitteln des ersten Objekts
            SpsVisuObject firstItem;
            GetObjectWhichContainsGivenPoint(_startPoint, out firstItem);
            if (firstItem == null)
            {
                _drawCanvas.UpperViewModel.ShowStatusMessage(LanguageTextsClass.LanguageDictionary["Str_ErrorCreatingJointWithBandNoFirstObject"], CanvasViewModel.StatusbarMessageType.Error);
                _drawCanvas.UpperViewModel.JointBandFinished(null, null);
                return;
            }
            SpsVisuObject lastItem;
            GetObjectWhichContainsGivenPoint(_endPoint, out lastItem);
            if (lastItem == null)
            {
                _drawCanvas.UpperViewModel.ShowStatusMessage(LanguageTextsClass.LanguageDictionary["Str_ErrorCreatingJointWithBandNoSecondObject"], CanvasViewModel.StatusbarMessageType.Error);
                _drawCanvas.UpperViewModel.JointBandFinished(null, null);
                return;
            }

            // Both objects were found; they may be the same object.
            _drawCanvas.UpperViewModel.JointBandFinished(firstItem, lastItem);
        }

        private void UpdateJointBand()
        {
            _jointLine.X2 = _endPoint.X;
            _jointLine.Y2 = _endPoint.Y;
        }

        /// <summary>
        /// Only direct children of the draw canvas that are built objects are tested. Each one
        /// counts as its axis-aligned bounding box in canvas space, so a point in a corner of a
        /// rotated object's box still hits it. Among the hits the highest ZIndex wins, and the last
        /// one in Children order breaks a tie: hits with Z 3, 5, 5 give the second object with Z 5.
        /// A hit whose user data is not a built-object class is never chosen.
        /// </summary>
        private bool GetObjectWhichContainsGivenPoint(Point givenPoint, out SpsVisuObject hitObject)
        {
            hitObject = null;
            List<SpsVisuObject> foundObjects = new List<SpsVisuObject>();
            foreach (UIElement viz in _drawCanvas.Children)
            {
                var spsVisuObject = viz as SpsVisuObject;
                if (spsVisuObject != null && SpsVisuAppGlobalData.IsSpsVisuBuiltObject(spsVisuObject.SpsVisuObjData.SpsVisuObjType))
                {
                    Rect itemBounds = VisualTreeHelper.GetDescendantBounds(viz);
                    Rect findedRangeInCanvasSpace = viz.TransformToAncestor(_drawCanvas).TransformBounds(itemBounds);
                    if (findedRangeInCanvasSpace.Contains(givenPoint.X, givenPoint.Y))
                    {
                        foundObjects.Add(spsVisuObject);
                    }
                }
            }
            // Wenn ich im Bereich alle Objekte gefunden habe, ermittle das oberste Objekt
            if (foundObjects.Count > 0)
            {
                // The search starts at the lowest allowed order value, so any hit with
                // built-object user data sets it.
                int actualZIndex = SpsVisuAppGlobalData.MinZOrder;
                List<SpsVisuObject> foundObjectsAllOnOneZIndexLevel = new List<SpsVisuObject>();
                foreach (var foundObject in foundObjects)
                {
                    var builtObjUserData = foundObject.SpsVisuObjData.SpsVisuObjUserDataBase as SpsVisuObjectUserDataBuiltObj;
                    if (builtObjUserData != null && builtObjUserData.ZIndex >= actualZIndex)
                        actualZIndex = builtObjUserData.ZIndex;
                }
                foreach (var foundObject in foundObjects)
                {
                    var builtObjUserData = foundObject.SpsVisuObjData.SpsVisuObjUserDataBase as SpsVisuObjectUserDataBuiltObj;
                    if (builtObjUserData != null && builtObjUserData.ZIndex == actualZIndex)
                        foundObjectsAllOnOneZIndexLevel.Add(foundObject);
                }
                if (foundObjectsAllOnOneZIndexLevel.Count > 0)
                {
                    hitObject = foundObjectsAllOnOneZIndexLevel[foundObjectsAllOnOneZIndexLevel.Count - 1];
                    return true;
                }
            }
            return false;
        }
        #endregion

        #region Member methods
        private void UpdateSelection()
        {
        }

        protected override Size ArrangeOverride(Size arrangeBounds)
        {
            // Lays out the inner canvas over the whole adorned area so the line is rendered.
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
