using System.Windows.Media;
using System;
using AITSW.PCPANEL.WPF;
using System.ComponentModel;

namespace Dorrerix.SpsVisu.Ui.SpsVisuObjects.ObjectSpecificClasses
{
    /// <summary>
    /// Object Specific Class for SpsVisuObject with ObjectType switch/Button. \n
    /// Objektspezifische Klasse für SpsVisuObjekte vom ObjectType Schalter/Button.
    /// </summary>
    public partial class SpsVisuMultiSwitchSpecific : SpsVisuObjSpecificBase
    {
        #region Private InstanceFields

        /// <summary>
        /// One class serves both SelectorSwitch and HVSlider; it depends on the object which of the
        /// two inside controls is set.
        /// </summary>
        private DrawingVisual _drawingVisual;

        private DependencyPropertyDescriptor _widthHoodChanged;

        /// <summary>
        /// The last run value seen for the horizontal variant, kept to detect changes from one
        /// cycle to the next.
        /// </summary>
        private double _oldRunValueIfHorizontalMultiSwitch;

        private bool _resizeEvenlyModeIsOn;

        #endregion Private InstanceFields

        #region Public Properties

        /// <summary>
        /// [WPF-Control] Sebutton, that stored the inside WPF-Control Switch/Button from WPF-Control-Libary ControlZ by PCPANEL. \n
        /// [WPF-Control] Sebutton, welcher das Inside-WPF-Control Switch/Button aus der WPF-Control-Libary ControlZ by PCPANEL speichert.
        /// </summary>
        public SelectorSwitch InsideButton { get; set; }

        /// <summary>
        /// [WPF-Control] HVSlider, that stored the inside WPF-Control HorizontalVertical Slider from WPF-Control-Libary ControlZ by PCPANEL. \n
        /// [WPF-Control] HVSlider, welcher das Inside-WPF-Control HorizontalVertical Slider aus der WPF-Control-Libary ControlZ by PCPANEL speichert.
        /// </summary>
        public HVSlider InsideSlider { get; set; }

        public double OldRunValueIfHorizontalMultiSwitch
        {
            get { return _oldRunValueIfHorizontalMultiSwitch; }
            set { _oldRunValueIfHorizontalMultiSwitch = value; }
        }

        /// <summary>
        /// ResizeEvenly for object is on or off. \n
        /// Gleichmäßiges skalieren für Objekt aktiv bzw. nicht aktiv.
        /// </summary>
        public bool ResizeEvenlyModeIsOn
        {
            get { return _resizeEvenlyModeIsOn; }
            set { _resizeEvenlyModeIsOn = value; }
        }

        #endregion Public Properties
    }
}
