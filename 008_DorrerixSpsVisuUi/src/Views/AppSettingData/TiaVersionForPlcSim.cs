/*
 * Selectable version values numbered consecutively from 0, where TiaUniversal is the default 0.
 */
namespace Dorrerix.SpsVisu.Ui.Views.AppSettingData
{
    public enum TiaVersionForPlcSim
    {
        TiaUniversal = 0,
        TiaV13 = 1,
        TiaV14 = 2,
        TiaV15 = 3,
        TiaV16 = 4,
        TiaV17 = 5,
        TiaV18 = 6,
        TiaV19 = 7
    }
}
