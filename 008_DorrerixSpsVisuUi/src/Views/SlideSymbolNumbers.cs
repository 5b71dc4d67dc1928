/*
 * Internal enum giving two slide symbols consecutive numbers starting at 10000.
 */
namespace Dorrerix.SpsVisu.Ui.Views
{
    /// <summary>
    ///     Symbol-Nummern
    ///     (ProjectEditor)
    /// </summary>
    internal enum SlideSymbolNumbers
    {
        SlideSymbol0 = 10000,

        SlideSymbol1 = 10001
    }
}
