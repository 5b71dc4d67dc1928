using System;
using System.ComponentModel;

namespace Dorrerix.SpsVisu.Ui.Localize
{
    /// <summary>
    /// AllowMultiple is false, so a member can carry at most one localized description.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Event, AllowMultiple = false)]
    public class LocalizedDescriptionAttributes : DescriptionAttribute
    {
        private string _key;
        private string _culture;
        private bool _isInitialized;

        public LocalizedDescriptionAttributes(string key) : base(key)
        {
            _key = key;
        }

        /// <summary>
        /// Looked up in the language texts on first read and again after the language changed; a key
        /// without a text is shown as it is.
        /// </summary>
        public override string Description
        {
            get
            {
                var texts = LanguageTextsClass.LanguageDictionary;
                if (texts != null && (!_isInitialized || _culture != LanguageTextsClass.SelectedLanguageXmlType))
                {
                    string text;
                    DescriptionValue = texts.TryGetValue(_key, out text) ? text : _key;
                    _culture = LanguageTextsClass.SelectedLanguageXmlType;
                    _isInitialized = true;
                }
                return base.Description;
            }
        }

    }
}
