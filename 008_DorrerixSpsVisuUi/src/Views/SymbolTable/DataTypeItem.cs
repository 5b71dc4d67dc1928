/*
 * Serializable record pairing a data type's display string with its .NET Type and a bit size. The
 * three fields are independent, so nothing here keeps SizeOfBits or DataTypeString consistent with
 * DataType.
 */
using System;

namespace Dorrerix.SpsVisu.Ui.Views.SymbolTable
{
    [Serializable()]
    public class DataTypeItem
    {
        private string _dataTypeString;
        private Type _dataType;
        private int _sizeOfBits;

        public string DataTypeString
        {
            get { return _dataTypeString; }
            set { _dataTypeString = value; }
        }

        public Type DataType
        {
            get { return _dataType; }
            set { _dataType = value; }
        }

        public int SizeOfBits
        {
            get { return _sizeOfBits; }
            set { _sizeOfBits = value; }
        }
    }
}
