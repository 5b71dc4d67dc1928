/*
 * Pairs a property operand with the visu object it belongs to; both stay null until assigned.
 */
using Dorrerix.SpsVisu.Ui.PropertyOperand;
using Dorrerix.SpsVisu.Ui.SpsVisuObjects;

namespace Dorrerix.SpsVisu.Ui.PlcOperandsAndDevices
{
    public class PropertyOperandWithParentObject
    {
        public PropertyOperandBase PropertyOperand;
        public SpsVisuObject ParentSpsVisuObject;
    }
}
