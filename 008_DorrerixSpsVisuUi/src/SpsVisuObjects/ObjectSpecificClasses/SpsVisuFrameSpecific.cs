using System.Windows.Media;
using System;
using System.Windows;

namespace Dorrerix.SpsVisu.Ui.SpsVisuObjects.ObjectSpecificClasses
{
    /// <summary>
    /// Object Specific Class for SpsVisuObject with ObjectType Frame. \n
    /// Objektspezifische Klasse für SpsVisuObjekte vom ObjectType Rahmen.
    /// </summary>
    public partial class SpsVisuFrameSpecific : SpsVisuObjSpecificBase
    {
        #region Private InstanceFields

        /// <summary>
        /// Frame runtime state; FrameStatus, BlinkStatus and PulseStatus are kept separately so
        /// blinking and pulsing can be tracked independently.
        /// </summary>
        private DrawingVisual _drawingVisual;

        #endregion Private InstanceFields

        #region Public Properties

        /// <summary>
        /// [WPF-Control] Frame, that stored the inside WPF-Control Frame from WPF-Control-Libary ControlZ by PCPANEL. \n
        /// [WPF-Control] Frame, welcher das Inside-WPF-Control Frame aus der WPF-Control-Libary ControlZ by PCPANEL speichert.
        /// </summary>
        public AITSW.PCPANEL.WPF.Frame InsideFrame { get; set; }

        /// <summary>
        /// Frame Status for PULSE and BLINK. \n
        /// Status für PULSE und BLINK.
        /// </summary>
        public bool FrameStatus { get; set; }

        /// <summary>
        /// Frame Status for BLINK. \n
        /// Status für BLINK.
        /// </summary>
        public bool BlinkStatus { get; set; }

        /// <summary>
        /// Frame Status for PULSE. \n
        /// Status für PULSE.
        /// </summary>
        public bool PulseStatus { get; set; }

        #endregion Public Properties
    }
}
