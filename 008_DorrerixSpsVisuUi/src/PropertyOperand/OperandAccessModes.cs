/*
 * Three access modes; None, value 0, is the default.
 */
namespace Dorrerix.SpsVisu.Ui.PropertyOperand
{
    public enum OperandAccessModes
    {
        None,
        Read,
        Write
    }
}
