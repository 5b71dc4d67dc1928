/*
 * Describes one symbol: its name, address, kind (SymbolType), data type, comment and flags. It
 * also holds runtime values such as the current and written value strings, the PLC and DB
 * addresses and usage counts. XmlIgnore keeps the runtime members out of XML, and read-only
 * properties like IsButton, IsNC, SizeBit and CntUsedString are skipped by XML serialization too.
 * A saved symbol therefore keeps Address, Symbol, Comment, Flags, DataType, SymbolType and the DB
 * byte and bit. None of these setters raises PropertyChanged.
 */
using System;
using System.ComponentModel;
using System.Windows;
using Dorrerix.Grafcet.View.Business;

using System.Xml.Serialization;
using Dorrerix.GrafcetStudioProtocol;
using Dorrerix.Grafcet.View.Mvvm;
using System.Windows.Interop;
using System.Windows.Threading;

namespace Dorrerix.Grafcet.View.Model
{
    /// <summary>
    /// one symbol ( button ) used in Input/Ouput display and in control dialog
    /// </summary>
    public partial class SymbolItem : INotifyPropertyChanged, IComparable<SymbolItem>
    {

        #region === region [private parts] ===

        private string _cntUsedString;

        private SymbolItemCollection _ownerCollection;

        private GrafcetCollection _grafcetCollection;
        
        /// <summary>
        /// IsLoading, GroupNr and Id are public fields, not properties. XmlIgnore applies to fields
        /// as well, so none of them is saved.
        /// </summary>
        [XmlIgnore]
        public bool IsLoading ;
        
        private bool _isSelected;
        

        private bool _isUsed;

        private string _address;
        
        [XmlIgnore] 
        public int GroupNr ;

        [XmlIgnore]
        public Guid Id ;

        private string _pinInformation;


        
        
        
        private int _plcByteAddr;

        private int _plcBitAddr;
        

        private int _cntUsed;

        private int _cntUsedAction;

        private int _cntUsedTransition;





        private string _currentValueString;

        private string _writeValueString;
        

        private bool _isSystemVariable;

        private string _comment;
        
        private string _flags;

        private SymbolDataType _dataType;
        
        private SymbolTypeEnum _symbolType;

        private string _symbol;
        

        private bool _IsNC;

        private bool _useNegatedSignal;

        private int _size;

        private int _dbByteAddr;

        private int _dbBitAddr;

        private bool _boolHighMarkerVisible;

        public event PropertyChangedEventHandler PropertyChanged;
        #endregion


        #region ============ [public parts ------ field ]

        /// <summary>
        /// A plain selection flag without notification.
        /// </summary>
        [XmlIgnore]
        public bool IsSelected
        {
            get { return _isSelected; }
            set { _isSelected = value; }
        }


        public string Address
        {
          
            set { _address = value; }
            get { return _address; }
        }

        [XmlIgnore]
        public bool IsSystemVariable
        {
            get { return _isSystemVariable; }
            set { _isSystemVariable = value; }
        }
        
        [XmlIgnore]
        public int PlcByteAddr
        {
            get { return _plcByteAddr; }
            set { _plcByteAddr = value; }
        }

        [XmlIgnore]
        public int PlcBitAddr
        {
            get { return _plcBitAddr; }
            set { _plcBitAddr = value; }
        }

        [XmlIgnore]
        public string CurrentValueString
        {
            get { return _currentValueString; }
            set { _currentValueString = value; }
        }


        /// <summary>
        /// A read-only auto-property, so it can only be assigned in a constructor or initializer;
        /// XmlIgnore also keeps it out of the file.
        /// </summary>
        [XmlIgnore]
        public bool IsUsed {get;}

        /// <summary>
        /// A read-only wrapper around _cntUsedString. Having no setter, it is skipped by XML
        /// serialization even without XmlIgnore.
        /// </summary>
        public string CntUsedString
        {
            get { return _cntUsedString; }
        }

        /// <summary>
        /// CntUsed, CntUsedAction and CntUsedTransition are three independent counters; setting one
        /// does not recompute the others.
        /// </summary>
        [XmlIgnore]
        public int CntUsed
        {
            get { return _cntUsed; }
            set { _cntUsed = value; }
        }

        [XmlIgnore]
        public int CntUsedAction
        {
            get { return _cntUsedAction; }
            set { _cntUsedAction = value; }
        }

        [XmlIgnore]
        public int CntUsedTransition
        {
            get { return _cntUsedTransition; }
            set { _cntUsedTransition = value; }
        }

        [XmlIgnore]
        public string WriteValueString
        {
            get { return _writeValueString; }
            set { _writeValueString = value; }
        }

        [XmlIgnore]
        public bool BoolHighMarkerVisible
        {
            get { return _boolHighMarkerVisible; }
            set { _boolHighMarkerVisible = value; }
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

      
        public bool IsButton
        {
            // True only for OutputBool and InputBool. A symbol of type InputBool gives true, and
            // any other SymbolType gives false; the value is recomputed from SymbolType on each
            // read.
            get { return (SymbolType == SymbolTypeEnum.OutputBool || SymbolType == SymbolTypeEnum.InputBool); }
        }

        /// <summary>
        /// IsNC and UseNegatedSignal only expose their fields; there is no setter here.
        /// </summary>
        public bool IsNC
        {
            get { return _IsNC; }
        }
        public bool UseNegatedSignal
        {
            get { return _useNegatedSignal; }
        }

        /// <summary>
        /// Symbol comment
        /// </summary>
        public string Comment
        {
            get { return _comment; }
            set
            {
                _comment = value;
               
            }
        }

       
        public string Flags
        {
            get { return _flags; }
            set { _flags = value; }
        }
       
        public SymbolDataType DataType
        {
            get { return _dataType; }
            set { _dataType = value; }
        }

        /// <summary>
        /// Symbol type     Input     Output    
        /// </summary>
        public SymbolTypeEnum SymbolType
        {
            get { return _symbolType; }
            set { _symbolType = value; }
        }


        /// <summary>
        /// n byte or words 1 bit ---
        /// </summary>
        public int SizeBit
        {
          // Returns _size unchanged, and this value feeds DbAddr below.
          get { return _size; }
         
        }

        /// <summary>
        /// DB Addresses  Byte.Bit
        /// </summary>
        public int DbByteAddr
        {
            // DbByteAddr and DbBitAddr are saved, unlike PlcByteAddr and PlcBitAddr above, which
            // are excluded from XML.
            get { return _dbByteAddr; }
            set { _dbByteAddr = value; }
        }

        /// <summary>
        /// DB Addresses  Byte.Bit
        /// </summary>
        public int DbBitAddr
        {
            get { return _dbBitAddr; }
            set { _dbBitAddr = value; }
        }
        
        [XmlIgnore]
        public string PinInformation
        {
            get { return _pinInformation; }
            set { _pinInformation = value; }
        }

        /// <summary>
        /// Rebuilt on every read by passing DbByteAddr, DbBitAddr and SizeBit to S7Util.DB, so it
        /// always reflects the current values of those three.
        /// </summary>
        [XmlIgnore]
        public string DbAddr => S7Util.DB(DbByteAddr, DbBitAddr, SizeBit);

        #endregion
    }
}
