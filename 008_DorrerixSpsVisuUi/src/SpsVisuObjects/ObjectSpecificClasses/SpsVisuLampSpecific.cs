using System.Windows.Media;
using System;

namespace Dorrerix.SpsVisu.Ui.SpsVisuObjects.ObjectSpecificClasses
{
    /// <summary>
    /// Object Specific Class for SpsVisuObject with ObjectType Lamp. \n
    /// Objektspezifische Klasse für SpsVisuObjekte vom ObjectType Lampe.
    /// </summary>
    public partial class SpsVisuLampSpecific : SpsVisuObjSpecificBase
    {
        #region Private InstanceFields

        /// <summary>
        /// Lamp runtime state, kept between cycles.
        /// </summary>
        private DrawingVisual _drawingVisual;

        /// <summary>
        /// The lamp status from the last cycle; the lamp is only redrawn when it differs.
        /// </summary>
        private bool _lampStatus;

        private bool _blinkStatus;
        private bool _pulseStatus;

        /// <summary>
        /// When on, the lamp is scaled evenly in both directions.
        /// </summary>
        private bool _resizeEvenlyModeIsOn;

        #endregion Private InstanceFields

        #region Public Properties

        /// <summary>
        /// [WPF-Control] Lamp, that stored the inside WPF-Control Lamp from WPF-Control-Libary ControlZ by PCPANEL. \n
        /// [WPF-Control] Lamp, welcher das Inside-WPF-Control Lamp aus der WPF-Control-Libary ControlZ by PCPANEL speichert.
        /// </summary>
        public AITSW.PCPANEL.WPF.Lamp InsideLamp { get; set; }

        /// <summary>
        /// Saves in order to possible detection of changes the Lamp Status of the last Cycle.\n
        /// Speichert zur möglichen Erkennung von Änderungen den Lampen Status vom vorherigen Zyklus.
        /// </summary>
        public bool LampStatus
        {
            get { return _lampStatus; }
            set { _lampStatus = value; }
        }

        /// <summary>
        /// Lamp Status for PULSE and BLINK. \n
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

        /// <summary>
        /// Resize evenly mode for object is ON or OFF.\n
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
