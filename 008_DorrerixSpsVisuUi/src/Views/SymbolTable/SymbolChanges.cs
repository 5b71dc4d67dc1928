namespace Dorrerix.SpsVisu.Ui.Views.SymbolTable
{
    public enum SymbolChanges
    {
        NewSymbol = 0,

        RemoveSymbol = 1,

        SymbolStringChanged = 2,

        DataTypeChanged = 3,

        OperandChanged = 4,

        /// <summary>
        /// Affects a single item only, unlike DeviceChangedChangeAbsolutOperands, which changes all
        /// absolute operands.
        /// </summary>
        DeviceChangedSingleItem = 5,

        /// <summary>
        /// The Change(=Update) method will change all absolut PLC operands e.g. instead of Q1.0 "I" and setting in
        /// the new device "Q" the complete absolut operand is changed in Q1.0 (stated like symbols changed,
        /// because CSharpCell.Scripting reflect all symbols like instance symbols)
        /// </summary>
        DeviceChangedChangeAbsolutOperands = 6
    }
}
