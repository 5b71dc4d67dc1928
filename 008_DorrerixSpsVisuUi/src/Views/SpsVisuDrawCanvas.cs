/*
 * A WPF Canvas subclass carrying display state for a drawing surface: a minimized-view flag, a set
 * width and height, a link to its CanvasViewModel and a first-load flag. GetScaleValue reads the
 * zoom through that link.
 */
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel;

namespace Dorrerix.SpsVisu.Ui.Views
{
    public class SpsVisuDrawCanvas : Canvas
    {
        private int[] _zLut;
        private int _zConsonant;

        private bool _isZStateDirty = false;
        private bool _isZStateDiverse = false;
        private bool _isMinimizeView = false;

        /// <summary>
        /// Stored apart from the canvas's own Width and Height; setting them does not resize the
        /// canvas.
        /// </summary>
        private double _setWidth;
        private double _setHeight;

        private CanvasViewModel _upperViewModel;

        /// <summary>
        /// Starts false and is changed only through its setter.
        /// </summary>
        private bool _firstLoadedWasDone = false;

        private DependencyPropertyDescriptor _descriptorLeftProperty;
        private DependencyPropertyDescriptor _descriptorTopProperty;
        private DependencyPropertyDescriptor _descriptorWidthProperty;
        private DependencyPropertyDescriptor _descriptorZOrderProperty;
        
        public bool IsMinimizeView
        {
            get { return _isMinimizeView; }
            set { _isMinimizeView = value; }
        }

        public double SetWidth
        {
            get { return _setWidth; }
            set { _setWidth = value; }
        }

        public double SetHeight
        {
            get { return _setHeight; }
            set { _setHeight = value; }
        }

        public CanvasViewModel UpperViewModel
        {
            get { return _upperViewModel; }
            set { _upperViewModel = value; }
        }

        /// <summary>
        /// Zoom of the canvas in percent, as held by its view model (100 without one).
        /// </summary>
        public double GetScaleValue()
        {
            // Without an attached view model this returns 100, so callers need not check
            // UpperViewModel for null first.
            return _upperViewModel != null ? _upperViewModel.Scale : 100;
        }

        public bool FirstLoadedWasDone
        {
            get { return _firstLoadedWasDone; }
            set { _firstLoadedWasDone = value; }
        }

        protected override int VisualChildrenCount
        {
            get
            {
                // Defers to Canvas, so the count is the one base WPF reports for its children.
                return base.VisualChildrenCount;
            }
        }
    }
}
