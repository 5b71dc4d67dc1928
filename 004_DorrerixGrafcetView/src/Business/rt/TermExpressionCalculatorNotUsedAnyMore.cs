/*
 * Holds only private state: an NCalc Expression field and a separate Expression property, item
 * properties, symbols, two byte ranges, three Regex fields and two strings, with no constructor or
 * methods.
 */
using System.Text.RegularExpressions;
using NCalc;
using Dorrerix.Grafcet.View.Model;
namespace Dorrerix.Grafcet.View.Business.rt
{
    /// <summary>
    /// Not used any more.
    /// </summary>
    public class TermExpressionCalculatorNotUsedAnyMore
    {
        private Expression _termCalculator;
        private GrafcetItemProperties topLevelProperties;
        private GrafcetItemPropertiesCollection _transitionLevelProperties;
        private SymbolItemCollection _symbols;
        private ByteRange _allMonitorBytes;
        private ByteRange _grafcetDeviceMonitorBytes;
        private Regex _repRegex;
        private Regex _spsRegex;
        private Regex _gfcRegex;
        private string _terms;
        private string _termsError;

        /// <summary>
        /// An auto-property with its own hidden backing field; setting it does not change
        /// _termCalculator.
        /// </summary>
        private Expression TermCalculator { get; set; }
    }
}
