/*
 * Plain record pairing an error string with the description and Guid of the SpsVisuObject it
 * concerns. Unlike DataTypeItem and PlcDeviceItem, it is not marked Serializable.
 */
using System;

namespace Dorrerix.SpsVisu.Ui.Views.SymbolTable
{
    public class SymbolErrorInfo
    {
        private string _errorStr;
        private string _spsVisuObjectDescription;
        private Guid _spsVisuObjectGuid;

        public string ErrorStr
        {
            get { return _errorStr; }
            set { _errorStr = value; }
        }

        public string SpsVisuObjectDescription
        {
            get { return _spsVisuObjectDescription; }
            set { _spsVisuObjectDescription = value; }
        }

        public Guid SpsVisuObjectGuid
        {
            get { return _spsVisuObjectGuid; }
            set { _spsVisuObjectGuid = value; }
        }
    }
}
