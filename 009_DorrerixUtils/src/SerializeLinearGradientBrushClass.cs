/*
 * Holds a linear gradient's start point, end point and stops in serializable form. Each stop is
 * split across two lists, its offset in one and its color, as a SerializeColorClass, in the other.
 * GetObjectData writes the four fields under their names and the protected constructor reads the
 * same four names back.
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
public partial class SerializeLinearGradientBrushClass : ISerializable
{
    /// <summary>
    /// Point is the WPF value type, so new() gives (0,0) and both ends coincide until set.
    /// </summary>
    public Point StartPoint = new();
    public Point EndPoint = new();

    /// <summary>
    /// The two lists pair by index, offset i with color i, and no count check is made here.
    /// </summary>
    public List<double> MyGradientStopOffsetList = [];
    public List<SerializeColorClass> MyGradientStopColorList = [];

    public SerializeLinearGradientBrushClass()
    {
    }

    /// <summary>
    /// Deserialisation constructor: reads the fields written by GetObjectData.
    /// </summary>
    protected SerializeLinearGradientBrushClass(SerializationInfo info, StreamingContext context)
    {
        // The cast unboxes the stored Point, and a missing key throws instead of leaving the
        // default.
        StartPoint = (Point)info.GetValue(nameof(StartPoint), typeof(Point));
        EndPoint = (Point)info.GetValue(nameof(EndPoint), typeof(Point));
        MyGradientStopOffsetList = (List<double>)info.GetValue(nameof(MyGradientStopOffsetList), typeof(List<double>));
        MyGradientStopColorList = (List<SerializeColorClass>)info.GetValue(nameof(MyGradientStopColorList), typeof(List<SerializeColorClass>));
    }

    public void GetObjectData(SerializationInfo info, StreamingContext context)
    {
        info.AddValue(nameof(StartPoint), StartPoint);
        info.AddValue(nameof(EndPoint), EndPoint);
        info.AddValue(nameof(MyGradientStopOffsetList), MyGradientStopOffsetList);
        info.AddValue(nameof(MyGradientStopColorList), MyGradientStopColorList);
    }
}
