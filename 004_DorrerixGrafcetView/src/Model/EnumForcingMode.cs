/*
 * Three forcing modes with fixed values: Set is 0, Reset 1 and Freeze 2.
 */
namespace Dorrerix.Grafcet.View.Model
{
    public enum EnumForcingMode
    {
        Set = 0,
        Reset = 1,
        Freeze = 2,
    }
}
