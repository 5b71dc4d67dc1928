using ActiproSoftware.Windows.Controls.Gauge;
using System;
using System.Windows.Media;
using System.Windows.Shapes;

namespace Dorrerix.SpsVisu.Ui.SpsVisuObjects.ObjectSpecificClasses
{
    /// <summary>
    /// Object Specific Class for SpsVisuObject with ObjectType BCD-Gauge. \n
    /// Objektspezifische Klasse für SpsVisuObjekte vom ObjectType BCD-Gauge.
    /// </summary>
    [Serializable]//Attention: This line is necessary for the deep-cloning. (Dieße Zeile ist zwingend notwendig für das tiefer Klonen der Objecte (Serialisieren --> Herstellung des Bytesreams bzw. Deserialisieren --> Bildung der Objects aus dem Bytestream).
    public partial class SpsVisuBcdGaugeSpecific : SpsVisuObjSpecificBase
    {
        #region Private InstanceFields

        /// <summary>
        /// Unlike the other specific classes, this class is Serializable, so every field here must
        /// be serializable or marked NonSerialized for deep cloning to work.
        /// </summary>
        [NonSerialized]
        private DrawingVisual _drawingVisual;

        /// <summary>
        /// Kept from the previous cycle so the gauge is only redrawn when the value changes.
        /// </summary>
        private double _bcdGaugeTextValueStatus;

        #endregion Private InstanceFields

        #region Public instance Fields

        /// <summary>
        /// DigitalGauge that stored the WPF-Control.\n
        /// DigitalGauge, welcher das generisch verwendbare WPF-Controle speichert.
        /// </summary>
        [NonSerialized]
        public DigitalGauge DigitalGauge;

        /// <summary>
        /// Public field with no initialiser; it is null until the drawing code sets it.
        /// </summary>
        [NonSerialized]
        public Rectangle Rectangle;

        #endregion Public instance Fields

        #region Public Properties

        /// <summary>
        /// Saves in order to possible detection of changes the BCD-Gauge Text value of the last Cycle.\n
        /// Speichert zur möglichen Erkennung von Änderungen den BCD-Gauge Text-Wert vom vorherigen Zyklus.
        /// </summary>
        public double BcdGaugeTextValueStatus
        {
            get { return _bcdGaugeTextValueStatus; }
            set { _bcdGaugeTextValueStatus = value; }
        }

        #endregion Public Properties
    }
}
