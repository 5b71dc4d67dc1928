/*
 * Describes one input or output switch: where it sits in the device address space (AddressArea,
 * byte and bit), which symbol it shows (name and SymbolItem), and its comment, tooltip and device
 * driver. Every setter only stores its value; the class declares PropertyChanged, but none of
 * these setters raises it.
 */
using System;
using System.ComponentModel;
using System.Windows;
using Dorrerix.Grafcet.View.Mvvm;
using Dorrerix.Device.Plugin.S7ag;
using Dorrerix.Grafcet.View.Business;
using Dorrerix.Grafcet.View.Business.rt;
using Dorrerix.Grafcet.View.Controls;

using Dorrerix.GrafcetStudioProtocol;

using Dorrerix.Grafcet.View.Canvas;

using Dorrerix.Device;

namespace Dorrerix.Grafcet.View.Model
{
    /// <summary>
    /// one symbol ( button ) used in Input/Ouput display and in control dialog
    /// </summary>
    public class SwitchProperties : INotifyPropertyChanged
    {
        #region === region [private parts] ===


        /// <summary>
        /// A public field rather than a property, so it is assigned directly.
        /// </summary>
        public Guid Id;
        private ByteRange _addressArea;

        private int _byteAddr;

        private int _bitAddr;

        private string _tooptip;


        private string _address;

        private IDorrerixDeviceDriverV1 _ioDriver;

        private string _symbol;
        
        private SymbolItem _symbolItem;


        private string _userComment;

        private bool _updateValue;


        

        public event PropertyChangedEventHandler PropertyChanged;


        #endregion

        #region ============ [public parts ------ field ]

        public IDorrerixDeviceDriverV1 IoDriver { get; set; }

        public string ToolTip
        {
            get { return _tooptip; }
            set { _tooptip = value; }
        }

        public string Address
        {
            get { return _address; }
            set
            {

                // Stored as given. ByteAddr and BitAddr are kept separately and are not derived
                // from this string here.
                _address = value;
            }
        }

        /// <summary>
        /// Symbol name
        /// </summary>
        public string Symbol
        {
            get { return _symbol; }
            set
            {
                _symbol = value;
                
            }
        }


        /// <summary>
        /// Symbol name
        /// </summary>
        public SymbolItem SymbolItem
        {
            get { return _symbolItem; }
            set
            {
                // Symbol holds the name and SymbolItem the symbol object; setting one does not
                // update the other.
                _symbolItem = value;

            }
        }

        
        
        public string UserComment
        {
            get { return _userComment; }
            set { _userComment = value; }
        }

        public ByteRange AddressArea
        {
            get { return _addressArea; }
            set { _addressArea = value; }
        }

        public int ByteAddr
        {
            get { return _byteAddr; }
            set { _byteAddr = value; }
        }

        public int BitAddr
        {
            get { return _bitAddr; }
            set { _bitAddr = value; }
        }

        public bool UpdateValue
        {
            // A plain flag with no effect inside this class.
            get { return _updateValue; }
            set { _updateValue = value; }
        }

        #endregion
    }
}
