/*
 * Stores the options of a search-and-replace. These are the search and replace patterns, the flags
 * CurrentPage and OnlySelected, the flags MatchCase and MatchWholeWord, one flag each for
 * comments, transitions, actions and action conditions, and OnlyLookForMatchCount. The
 * OnSettingsChanged event passes the sender and the name of the changed property, so a listener
 * can tell which single option changed.
 */
namespace Dorrerix.Grafcet.View.Dialogs
{
    using System.Windows;

    using Dorrerix.Grafcet.View.Mvvm;
    using Dorrerix.Utils;

    public class SearchAndReplaceSettings : GrafcetModelBase
    {
        #region Fields

        private string _searchPattern;

        private string _replacePattern;

        private bool _currentPage;

        private bool _onlySelected;

        private bool _matchCase;

        private bool _matchWholeWord;

        private bool _searchComments;

        private bool _searchTransitions;

        private bool _searchActions;

        private bool _searchActionConditions;

        private bool _onlyLookForMatchCount;

        #endregion

        #region Delegates

        /// <summary>
        /// Handlers receive the changed property's name as a plain string. Renaming a property
        /// therefore means updating any handler that compares against the old name.
        /// </summary>
        public delegate void SettingsChangedEventhandler(object source, string properyNameChanged);

        #endregion

        #region Public Events

        public event SettingsChangedEventhandler OnSettingsChanged;

        #endregion

        #region Public Properties

        public bool OnlyLookForMatchCount { get; set; }

        public string SearchPattern { get; set; }

        public string ReplacePattern { get; set; }

        public bool CurrentPage { get; set; }

        public bool OnlySelected { get; set; }

        public bool MatchCase { get; set; }

        public bool MatchWholeWord { get; set; }

        public bool SearchComments { get; set; }

        public bool SearchTransitions { get; set; }

        public bool SearchActions { get; set; }

        public bool SearchActionConditions { get; set; }

        #endregion
    }
}
