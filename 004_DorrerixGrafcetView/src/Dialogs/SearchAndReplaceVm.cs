/*
 * Backs a search-and-replace view. It holds a SearchAndReplaceSettings, the match count CntMatches
 * and the selection state CntSelected and NothingSelected, with a DispatcherTimer and an
 * _isSearching flag kept alongside.
 */
namespace Dorrerix.Grafcet.View.Dialogs
{
    using System.Windows;
    using System.Windows.Threading;

    using Dorrerix.Grafcet.View.Business;
    using Dorrerix.Grafcet.View.Canvas;
    using Dorrerix.Grafcet.View.Model;
    using Dorrerix.Mvvm;
    using Dorrerix.Utils;

    public class SearchAndReplaceVm : DorrerixViewModelBase
    {
        #region Fields

        private SearchAndReplaceSettings _settings;

        private int _cntMatches;

        /// <summary>
        /// A DispatcherTimer raises Tick on the dispatcher thread it was created on, so a tick
        /// handler may touch WPF objects directly.
        /// </summary>
        private DispatcherTimer _searchTimer;

        private bool _isSearching;

        /// <summary>
        /// Being readonly, it can be assigned only in an initializer or constructor and keeps that
        /// text for the object's lifetime.
        /// </summary>
        private readonly string _initialText;

        private int _cntSelected;

        private bool _nothingSelected;

        #endregion

        #region Public Properties

        public LanguageManager L { get; }

        public SearchAndReplaceSettings Settings { get; set; }

        public int CntMatches { get; set; }

        public int CntSelected { get; set; }

        public bool NothingSelected { get; set; }

        #endregion
    }
}
