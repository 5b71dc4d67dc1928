/*
 * Two enums: operand kinds with UnKnown as default 0, and sort priorities where Input's 100 down
 * to S5Counter's 95 follow the same order and UnKnown is 0.
 */
using System;

namespace Dorrerix.SpsVisu.Ui.PlcOperandsAndDevices
{
    [Serializable]
    public enum PlcOperandTypes
    {
        UnKnown,
        Input,
        Output,
        Flag,
        DataBlockData,
        S5Timer,
        S5Counter
    }

    public enum PlcOperandTypesSortPrior
    {
        Input = 100,
        Output = 99,
        Flag = 98,
        DataBlockData = 97,
        S5Timer = 96,
        S5Counter = 95,
        UnKnown = 0
    }
}
