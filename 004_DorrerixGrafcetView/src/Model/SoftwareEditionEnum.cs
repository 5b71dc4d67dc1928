/*
 * Demo to Pro are fixed at 0 to 3, and Basic, Extended and Reference continue as 4, 5 and 6.
 */
namespace Dorrerix.Grafcet.View.Model
{
    public enum SoftwareEditionEnum
    {
        Demo = 0,
        Starter = 1,
        Standard = 2,
        Pro = 3,
        Basic,
        Extended,
        Reference,
    }

}
