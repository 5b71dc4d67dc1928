using System.Windows;
using System.Windows.Controls;
using System.Resources;
using System.Xml.Serialization;
using GalaSoft.MvvmLight;

namespace Dorrerix.Utils
{
    public class LanguageManager : ViewModelBase
    {
        #region Columns

        private LanguageDict strings = null;
        /// <summary>
        /// Swapping the dictionary raises no PropertyChanged, so bindings to Str keep the old
        /// instance until they are refreshed.
        /// </summary>
        public LanguageDict Str
        {
            get
            {
                return strings;
            }
            set
            {
                strings = value;
            }
        }
        #endregion // Columns

        /// <summary>
        /// The one language manager shared by all views.
        /// </summary>
        public static LanguageManager Instance { get; } = new LanguageManager();

        /// <summary>
        /// Name of the language shown now ("Deutsch" or "English").
        /// </summary>
        public string ActiveLanguage { get; set; } = "Deutsch";

        /// <summary>
        /// Tells the bindings to Str to read the texts again after a language change.
        /// </summary>
        public void UpdateLanguage()
        {
            RaisePropertyChanged(nameof(Str));
        }
    }
}
