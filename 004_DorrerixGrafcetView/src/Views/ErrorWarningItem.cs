/*
 * Data for one row of the error and warning list, plus a collection that keeps separate warning
 * and error counts.
 */
using Dorrerix.Grafcet.View.Model;

using System.Collections.ObjectModel;
using System.ComponentModel;

namespace Dorrerix.Grafcet.View.Views
{
    /// <summary>
    /// Plain holder. IsError and IsWarning are computed from ErrorWarning on each read, so they
    /// need no storage of their own and can't disagree with it.
    /// </summary>
    public class ErrorWarningItem
    {
        private ErrorWarningEnum errorWarning;
        private string errorWarningString;
        private string grafcetPage;
        private GrafcetItemProperties grafcetItem;
        private string grafcetItemDetails;
        private bool isIgnored;

        public ErrorWarningEnum ErrorWarning
        {
            get => errorWarning;
            set => errorWarning = value;
        }

        public string ErrorWarningString
        {
            get => errorWarningString;
            set => errorWarningString = value;
        }

        public string GrafcetPage
        {
            get => grafcetPage;
            set => grafcetPage = value;
        }

        public GrafcetItemProperties GrafcetItem
        {
            get => grafcetItem;
            set => grafcetItem = value;
        }

        public string GrafcetItemDetails
        {
            get => grafcetItemDetails;
            set => grafcetItemDetails = value;
        }

        /// <summary>
        /// IsIgnored is written by ErrorAndWarningsViewModel.Filter from its ignored list.
        /// </summary>
        public bool IsIgnored { get => isIgnored; set => isIgnored = value; }
        public bool IsError { get => ErrorWarning == ErrorWarningEnum.Error; }
        public bool IsWarning { get => ErrorWarning == ErrorWarningEnum.Warning; }
    }

    /// <summary>
    /// The counts are stored values set by callers. Adding or removing items leaves them unchanged,
    /// so a list holding three errors reports 0 until NumberOfErrors is set.
    /// </summary>
    public class ErrorWarningItemCollection : ObservableCollection<ErrorWarningItem>, INotifyPropertyChanged
    {
        private int numberOfWarnings;
        private int numberOfErrors;

        public int NumberOfWarnings { get => numberOfWarnings; set => numberOfWarnings = value; }
        public int NumberOfErrors { get => numberOfErrors; set => numberOfErrors = value; }
    }
}
