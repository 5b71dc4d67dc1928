using System.Windows.Media;
using System;
using System.Windows;

namespace Dorrerix.SpsVisu.Ui.SpsVisuObjects.ObjectSpecificClasses
{
    /// <summary>
    /// Object Specific Class for SpsVisuObject with ObjectType Tube. \n
    /// Objektspezifische Klasse für SpsVisuObjekte vom ObjectType Rohr.
    /// </summary>
    public partial class SpsVisuTubeSpecific : SpsVisuObjSpecificBase
    {
        #region Private InstanceFields

        /// <summary>
        /// One class holds the tube, pump and valve controls; for a given object only some of them
        /// may be set.
        /// </summary>
        private DrawingVisual _drawingVisual;

        /// <summary>
        /// The tube status from the previous cycle, used so the tube is only redrawn when the
        /// status changes.
        /// </summary>
        private bool _tubeStatus;

        /// <summary>
        /// Blink and pulse are tracked separately.
        /// </summary>
        private bool _blinkStatus;
        private bool _pulseStatus;

        #endregion Private InstanceFields

        #region Public Properties

        /// <summary>
        /// [WPF-Control] Tube, that stored the inside WPF-Control Tube from WPF-Control-Libary ControlZ by PCPANEL. \n
        /// [WPF-Control] Tube, welcher das Inside-WPF-Control Tube aus der WPF-Control-Libary ControlZ by PCPANEL speichert.
        /// </summary>
        public AITSW.PCPANEL.WPF.Tube InsideTube { get; set; }

        /// <summary>
        /// [WPF-Control] Pump, that stored the inside WPF-Control Pump from WPF-Control-Libary ControlZ by PCPANEL. \n
        /// [WPF-Control] Pump, welcher das Inside-WPF-Control Pump aus der WPF-Control-Libary ControlZ by PCPANEL speichert.
        /// </summary>
        public AITSW.PCPANEL.WPF.Pump InsidePump { get; set; }

        /// <summary>
        /// [WPF-Control] Valve, that stored the inside WPF-Control Valve from WPF-Control-Libary ControlZ by PCPANEL. \n
        /// [WPF-Control] Valve, welcher das Inside-WPF-Control Valve aus der WPF-Control-Libary ControlZ by PCPANEL speichert.
        /// </summary>
        public AITSW.PCPANEL.WPF.Valve InsideValve { get; set; }

        /// <summary>
        /// Saves in order to possible detection of changes the Tube Status of the last Cycle.\n
        /// Speichert zur möglichen Erkennung von Änderungen den Tube Status vom vorherigen Zyklus.
        /// </summary>
        public bool TubeStatus
        {
            get { return _tubeStatus; }
            set { _tubeStatus = value; }
        }

        /// <summary>
        /// Tube Status for PULSE and BLINK. \n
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
