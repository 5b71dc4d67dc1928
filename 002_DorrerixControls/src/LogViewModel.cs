using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;
using System.Windows.Threading;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using Dorrerix.Controls.Properties;
using Dorrerix.Utils;

#pragma warning disable 1591

namespace Dorrerix.Controls
{
    /// <summary>
    ///     Viewmodel for LogView.xaml
    /// </summary>
    public partial class LogViewModel : ViewModelBase, INotifyPropertyChanged
    {
        #region Public Properties

        public bool ShowOnlyBindingErrors { get; set; }

        /// <summary>
        ///     The filter, can be not uppercase
        /// </summary>
        public string Filter { get; set; }

        /// <summary>
        ///     The uppercase filter; when empty filter = uppercase filter when (invariant culture) converted to uppercase.
        /// </summary>
        public string FilterUpperCase { get; set; }

        #endregion

        #region Initialize / Control

        /// <summary>
        ///     Initializes a new instance of the <see cref="LogViewModel" /> class.
        /// </summary>
        public LogViewModel()
        {
            // The timer fires every 100 ms on the dispatcher thread.
            this.updateTimer = new DispatcherTimer();
            this.updateTimer.Interval = TimeSpan.FromMilliseconds(100);
            this.updateTimer.Tick += this.ColtrolLogCollectionUpdateTimerELapsed;
            this.updateTimer.Start();
        }


        public LogView View { get; set; }

        #endregion

        #region Actions

        /// <summary>
        ///     Clears the log
        /// </summary>
        private void ClearTableCommandAction()
        {
            // Nothing happens while the full log is null.
            if (this.AllLogStrings == null)
                return;

            this.AllLogStrings.Clear();

            // After clearing, the filtered list is rebuilt with a forced refresh.
            this.UpdateFilteredList(true);
        }

        /// <summary>
        ///     Copy complete log to the clipboard
        /// </summary>
        private void CopyToClipboardAction()
        {
            try
            {
                var stringb = new System.Text.StringBuilder();

                // Walks the full log from last to first, so the newest entry comes first on the
                // clipboard, if new entries are appended.
                for (var i = this.AllLogStrings.Count - 1; i >= 0; i--)
                    stringb.AppendLine(this.AllLogStrings[i].Message);

                // The clipboard can fail when another process holds it open; the catch below
                // reports that in a message box.
                Clipboard.SetText(stringb.ToString());
            }
            catch (Exception e)
            {
                MessageBox.Show(string.Format(DorrerixResources.YourMessageWasNotOnClipboard, LogViewModel.CL, e.ToString()));
            }
        }

        #endregion

        #region Handle the update of new log entries

        private readonly DispatcherTimer updateTimer;

        #region Observable properties of this view controll

        /// <summary>
        /// The unfiltered log; LogCollection holds the filtered subset shown in the list.
        /// </summary>
        public ObservableCollection<LogItem> AllLogStrings { get; set; }

        /// <summary>
        /// Replacing the whole collection raises a change notice so the ListBox rebinds to it.
        /// </summary>
        public ObservableCollection<LogItem> LogCollection
        {
            get => this.logCollection;
            set
            {
                this.logCollection = value;
                this.OnPropertyChanged(nameof(this.LogCollection)); // Notify for data binding that the list changed
            }
        }

        private ObservableCollection<LogItem> logCollection; // Filtered List of currently shown list

        /// <summary>
        ///     Any change of the list of log entries is indicated by this event.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        #endregion

        #endregion

        #region Local Filter

        private ICommand clearTableCommand;

        private ICommand copyToClipboardCommand;

        /// <summary>
        ///     Command to clear the log.
        /// </summary>
        public ICommand ClearTableCommand => this.clearTableCommand ?? (this.clearTableCommand = new RelayCommand(this.ClearTableCommandAction));

        /// <summary>
        ///     Copy log to clipboard
        /// </summary>
        public ICommand CopyToClipboardCommand => this.copyToClipboardCommand ?? (this.copyToClipboardCommand = new RelayCommand(this.CopyToClipboardAction));

        /// <summary>
        ///     Provides the language definitions
        /// </summary>
        private LanguageManager languageManager;

        /// <summary>
        ///     Provides the language definitions
        /// </summary>
        public LanguageManager LanguageManager
        {
            get { return this.languageManager; }

            // The first manager is stored as is. A later one with a different active language
            // triggers a language update and clears the log; one with the same language is simply
            // stored.
            set
            {
                if (this.languageManager == null)
                {
                    this.languageManager = value;
                }
                else
                {
                    // Compares with the value being set, so a null value throws here once a
                    // manager is already present.
                    if (!this.languageManager.ActiveLanguage.Equals(value.ActiveLanguage))
                    {
                        this.languageManager = value;
                        this.languageManager.UpdateLanguage();
                        this.ClearTableCommandAction();
                    }
                    else
                    {
                        this.languageManager = value;
                    }
                }
            }
        }

        #endregion
    }
}
