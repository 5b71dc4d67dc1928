/*
 * Abstract base of the PLC device classes. A derived class must supply its store data and may
 * override the virtual members for parsing and formatting operands, keeping a symbol table,
 * registering property operands for reading and writing, running the read and write cycles, and
 * connecting. Every bool member here returns false, so callers have to check that result before
 * they use any out value. The three status methods return a text rather than a flag.
 */
using System;
using Dorrerix.SpsVisu.Ui.PropertyOperand;
using Dorrerix.SpsVisu.Ui.SpsVisuObjects;
using Dorrerix.SpsVisu.Ui.Views.SymbolTable;

namespace Dorrerix.SpsVisu.Ui.PlcOperandsAndDevices
{
    [Serializable]
    public abstract class PlcDeviceBase
    {
        private PlcDeviceTypes _plcDeviceType;
        /// <summary>
        /// None unless a derived class overrides it; the device classes in this document override
        /// it with their own type as the initial value.
        /// </summary>
        public virtual PlcDeviceTypes PlcDeviceType { get; set; } = PlcDeviceTypes.None;

        /// <summary>
        /// Each derived class returns its own typed store object here.
        /// </summary>
        public abstract PlcDeviceStoreDataBase PlcDeviceStoreDataBase { get; }

        /// <summary>
        /// The flags DeviceIsUsed, DeviceIsEnabled, DeviceConnectionIsEstablished and
        /// AbortEstablishingConnection all start false; this class only stores them.
        /// </summary>
        private bool _deviceIsUsed = false;
        public bool DeviceIsUsed { get { return _deviceIsUsed; } set { _deviceIsUsed = value; } }

        private bool _deviceIsEnabled = false;
        public bool DeviceIsEnabled { get { return _deviceIsEnabled; } set { _deviceIsEnabled = value; } }

        private bool _deviceConnectionIsEstablished = false;
        public bool DeviceConnectionIsEstablished { get { return _deviceConnectionIsEstablished; } set { _deviceConnectionIsEstablished = value; } }

        private bool _abortEstablishingConnection = false;
        public bool AbortEstablishingConnection { get { return _abortEstablishingConnection; } set { _abortEstablishingConnection = value; } }

        /// <summary>
        /// This build holds no driver code for any device: the members below are defaults that
        /// report the device as not available, with every out value set to its empty value.
        /// </summary>
        protected const string DeviceNotAvailableStr = "Device not available: no device code in this build";

        /// <summary>
        /// Default parse fails: formattedOperandStr is empty, isSymbol is false, plcOperandBase is
        /// null and errorStr is DeviceNotAvailableStr.
        /// </summary>
        public virtual bool TryParse(string operandStr, out string formattedOperandStr, out bool isSymbol, out PlcOperandBase plcOperandBase, out string errorStr)
        { formattedOperandStr = ""; isSymbol = false; plcOperandBase = null; errorStr = DeviceNotAvailableStr; return false; }
        /// <summary>
        /// Both overloads report 0 as the highest byte address by default.
        /// </summary>
        public virtual int GetMaxByteAddressOfOperand(PlcOperandBase plcOperand) { return 0; }
        public virtual int GetMaxByteAddressOfOperand(PlcOperandTypes operandType, int sizeBits) { return 0; }

        /// <summary>
        /// Default: empty symbol, null operand from the symbol table, and false.
        /// </summary>
        public virtual bool GetSymbolFromPlcOperand(PlcOperandBase plcOperand, out string symbolOfPlcOperand,
            out PlcOperandBase plcOperandFromSymbolTable)
        { symbolOfPlcOperand = ""; plcOperandFromSymbolTable = null; return false; }

        /// <summary>
        /// No operand type is available by default.
        /// </summary>
        public virtual bool PlcOperandTypeIsAvailable(PlcOperandTypes givenType) { return false; }

        /// <summary>
        /// Default lookup by type and bit size fails with a null operand.
        /// </summary>
        public virtual bool GetPlcOperandWithTypeAndBitSize(PlcOperandTypes givenType, int givenSizeOfBits, out PlcOperandBase foundPlcOperandBase)
        { foundPlcOperandBase = null; return false; }
        /// <summary>
        /// Default reports PlcOperandTypes.UnKnown and false for any bit size.
        /// </summary>
        public virtual bool GetFirstPlcOperandTypeWithBitSize(int givenSizeOfBits, out PlcOperandTypes foundOperandType)
        { foundOperandType = PlcOperandTypes.UnKnown; return false; }

