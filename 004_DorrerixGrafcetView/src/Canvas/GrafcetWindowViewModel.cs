using System.ComponentModel;
using System.Windows.Controls;
using Dorrerix.Grafcet.View.Business;
using Dorrerix.Grafcet.View.Mvvm;
using System.Windows;
using System.Windows.Input;
using GalaSoft.MvvmLight.Command;
using Point = System.Windows.Point;

namespace Dorrerix.Grafcet.View.Canvas;

/// <summary>
/// Implements INotifyPropertyChanged on its own PropertyChanged event, which none of the properties
/// shown here raise.
/// </summary>
public class GrafcetWindowViewModel : GrafcetViewModelBase, INotifyPropertyChanged
    {
        #region details

        GrafcetWindow _view;
        GrafcetCanvas _grafcetCanvas;
        GrafcetItemPropertiesCollection _grafcetItemsProperties;

        double _normalScaling;
        ICommand _normalScalebCommand;

        Thickness _dropPreViewMargin;
        bool _resized;

        #endregion
                
        #region properties

        /// <summary>
        /// The grafcet window
        /// </summary>
        public GrafcetWindow View
        {
            get { return _view; }
            set { _view = value; }
        }

        /// <summary>
        /// Scaling of grafcet for normal ability to see
        /// </summary>
        public ICommand NormalScaleCommand
        {
            get { return _normalScalebCommand; }
        }

        /// <summary>
        /// The grafcet canvas
        /// </summary>
        public GrafcetCanvas GrafcetCanvas
        {
            get { return _grafcetCanvas; }
            set { _grafcetCanvas = value; }
        }

        /// <summary>
        /// All grafcet styles and properties
        /// </summary>
        public GrafcetItemPropertiesCollection GrafcetItemsProperties
        {
            get { return _grafcetItemsProperties; }
            set { _grafcetItemsProperties = value; }
        }

        /// <summary>
        /// Gets or sets the margin of the drop preview (tcp-canvas) when the toolbox items are being dragged
        /// </summary>
        public Thickness DropPreViewMargin { get; set; }

        /// <summary>
        /// May hide an event of the same name from GrafcetViewModelBase, so handlers added through
        /// a base reference would not receive these notifications.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        #endregion

        #region commands

        #endregion

        #region public methods


        #endregion
        #region private methods

        #endregion
    }
