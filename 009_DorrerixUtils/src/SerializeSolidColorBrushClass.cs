/*
 * Wraps a single SerializeColorClass so a solid brush's color can be serialized. The color is
 * written as one nested object and read back whole by the protected constructor.
 */
using System;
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
// ReSharper disable once InconsistentNaming
[Serializable]
public partial class SerializeSolidColorBrushClass : ISerializable
{
    /// <summary>
    /// A fresh instance holds an empty color rather than null, so GetObjectData writes a real
    /// object even if the field is never set.
    /// </summary>
    public SerializeColorClass SerializeColor = new();

    public SerializeSolidColorBrushClass()
    {
    }

    /// <summary>
    /// Deserialisation constructor: reads the fields written by GetObjectData.
    /// </summary>
    protected SerializeSolidColorBrushClass(SerializationInfo info, StreamingContext context)
    {
        SerializeColor = (SerializeColorClass)info.GetValue(nameof(SerializeColor), typeof(SerializeColorClass));
    }

    public void GetObjectData(SerializationInfo info, StreamingContext context)
    {
        info.AddValue(nameof(SerializeColor), SerializeColor);
    }
}
