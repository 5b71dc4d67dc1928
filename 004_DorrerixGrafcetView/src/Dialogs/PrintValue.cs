/*
 * Holds a length in millimetres, converted to view pixels through one shared per-millimetre
 * factor.
 */
namespace Dorrerix.Grafcet.View.Dialogs
{
    public class PrintValue
    {
        /// <summary>
        /// With a factor of 4, setting 20 pixels stores Mm 5.
        /// </summary>
        public double ViewPixel { get => Mm * PixelEachMm; set => Mm = value / PixelEachMm; }
        public double Mm { get; set; }
        public double hInch { get; set; }
        public static double PixelEachMm;
    }
}
