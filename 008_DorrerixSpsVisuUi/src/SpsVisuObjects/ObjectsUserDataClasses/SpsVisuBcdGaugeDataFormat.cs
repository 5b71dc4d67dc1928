/*
 * Three data formats valued 100, 110 and 120, each Description equal to its name; the default 0
 * matches none.
 */
using System.ComponentModel;


namespace Dorrerix.SpsVisu.Ui.SpsVisuObjects.ObjectsUserDataClasses
{
    public enum SpsVisuBcdGaugeDataFormat
    {
        [Description("BcdGaugeDataFormatBcd")]
        BcdGaugeDataFormatBcd = 100,
        [Description("BcdGaugeDataFormatHex")]
        BcdGaugeDataFormatHex = 110,
        [Description("BcdGaugeDataFormatDec")]
        BcdGaugeDataFormatDec = 120
    }
}
