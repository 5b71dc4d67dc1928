/*
 * Holds a color as a plain list of bytes so it can pass through ISerializable-based serialization.
 * GetObjectData writes the list under the field's name and the protected constructor reads it back
 * under that same key.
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

// ReSharper disable once InconsistentNaming
[Serializable]
public partial class SerializeColorClass : ISerializable
{
    /// <summary>
    /// Nothing here checks the byte count or order, and an empty list round-trips as empty.
    /// </summary>
    public List<byte> aRgbBytes = [];

    public SerializeColorClass()
    {
    }

    /// <summary>
    /// Deserialisation constructor: reads the fields written by GetObjectData.
    /// </summary>
    protected SerializeColorClass(SerializationInfo info, StreamingContext context)
    {
        // GetValue throws SerializationException if the key is absent, so renaming the field
        // breaks loading of data stored under the old name.
        aRgbBytes = (List<byte>)info.GetValue(nameof(aRgbBytes), typeof(List<byte>));
    }

    public void GetObjectData(SerializationInfo info, StreamingContext context)
    {
        info.AddValue(nameof(aRgbBytes), aRgbBytes);
    }
}
