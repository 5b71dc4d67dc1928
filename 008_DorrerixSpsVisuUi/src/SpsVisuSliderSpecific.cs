using System.Windows.Media;
using System;
using AITSW.PCPANEL.WPF;
using Dorrerix.SpsVisu.Ui.SpsVisuObjects.ObjectSpecificClasses;

/// <summary>
/// Object Specific Class for SpsVisuObject with ObjectType Slider. \n
/// Objektspezifische Klasse für SpsVisuObjekte vom ObjectType Schuieber.
/// </summary>
internal partial class SpsVisuSliderSpecific : SpsVisuObjSpecificBase
{
    #region Private InstanceFields

    /// <summary>
    /// This class is internal and declared outside the namespace, unlike the other specific
    /// classes.
    /// </summary>
    private DrawingVisual _drawingVisual;

    #endregion Private InstanceFields

    #region Public Fields

    /// <summary>
    /// [WPF-Control] HVSlider, that stored the inside WPF-Control HorizontalVertical Slider from WPF-Control-Libary ControlZ by PCPANEL. \n
    /// [WPF-Control] HVSlider, welcher das Inside-WPF-Control HorizontalVertical Slider aus der WPF-Control-Libary ControlZ by PCPANEL speichert.
    /// </summary>
    public HVSlider InsideSlider;

    #endregion Public Fields

    #region Private InstanceFields

    /// <summary>
    /// The slider position is mapped from the process value through Factor and AddOffset. For
    /// example, a factor of 2 and an offset of 10 turn 5 into 20.
    /// </summary>
    private double _sliderMinimum;
    private double _sliderMaximum;
    /// <summary>
    /// These values are only stored here; the code that calculates them is elsewhere.
    /// </summary>
    private double _sliderAreaCalculationFactor;
    private double _sliderAreaCalculationAddOffset;

    #endregion Private InstanceFields

    #region Public Properties

    /// <summary>
    /// SliderMinimum (Value according Slider Position by processvalue: Minimum). \n
    /// SliderMinimum (Wert entsprechend der Sliderposition bei Prozesswert: Minimum).
    /// </summary>
    public double SliderMinimum
    {
        get { return _sliderMinimum; }
        set { _sliderMinimum = value; }
    }

    /// <summary>
    /// SliderMaximum (Value according Slider Position by processvalue: Maximum). \n
    /// SliderMaximum (Wert entsprechend der Sliderposition bei Prozesswert: Maximum).
    /// </summary>
    public double SliderMaximum
    {
        get { return _sliderMaximum; }
        set { _sliderMaximum = value; }
    }

    /// <summary>
    /// Factor for Size-Calculation of the triangle. \n
    /// Faktor zur Berechnung des Themenbereichs am Dreieck.
    /// </summary>
    public double SliderAreaCalculationFactor
    {
        get { return _sliderAreaCalculationFactor; }
        set { _sliderAreaCalculationFactor = value; }
    }

    /// <summary>
    /// AddValue-Offset for Size-Calculation of the triangle. \n
    /// AddValue-Offset zur Berechnung des Themenbereichs am Dreieck.
    /// </summary>
    public double SliderAreaCalculationAddOffset
    {
        get { return _sliderAreaCalculationAddOffset; }
        set { _sliderAreaCalculationAddOffset = value; }
    }

    #endregion Public Properties
}
