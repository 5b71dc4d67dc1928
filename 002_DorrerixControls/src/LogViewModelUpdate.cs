using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using Dorrerix.Utils;

namespace Dorrerix.Controls
{
    /// <summary>
    ///     Viewmodel for LogView.xaml: taking over new log entries and filtering them.
    /// </summary>
    public partial class LogViewModel
    {
        /// <summary>
        ///     Line break, used in the clipboard error text.
        /// </summary>
        public static string CL = Environment.NewLine;

        /// <summary>
        ///     WPF binding errors (logged by BindingErrorTraceListener) start with this text.
        /// </summary>
        private const string BindingErrorSource = "System.Windows.Data";

        /// <summary>
        ///     What LogCollection was built from the last time: entry count, filter and mode.
        /// </summary>
        private int filteredCount = -1;

        private string filteredFilter;

        private bool filteredOnlyBindingErrors;

        protected void OnPropertyChanged(string propertyName)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        ///     Builds LogCollection from AllLogStrings: the entries that contain the filter (case is
        ///     ignored) and, while ShowOnlyBindingErrors is set, only binding errors. Without
        ///     forceUpdate the list is only built again when entries, filter or mode have changed.
        /// </summary>
        public void UpdateFilteredList(bool forceUpdate)
        {
            this.FilterUpperCase = (this.Filter ?? string.Empty).ToUpperInvariant();
            var count = this.AllLogStrings?.Count ?? 0;

            if (!forceUpdate && count == this.filteredCount && this.FilterUpperCase == this.filteredFilter && this.ShowOnlyBindingErrors == this.filteredOnlyBindingErrors)
                return;

            this.filteredCount = count;
            this.filteredFilter = this.FilterUpperCase;
            this.filteredOnlyBindingErrors = this.ShowOnlyBindingErrors;

            var list = new ObservableCollection<LogItem>();
            if (this.AllLogStrings != null)
            {
                foreach (var item in this.AllLogStrings)
                {
                    var message = item.Message ?? string.Empty;
                    if (this.ShowOnlyBindingErrors && !message.Contains(BindingErrorSource))
                        continue;

                    if (message.ToUpperInvariant().Contains(this.FilterUpperCase))
                        list.Add(item);
                }
            }

            this.LogCollection = list;
        }

        /// <summary>
        ///     Takes the new messages of the logger (at most 1000 per tick) into the full log and
        ///     updates the shown list.
        /// </summary>
        private void ColtrolLogCollectionUpdateTimerELapsed(object sender, EventArgs e)
        {
            if (this.AllLogStrings == null)
                this.AllLogStrings = new ObservableCollection<LogItem>();

            for (var i = 0; i < 1000; i++)
            {
                var message = LoggerU.GetNewLogStrings();
                if (string.IsNullOrEmpty(message))
                    break;

                this.AllLogStrings.Add(new LogItem { Message = message });
            }

            this.UpdateFilteredList(false);
        }
    }
}