        /// <summary>
        /// Default fails with an empty string, a null operand and DeviceNotAvailableStr, whatever
        /// type, size, start address, data block or syntax language is given.
        /// </summary>
        public virtual bool GetNextOperandOfTypeNotInSymbolTable(out string formattedOpStr, out PlcOperandBase nextOperand, out string errorStr, PlcOperandTypes givenType,
            int givenSizeBits, int givenStartByteAddress, int givenStartBitAddress, int givenDataBlockNumber, bool syntaxLanguageIsEnglish)
        { formattedOpStr = ""; nextOperand = null; errorStr = DeviceNotAvailableStr; return false; }

        /// <summary>
        /// Gives null by default, so callers must handle a device without a dummy operand.
        /// </summary>
        public virtual void GetDummyPlcOperandOfDevice(out PlcOperandBase dummyPlcOperand) { dummyPlcOperand = null; }

        /// <summary>
        /// Both formatting defaults return false with an empty string.
        /// </summary>
        public virtual bool GetFormattedOperandString(out string formattedOpStr, PlcOperandBase givenOperand) { formattedOpStr = ""; return false; }

        public virtual bool GetFormattedOperandStrWithoutSymbol(out string formattedOperandStrWithoutSymbol,
            PropertyOperandBase propertyOperandBase)
        { formattedOperandStrWithoutSymbol = ""; return false; }

        /// <summary>
        /// No operand counts as valid by default.
        /// </summary>
        public virtual bool IsGivenOperandValidInDevice(PlcOperandBase plcOperand) { return false; }

        /// <summary>
        /// All three symbol table edits fail with DeviceNotAvailableStr by default.
        /// </summary>
        public virtual bool InsertSymbol(SymbolItem newSymbolItem, out string errorStr) { errorStr = DeviceNotAvailableStr; return false; }

        public virtual bool RemoveSymbol(SymbolItem removeSymbolItem, out string errorStr) { errorStr = DeviceNotAvailableStr; return false; }

        public virtual bool RemoveAllSymbols(out string errorStr) { errorStr = DeviceNotAvailableStr; return false; }

        /// <summary>
        /// Default symbol lookup fails with a null operand.
        /// </summary>
        public virtual bool GetPlcOperandFromSymbol(string symbol, out PlcOperandBase plcOperandOfSymbol) { plcOperandOfSymbol = null; return false; }

        /// <summary>
        /// Returns false by default, so a name check against a device without an override reports
        /// every symbol as free.
        /// </summary>
        public virtual bool IsSymbolAlreadyInUse(string symbol) { return false; }
        /// <summary>
        /// Default copy fails with a null destination.
        /// </summary>
        public virtual bool CopyOperandData(PlcOperandBase sourceOperand, out PlcOperandBase destOperand) { destOperand = null; return false; }

        /// <summary>
        /// Changing a symbol's type or comment returns false by default.
        /// </summary>
        public virtual bool SetNewTypeFromOperandInSymbolTable(string symbol, Type newTypeOfOperand) { return false; }

        public virtual bool SetNewCommentOfSymbol(SymbolItem symbolItem, string newComment) { return false; }

        /// <summary>
        /// Both list inserts are refused by default, so the operand is not registered with the
        /// device.
        /// </summary>
        public virtual bool InsertPropertyOperandToAddList(PropertyOperandBase givenPropertyOperand, SpsVisuObject parentSpsVisuObject) { return false; }
        public virtual bool InsertReadPropertyOperandToRemoveList(PropertyOperandBase givenPropertyOperand, SpsVisuObject parentSpsVisuObject) { return false; }

        /// <summary>
        /// The three Execute list methods do nothing by default.
        /// </summary>
        public virtual void ExecuteAddingToRunCycleReadList() { }

        public virtual void ExecuteAddingToRunCycleWriteList() { }

        public virtual void ExecuteRemovingFromRunCycleReadList() { }

        /// <summary>
        /// Both cycle defaults fail with errorStr set to DeviceNotAvailableStr.
        /// </summary>
        public virtual bool ExecuteRunCycleRead(out string errorStr) { errorStr = DeviceNotAvailableStr; return false; }

        public virtual bool ExecuteRunCycleWrite(out string errorStr) { errorStr = DeviceNotAvailableStr; return false; }

        /// <summary>
        /// Returns a status text; by default it, StopCommunicationWithDevice and
        /// ShowShortInfoAboutDevice all return DeviceNotAvailableStr.
        /// </summary>
        public virtual string EstablishCommunicationWithDevice() { return DeviceNotAvailableStr; }

        public virtual string StopCommunicationWithDevice() { return DeviceNotAvailableStr; }

        public virtual string ShowShortInfoAboutDevice() { return DeviceNotAvailableStr; }


    }
}
