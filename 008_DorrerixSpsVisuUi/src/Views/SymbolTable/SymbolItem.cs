using GalaSoft.MvvmLight.Command;
using Dorrerix.SpsVisu.Ui.PlcOperandsAndDevices;
using Dorrerix.SpsVisu.Ui.SpsVisuObjects.ObjectSpecificClasses;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Controls;
using System.Linq;
using System.Windows;

using System.Timers;   
using ActiproSoftware.Windows.Controls.Docking;
using ActiproSoftware.Windows.Controls.Grids;

using sys = System;
using ucoll = GalaSoft.MvvmLight.Command;
using Dorrerix.SpsVisu.Ui.SpsVisuObjects;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Dorrerix.SpsVisu.Ui.Views.SymbolTable
{
    [Serializable()]
    public partial class SymbolItem : ISerializable, INotifyPropertyChanged
    {
        // Connection to its viewmodel
        private SymbolTableViewModel _usedViewModel;

        // Used to smartly deal with the entries of the property datagrid!
        // This means there must be a trigger to task only one time!
        public Dictionary<string, bool> PropertyChangedProgrammaticallyDictionary =
                new Dictionary<string, bool>();

        /// <summary>
        /// Every setter below only stores the value; it does not raise PropertyChanged, even though
        /// the class implements INotifyPropertyChanged.
        /// </summary>
        private string _symbolStr;
        private string _deviceStr;

        // This is the PLC device which is connected to this symbol, and should not be cloned
        // from this place!
        private PlcDeviceItem _plcDevice;

        // This is the selected PLC device inside the data grid rows
        // which is connected to this symbol, and should not be cloned
        // from this place!
        private PlcDeviceItem _selectedPlcDeviceItem;

        // This is the PLC PlcOperandBase type, which is connected to this symbol.
        // This must not be a PlcOperand, it is the base type of PlcOperand
        private PlcOperandBase _operand;

        // This is the PLC operand adress, read only!
        private string _operandStr;

        // This is the data type as a string, read only!
        private string _dataTypeStr;

        // Only the bool type can have more than one data type, all others have a fix data
        // which is then read only.
        // This is the data type, which is connected to this symbol, but an item of this type and that is
        // the only one which is selected from the global collection of data type items!
        private DataTypeItem _selectedDataTypeItem;

        // This is the selected data type of the specific PlcOperandBase type data grid row
        private DataTypeItem _selectedDataType;

        // Contains all possible dada types of the PLC operand type
        private DataTypeItemCollection _dataTypes;

        private string _commentStr;
        private string _cSharpAccessStr;

        public string SymbolStr
        {
            get { return _symbolStr; }
            set { _symbolStr = value; }
        }

        public string DeviceStr
        {
            get { return _deviceStr; }
            set { _deviceStr = value; }
        }

        public PlcDeviceItem SelectedPlcDeviceItem
        {
            get { return _selectedPlcDeviceItem; }
            set { _selectedPlcDeviceItem = value; }
        }

        /// <summary>
        /// This is the PLC operand adress of type PlcOperandBase type, which is connected to this symbol.
        /// </summary>
        public PlcOperandBase Operand
        {
            get { return _operand; }
            set { _operand = value; }
        }

        public string OperandStr
        {
            get { return _operandStr; }
            set { _operandStr = value; }
        }

        public string DataTypeStr
        {
            get { return _dataTypeStr; }
            set { _dataTypeStr = value; }
        }

        /// <summary>
        /// This is the selected data type item, which is connected to this symbol, but an item of this type is not!
        /// The type in this item is the same, but the collection id of this item does not fit.
        /// </summary>
        public DataTypeItem SelectedDataTypeItem
        {
            get { return _selectedDataTypeItem; }
            set { _selectedDataTypeItem = value; }
        }

        public DataTypeItemCollection DataTypes
        {
            get { return _dataTypes; }
            set { _dataTypes = value; }
        }

        public string CommentStr
        {
            get { return _commentStr; }
            set { _commentStr = value; }
        }

        public string CSharpAccessStr
        {
            get { return _cSharpAccessStr; }
            set { _cSharpAccessStr = value; }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Serializes the texts of the symbol row (not the operand, device and data-type objects).
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue(nameof(SymbolStr), _symbolStr);
            info.AddValue(nameof(DeviceStr), _deviceStr);
            info.AddValue(nameof(OperandStr), _operandStr);
            info.AddValue(nameof(DataTypeStr), _dataTypeStr);
            info.AddValue(nameof(CommentStr), _commentStr);
            info.AddValue(nameof(CSharpAccessStr), _cSharpAccessStr);
        }
    }
}
