using System;
using Dorrerix.SpsVisu.Ui.PropertyOperand;
using Dorrerix.SpsVisu.Ui.SpsVisuObjects;
using Dorrerix.SpsVisu.Ui.Views.SymbolTable;

namespace Dorrerix.SpsVisu.Ui.PlcOperandsAndDevices
{
    /// <summary>
    /// Marked serializable, so every field of a derived device is part of a binary save unless it
    /// is marked NonSerialized. That includes the hidden backing fields of auto-properties.
    /// </summary>
    [Serializable]
    public abstract class PlcDeviceBase
    {
        private PlcDeviceTypes _plcDeviceType;
        /// <summary>
        /// Virtual with default None. Each concrete device overrides it with its own type as the
        /// starting value.
        /// </summary>
        public virtual PlcDeviceTypes PlcDeviceType { get; set; } = PlcDeviceTypes.None;

        /// <summary>
        /// Each device exposes its own typed store data through this base view, so code holding
        /// only a PlcDeviceBase still reaches it.
        /// </summary>
        public abstract PlcDeviceStoreDataBase PlcDeviceStoreDataBase { get; }

        /// <summary>
        /// Plain flags without locking or change notification. A new device starts unused, disabled
        /// and unconnected.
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
        /// C# requires every out parameter to be assigned on every path, so callers get defined
        /// values even when false is returned.
        /// </summary>
        public abstract bool TryParse(string operandStr, out string formattedOperandStr, out bool isSymbol, out PlcOperandBase plcOperandBase, out string errorStr);
        public abstract int GetMaxByteAddressOfOperand(PlcOperandBase plcOperand);
        public abstract int GetMaxByteAddressOfOperand(PlcOperandTypes operandType, int sizeBits);

        public abstract bool GetSymbolFromPlcOperand(PlcOperandBase plcOperand, out string symbolOfPlcOperand,
            out PlcOperandBase plcOperandFromSymbolTable);

        public abstract bool PlcOperandTypeIsAvailable(PlcOperandTypes givenType);

        public abstract bool GetPlcOperandWithTypeAndBitSize(PlcOperandTypes givenType, int givenSizeOfBits, out PlcOperandBase foundPlcOperandBase);
        public abstract bool GetFirstPlcOperandTypeWithBitSize(int givenSizeOfBits, out PlcOperandTypes foundOperandType);

        public abstract bool GetNextOperandOfTypeNotInSymbolTable(out string formattedOpStr, out PlcOperandBase nextOperand, out string errorStr, PlcOperandTypes givenType,
            int givenSizeBits, int givenStartByteAddress, int givenStartBitAddress, int givenDataBlockNumber, bool syntaxLanguageIsEnglish);

        public abstract void GetDummyPlcOperandOfDevice(out PlcOperandBase dummyPlcOperand);

        public abstract bool GetFormattedOperandString(out string formattedOpStr, PlcOperandBase givenOperand);

        public abstract bool GetFormattedOperandStrWithoutSymbol(out string formattedOperandStrWithoutSymbol,
            PropertyOperandBase propertyOperandBase);

        public abstract bool IsGivenOperandValidInDevice(PlcOperandBase plcOperand);

        public abstract bool InsertSymbol(SymbolItem newSymbolItem, out string errorStr);

        public abstract bool RemoveSymbol(SymbolItem removeSymbolItem, out string errorStr);

        public abstract bool RemoveAllSymbols(out string errorStr);

        public abstract bool GetPlcOperandFromSymbol(string symbol, out PlcOperandBase plcOperandOfSymbol);

        public abstract bool IsSymbolAlreadyInUse(string symbol);
        public abstract bool CopyOperandData(PlcOperandBase sourceOperand, out PlcOperandBase destOperand);

        public abstract bool SetNewTypeFromOperandInSymbolTable(string symbol, Type newTypeOfOperand);

        public abstract bool SetNewCommentOfSymbol(SymbolItem symbolItem, string newComment);

        /// <summary>
        /// Requests are only queued here. The Execute methods below move them into or out of the
        /// run-cycle lists.
        /// </summary>
        public abstract bool InsertPropertyOperandToAddList(PropertyOperandBase givenPropertyOperand, SpsVisuObject parentSpsVisuObject);
        public abstract bool InsertReadPropertyOperandToRemoveList(PropertyOperandBase givenPropertyOperand, SpsVisuObject parentSpsVisuObject);

        public abstract void ExecuteAddingToRunCycleReadList();

        public abstract void ExecuteAddingToRunCycleWriteList();

        public abstract void ExecuteRemovingFromRunCycleReadList();

        public abstract bool ExecuteRunCycleRead(out string errorStr);

        public abstract bool ExecuteRunCycleWrite(out string errorStr);

        public abstract string EstablishCommunicationWithDevice();

        public abstract string StopCommunicationWithDevice();

        public abstract string ShowShortInfoAboutDevice();


    }
}
