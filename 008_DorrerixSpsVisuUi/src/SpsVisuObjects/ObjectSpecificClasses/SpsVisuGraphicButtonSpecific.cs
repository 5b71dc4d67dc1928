using System.Windows.Media;
using System;
using System.ComponentModel;

namespace Dorrerix.SpsVisu.Ui.SpsVisuObjects.ObjectSpecificClasses
{
    /// <summary>
    /// Object Specific Class for SpsVisuObject with ObjectType Graphic Button. \n
    /// Objektspezifische Klasse für SpsVisuObjekte vom ObjectType Grafik-Button.
    /// </summary>
    public partial class SpsVisuGraphicButtonSpecific : SpsVisuObjSpecificBase
    {
        #region Private InstanceFields

        private DrawingVisual _drawingVisual;

        /// <summary>
        /// Kept as a field so the width change hook can later be found again.
        /// </summary>
        private DependencyPropertyDescriptor _widthHoodChanged;

        /// <summary>
        /// When on, the object is scaled evenly in both directions.
        /// </summary>
        private bool _resizeEvenlyModeIsOn;

        #endregion Private InstanceFields

        /// <summary>
        /// [WPF-Control] PushButton, that stored the inside WPF-Control PushButton from WPF-Control-Libary ControlZ by PCPANEL. \n
        /// [WPF-Control] PushButton, welcher das Inside-WPF-Control PushButton aus der WPF-Control-Libary ControlZ by PCPANEL speichert.
        /// </summary>
        public AITSW.PCPANEL.WPF.PushButton InsideButton { get; set; }

        /// <summary>
        /// Resize evenly mode for object is ON or OFF.\n
        /// Gleichmäßiges skalieren für Objekt aktiv bzw. nicht aktiv.
        /// </summary>
        public bool ResizeEvenlyModeIsOn
        {
            get { return _resizeEvenlyModeIsOn; }
            set { _resizeEvenlyModeIsOn = value; }
        }
    }
}
