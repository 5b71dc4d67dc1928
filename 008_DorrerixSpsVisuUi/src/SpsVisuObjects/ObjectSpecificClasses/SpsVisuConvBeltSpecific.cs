using System.Windows.Media;
using System.Windows.Shapes;
using System;
using System.Windows;

namespace Dorrerix.SpsVisu.Ui.SpsVisuObjects.ObjectSpecificClasses
{
    /// <summary>
    /// Object Specific Class for SpsVisuObject with ObjectType conveyor belt. \n
    /// Objektspezifische Klasse für SpsVisuObjekte vom ObjectType Förderband.
    /// </summary>
    public partial class SpsVisuConvBeltSpecific : SpsVisuObjSpecificBase
    {
        #region Private InstanceFields

        /// <summary>
        /// This class is not marked Serializable, unlike SpsVisuBcdGaugeSpecific.
        /// </summary>
        private DrawingVisual _drawingVisual;

        #endregion Private InstanceFields

        #region Public Properties

        /// <summary>
        /// Left Polyline of the conveyer belt. DrawingVisual that stored the Polyline.\n
        /// Linker Polyline des Förderbands. DrawingVisual, welcher die Polyline speichert.
        /// </summary>
        public Polyline PolyLineLeft { get; set; }

        /// <summary>
        /// Right Polyline of the conveyer belt. DrawingVisual  that stored the Polyline.\n
        /// Rechter Polyline des Förderbands. DrawingVisual, welcher die Polyline speichert.
        /// </summary>
        public Polyline PolyLineRight { get; set; }

        /// <summary>
        /// Middle top Polyline of the conveyer belt. Polyline is used to direct the proofs in the correct direction on the conveyer belt.  DrawingVisual that stored the Polyline.\n
        /// Mittlere obere Polyline des Förderbands. Polyline wird benutzt um die Proofs in die richtige Richtung auf dem Förderbänd zu lenken. DrawingVisual, welcher die Polyline speichert.
        /// </summary>
        public Polyline PolyLineMiddleTop { get; set; }

        /// <summary>
        /// Middle bottom Polyline of the conveyer belt. Polyline is used to direct the proofs in the correct direction on the conveyer belt. DrawingVisual that stored the Polyline.\n
        /// Mittlere untere Polyline des Förderbands. Polyline wird benutzt um die Proofs in die richtige Richtung auf dem Förderbänd zu lenken. DrawingVisual, welcher die Polyline speichert.
        /// </summary>
        public Polyline PolyLineMiddleBottom { get; set; }

        /// <summary>
        /// Middle middle Polyline of the conveyer belt. Polyline is used to add the transportspeed on the contact points at the conveyer belt. DrawingVisual that stored the Polyline.\n
        /// Mittlere mittlere Polyline des Förderbands. Polyline wird benutzt um die Transportgeschwindigkeit auf den Kontaktpunkten des Bodys zum Förderband zu addieren. DrawingVisual, welcher die Polyline speichert.
        /// </summary>
        public Polyline PolyLineMiddleMiddle { get; set; }

        #endregion Public Properties
    }
}
