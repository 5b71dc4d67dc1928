using System.Windows.Media;
using System;
using System.Windows;

namespace Dorrerix.SpsVisu.Ui.SpsVisuObjects.ObjectSpecificClasses
{
    /// <summary>
    /// Object Specific Class for SpsVisuObject with ObjectType Graphic Label. \n
    /// Objektspezifische Klasse für SpsVisuObjekte vom ObjectType Grafik-Label.
    /// </summary>
    public partial class SpsVisuGraphicLabelSpecific : SpsVisuObjSpecificBase
    {
        #region Private InstanceFields

        /// <summary>
        /// Run-mode state for a graphic label.
        /// </summary>
        private DrawingVisual _drawingVisual;

        /// <summary>
        /// The label text value from the previous cycle, used to detect changes.
        /// </summary>
        private double _labelTextValueStatus;
        /// <summary>
        /// Format strings are cached separately for the normal state and the changed state, and
        /// separately for header and text.
        /// </summary>
        private string _labelHeaderTextValueFormatStr;
        private string _labelHeaderTextValueChangedFormatStr;
        private string _labelTextValueFormatStr;
        private string _labelTextValueChangedFormatStr;

        /// <summary>
        /// Holds the colour state from the previous cycle, so the colour is only switched when the
        /// state flips.
        /// </summary>
        private bool _labelColorStatus;

        /// <summary>
        /// Blink and pulse are tracked independently; one may toggle while the other stays
        /// unchanged.
        /// </summary>
        private bool _blinkStatus;
        private bool _pulseStatus;

        #endregion Private InstanceFields

        #region Public Properties

        /// <summary>
        /// [WPF-Control] Label, that stored the inside WPF-Control Label from WPF-Control-Libary ControlZ by PCPANEL. \n
        /// [WPF-Control] Label, welcher das Inside-WPF-Control Label aus der WPF-Control-Libary ControlZ by PCPANEL speichert.
        /// </summary>
        public AITSW.PCPANEL.WPF.Label InsideLabel { get; set; }

        /// <summary>
        /// Saves in order to possible detection of changes the label text value of the last Cycle.\n
        /// Speichert zur möglichen Erkennung von Änderungen den Label-Textwert vom vorherigen Zyklus.
        /// </summary>
        public double LabelTextValueStatus
        {
            get { return _labelTextValueStatus; }
            set { _labelTextValueStatus = value; }
        }

        public string LabelHeaderTextValueFormatStr
        {
            get { return _labelHeaderTextValueFormatStr; }
            set { _labelHeaderTextValueFormatStr = value; }
        }

        public string LabelHeaderTextValueChangedFormatStr
        {
            get { return _labelHeaderTextValueChangedFormatStr; }
            set { _labelHeaderTextValueChangedFormatStr = value; }
        }

        public string LabelTextValueFormatStr
        {
            get { return _labelTextValueFormatStr; }
            set { _labelTextValueFormatStr = value; }
        }

        public string LabelTextValueChangedFormatStr
        {
            get { return _labelTextValueChangedFormatStr; }
            set { _labelTextValueChangedFormatStr = value; }
        }

        public bool LabelColorStatus
        {
            get { return _labelColorStatus; }
            set { _labelColorStatus = value; }
        }

        /// <summary>
        /// Label Status for PULSE and BLINK. \n
        /// Status für PULSE und BLINK.
        /// </summary>
        public bool BlinkStatus
        {
            get { return _blinkStatus; }
            set { _blinkStatus = value; }
        }

        public bool PulseStatus
        {
            get { return _pulseStatus; }
            set { _pulseStatus = value; }
        }

        #endregion Public Properties
    }
}
