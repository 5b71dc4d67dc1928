/*
 * Describes a byte buffer and the changes reported from it. ByteRange holds the bytes in Data, a
 * second array _oldData, a byte-order flag and a change event. ByteRangeEventArgs carries the byte
 * address, bit address, bit size and new value of one change.
 */
using System.Windows;
using Dorrerix.Grafcet.View.Controls;
using Dorrerix.Grafcet.View.Model;
using GalaSoft.MvvmLight.Command;
using System.Xml.Serialization;
using System.IO.Compression;
using System.Drawing.Printing;
using System.Windows.Xps.Packaging;
using System.Printing;
using System.Threading.Tasks.Dataflow;
using Dorrerix.Grafcet.View.Canvas;
using System.Windows.Controls;
using Dorrerix.Grafcet.View.Business.rt;
using System.Runtime.CompilerServices;

namespace Dorrerix.Grafcet.View.Business.rt
{
    public class ByteRangeEventArgs
    {
        int _byteAdress;
        int _bitAdress;
        int _bitSize;
        uint _newValue;
        public int ByteAddress { get; set; }
        public int BitAddress { get; set; }
        public int BitSize { get; set; }
        /// <summary>
        /// NewValue is a uint, so a single event carries at most 32 bits of value.
        /// </summary>
        public uint NewValue { get; set; }

    }

    public class ByteRange
    {
        public byte[] Data;
        byte[] _oldData;

        /// <summary>
        /// Defaults to false, which means little-endian byte order unless it is set.
        /// </summary>
        public bool IsBigEndian = false;
        public delegate void ByteRangeValueChanged(object source, ByteRangeEventArgs e);
        /// <summary>
        /// This event fires when the byte field has changed
        /// </summary>
        ByteRangeValueChanged _callbackByteRangeValueChanged;

        public event ByteRangeValueChanged OnByteRangeValueChangeEvent;
    }
}
