/*
 * Holds a radial gradient's center, gradient origin, radii and stops in serializable form. Stops
 * are split across an offset list and a parallel SerializeColorClass list. GetObjectData writes
 * all six fields by name and the protected constructor reads exactly those six names back, so both
 * methods must change together.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Windows;
using Application = System.Windows.Application;
using System.Windows.Media;
using System.Security.Cryptography;
using System.Windows.Controls;
using System.Windows.Media.TextFormatting;
using Color = System.Windows.Media.Color;
using System.Runtime.CompilerServices;
using System.Collections.Concurrent;

namespace Dorrerix.Utils;

[Serializable]
public partial class SerializeRadialGradientBrushClass : ISerializable
{
    /// <summary>
    /// Both points start at (0,0) on a fresh instance, while deserialization replaces them with the
    /// stored values.
    /// </summary>
    public Point Center = new();
    public Point GradientOrigin = new();

    /// <summary>
    /// Offset i belongs with color i, and nothing here checks that the two lists have the same
    /// length.
    /// </summary>
    public List<double> MyGradientStopOffsetList = [];
    public List<SerializeColorClass> MyGradientStopColorList = [];

    /// <summary>
    /// The 0.5 radii apply only to objects built by the parameterless constructor.
    /// </summary>
    public double RadiusX = 0.5;
    public double RadiusY = 0.5;

    public SerializeRadialGradientBrushClass()
    {
    }

    /// <summary>
    /// Deserialisation constructor: reads the fields written by GetObjectData.
    /// </summary>
    protected SerializeRadialGradientBrushClass(SerializationInfo info, StreamingContext context)
    {
        Center = (Point)info.GetValue(nameof(Center), typeof(Point));
        GradientOrigin = (Point)info.GetValue(nameof(GradientOrigin), typeof(Point));
        MyGradientStopOffsetList = (List<double>)info.GetValue(nameof(MyGradientStopOffsetList), typeof(List<double>));
        MyGradientStopColorList = (List<SerializeColorClass>)info.GetValue(nameof(MyGradientStopColorList), typeof(List<SerializeColorClass>));
        // Every key is required, because GetValue throws SerializationException when one is
        // missing, so a stream lacking radii fails to load rather than falling back to 0.5.
        RadiusX = (double)info.GetValue(nameof(RadiusX), typeof(double));
        RadiusY = (double)info.GetValue(nameof(RadiusY), typeof(double));
    }

    public void GetObjectData(SerializationInfo info, StreamingContext context)
    {
        info.AddValue(nameof(Center), Center);
        info.AddValue(nameof(GradientOrigin), GradientOrigin);
        info.AddValue(nameof(MyGradientStopOffsetList), MyGradientStopOffsetList);
        info.AddValue(nameof(MyGradientStopColorList), MyGradientStopColorList);
        info.AddValue(nameof(RadiusX), RadiusX);
        info.AddValue(nameof(RadiusY), RadiusY);
    }
}
