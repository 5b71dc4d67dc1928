/*
 * Static language state shared by the UI: the localized description and display-name attributes
 * look up their keys in LanguageDictionary and look them up again whenever SelectedLanguageXmlType
 * changes.
 */
using System.Collections.Generic;
using System.Resources;
using System.Security.Policy;


namespace Dorrerix.SpsVisu.Ui.Localize
{
    public static class LanguageTextsClass
    {
        public static Dictionary<string, string> LocalizedCategoriesDictionary { get; set; }
        public static Dictionary<string, string> LanguageDictionary { get; set; }

        private static Dictionary<string, string> _localizedCategoriesDictionaryGerman;
        private static Dictionary<string, string> _localizedCategoriesDictionaryEnglish;

        public static string SelectedLanguageXmlType { get; set; }

    }
}
