using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Windows;
using Application = System.Windows.Application;
using Dorrerix.Mvvm.ViewModels;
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
    /// StartPoint and EndPoint default to (0,0), which gives a degenerate gradient until set.
    /// </summary>
    public Point StartPoint = new();
    public Point EndPoint = new();

    /// <summary>
    /// Offsets and colours are parallel lists: entry i of each forms one gradient stop, so both
    /// must stay the same length.
    /// </summary>
    public List<double> MyGradientStopOffsetList = [];
    public List<SerializeColorClass> MyGradientStopColorList = [];
}
