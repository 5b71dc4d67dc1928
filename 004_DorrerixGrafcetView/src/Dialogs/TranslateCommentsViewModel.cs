/*
 * Holds the state for translating a set of comments from one language to another. This is a
 * Translator held as GoogleTranslater, source and target language strings, the selected comments
 * as a GrafcetItemPropertiesCollection, an internet availability flag and an int progress value.
 * TranslateCommand is get-only, so its instance can come only from a constructor or initializer.
 */
namespace Dorrerix.Grafcet.View.Dialogs
{
    using System.ComponentModel;
    using System.Windows.Input;
    using System.Xml.Serialization;

    using Dorrerix.Grafcet.View.Business;
    using Dorrerix.Grafcet.View.Internet;
    using Dorrerix.Grafcet.View.Mvvm;
    using Dorrerix.Mvvm;
    using Dorrerix.Utils;

    public class TranslateCommentsViewModel : DorrerixViewModelBase, INotifyPropertyChanged
    {
        #region Fields

        private Translator _googleTranslater;

        private string _sourceLanguage;

        private string _targetLanguage;

        private bool _isInternetAvailable;

        private GrafcetItemPropertiesCollection _selectedComments;

        private int _translationProgress;

        private bool _isInitialized;

        private ICommand _translateCommand;

        #endregion

        #region Public Events

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion

        #region Public Properties

        public LanguageManager L { get; }

        /// <summary>
        /// TranslationProgress is an int whose scale is not fixed here, so a bound progress bar's
        /// Maximum has to match whatever code writes it.
        /// </summary>
        public int TranslationProgress { get; set; }

        public GrafcetItemPropertiesCollection SelectedComments { get; set; }

        public bool IsInternetAvailable { get; set; }

        public Translator GoogleTranslater { get; set; }

        public string SourceLanguage { get; set; }

        public string TargetLanguage { get; set; }

        /// <summary>
        /// Gets the translate command.
        /// </summary>
        public ICommand TranslateCommand { get; }

        #endregion
    }
}
