/*
 * Serializable description of one PLC operand: its operand type, data block number, byte and bit
 * address, size in bits, .NET data type, symbol comment and whether its syntax is English. The
 * device-specific operand classes derive from it and add their operand strings.
 */
using System;

namespace Dorrerix.SpsVisu.Ui.PlcOperandsAndDevices
{
    [Serializable]
    public class PlcOperandBase
    {

        /// <summary>
        /// A byte, so values run from 0 to 255; SizeBits has the same range.
        /// </summary>
        private byte _bitAddress;
        public byte BitAddress { get { return _bitAddress; } set { _bitAddress = value; } }

        private int _byteAddress;
        public int ByteAddress { get { return _byteAddress; } set { _byteAddress = value; } }

        private int _dataBlockNumber;
        public int DataBlockNumber { get { return _dataBlockNumber; } set { _dataBlockNumber = value; } }

        private byte _sizeBits;
        public byte SizeBits { get { return _sizeBits; } set { _sizeBits = value; } }

        private PlcOperandTypes _operandType;
        public PlcOperandTypes OperandType { get { return _operandType; } set { _operandType = value; } }

        private Type _dataTypeOfOperand;
        public Type DataTypeOfOperand { get { return _dataTypeOfOperand; } set { _dataTypeOfOperand = value; } }

        private string _symbolComment;
        public string SymbolComment { get { return _symbolComment; } set { _symbolComment = value; } }

        private bool _syntaxIsSetToEnglish;
        public bool SyntaxIsSetToEnglish { get { return _syntaxIsSetToEnglish; } set { _syntaxIsSetToEnglish = value; } }

    }
}
