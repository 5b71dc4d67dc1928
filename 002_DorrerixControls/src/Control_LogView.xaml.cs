using System.Windows;
using System.Windows.Controls;
using Dorrerix.Utils;

namespace Dorrerix.Controls
{
    /// <summary>
    ///     Interaction logic for LogView.xaml
    /// </summary>
    public partial class LogView : UserControl
    {
        public LogView()
        {
            // The view model is there before the XAML binds to it (ViewModel raises no change).
            this.ViewModel = new LogViewModel();
            this.InitializeComponent();
        }

        #region Connectors to outside world

        /// <summary>
        /// The view model only receives this value if the control is already loaded; a value set
        /// before loading stays on the dependency property alone.
        /// </summary>
        public static readonly DependencyProperty ShowOnlyBindingErrorsProperty =
            DependencyProperty.Register(nameof(ShowOnlyBindingErrors), typeof(bool), typeof(LogView));

        public bool ShowOnlyBindingErrors
        {
            get => (bool)this.GetValue(ShowOnlyBindingErrorsProperty);
            set
            {
                this.SetValue(ShowOnlyBindingErrorsProperty, value);

                // A value set before loading is not forwarded later by this setter.
                if (this.IsLoaded == false)
                    return;

                this.viewModel.ShowOnlyBindingErrors = value;
            }
        }


        public static readonly DependencyProperty LanguageManagerProperty =
            DependencyProperty.Register(nameof(LanguageManager), typeof(LanguageManager), typeof(LogView));

        public LanguageManager LanguageManager
        {
            get { return (LanguageManager)this.GetValue(LanguageManagerProperty); }

            set
            {
                this.SetValue(LanguageManagerProperty, value);

                // A null manager is stored on the dependency property but never passed to the view
                // model.
                if (value == null)
                    return;

                // Assumes a view model exists; a non-null manager set before ViewModel throws
                // here.
                this.viewModel.LanguageManager = value;
            }
        }

        private LogViewModel viewModel;

        /// <summary>
        /// This property can be set by outside control to clear the log or change the working mode of importing log entries.
        /// They should set the proper properties. The control then presents the users with the proper menu items.
        /// </summary>
        public LogViewModel ViewModel
        {
            get => this.viewModel;
            set
            {
                // Null is replaced by a fresh view model tied to this view, so ViewModel is
                // non-null after any assignment.
                if (value == null)
                {
                    value = new LogViewModel();
                    value.View = this;
                }

                this.viewModel = value;

                // A supplied view model keeps any View it already has and gets this control only
                // when it has none.
                if (value.View == null)
                    value.View = this;
            }
        }

        #endregion
    }
}
