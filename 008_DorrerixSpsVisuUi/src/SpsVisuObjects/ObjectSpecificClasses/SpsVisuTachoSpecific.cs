using System.Windows.Media;
using System;
using System.Windows;

namespace Dorrerix.SpsVisu.Ui.SpsVisuObjects.ObjectSpecificClasses
{
    /// <summary>
    /// Object Specific Class for SpsVisuObject with ObjectType Tacho. \n
    /// Objektspezifische Klasse für SpsVisuObjekte vom ObjectType Tacho.
    /// </summary>
    public partial class SpsVisuTachoSpecific : SpsVisuObjSpecificBase
    {
        #region Private InstanceFields

        /// <summary>
        /// Holds the tacho runtime range and its mapping values.
        /// </summary>
        private DrawingVisual _drawingVisual;

        /// <summary>
        /// [WPF-Control] Tacho, that stored the inside WPF-Control Tacho from WPF-Control-Libary ControlZ by PCPANEL. \n
        /// [WPF-Control] Tacho, welcher das Inside-WPF-Control Tacho aus der WPF-Control-Libary ControlZ by PCPANEL speichert.
        /// </summary>
        private AITSW.PCPANEL.WPF.Tacho _insideTacho;

        /// <summary>
        /// Mapping example: with factor 1.5 and offset 0, a value of 40 gives 60.
        /// </summary>
        private double _tachoMinimum;
        private double _tachoMaximum;
        private double _tachoAreaCalculationFactor;
        private double _tachoAreaCalculationAddOffset;

        #endregion Private InstanceFields

        #region Public Properties

        /// <summary>
        /// TachoMinimum (Value according Tacho Position by processvalue: Minimum). \n
        /// TachoMinimum (Wert entsprechend der Tachoposition bei Prozesswert: Minimum).
        /// </summary>
        public double TachoMinimum
        {
            get { return _tachoMinimum; }
            set { _tachoMinimum = value; }
        }

        /// <summary>
        /// TachoMaximum (Value according Tacho Position by processvalue: Maximum). \n
        /// TachoMaximum (Wert entsprechend der Tachoposition bei Prozesswert: Maximum).
        /// </summary>
        public double TachoMaximum
        {
            get { return _tachoMaximum; }
            set { _tachoMaximum = value; }
        }

        /// <summary>
        /// Factor for Size-Calculation of the triangle. \n
        /// Faktor zur Berechnung des Themenbereichs am Dreieck.
        /// </summary>
        public double TachoAreaCalculationFactor
        {
            get { return _tachoAreaCalculationFactor; }
            set { _tachoAreaCalculationFactor = value; }
        }

        /// <summary>
        /// AddValue-Offset for Size-Calculation of the triangle. \n
        /// AddValue-Offset zur Berechnung des Themenbereichs am Dreieck.
        /// </summary>
        public double TachoAreaCalculationAddOffset
        {
            get { return _tachoAreaCalculationAddOffset; }
            set { _tachoAreaCalculationAddOffset = value; }
        }

        #endregion Public Properties
    }
}
