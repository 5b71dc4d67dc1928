/*
 * Hosts a button that pairs a busy state with an OK sign. The dependency-property change hook
 * watches IsBusy: a change to true sets wasBusy, and the next change to false clears it and sets
 * ShowOkIcon. The constructor hooks Button1.Click so that the next press hides the sign again.
 * ShowOkIcon and Hint are plain fields that raise PropertyChanged themselves. The command,
 * parameter, content, minimum width and busy flag are dependency properties whose CLR setters also
 * raise it.
 */
#region

using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Markup;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Dorrerix.Controls.Properties;

#endregion

namespace Dorrerix.Controls
{
    public partial class WorkingDoneButton : UserControl, INotifyPropertyChanged
    {
        #region Propertie

        public event PropertyChangedEventHandler PropertyChanged;

        public WorkingDoneButton()
        {
            this.InitializeComponent();
            // Every click clears the OK sign. The sign therefore stays visible only from the end
            // of a busy phase until the next press.
            this.Button1.Click += (sender, e) => this.ShowOkIcon = false;
        }

        /// <summary>
        /// CallerMemberName supplies the caller's name when no argument is passed. The setters here
        /// pass nameof explicitly anyway.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// IsBusy (also when set by a binding): the change back to false after a busy time ends one
        /// shot and shows the OK sign.
        /// </summary>
        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            // The base call keeps WPF's own handling of every dependency-property change.
            base.OnPropertyChanged(e);
            // This hook runs for changes of every dependency property of the control, so all but
            // IsBusy are ignored here.
            if (e.Property != IsBusyProperty)
                return;

            // WPF calls this hook only when the effective value changes. In the sequence false,
            // true, false, the true sets wasBusy, and the second false clears it and shows the OK
            // sign once. A change to false without an earlier true does nothing.
            if (this.IsBusy)
            {
                this.wasBusy = true;
            }
            else if (this.wasBusy)
            {
                this.wasBusy = false;
                this.ShowOkIcon = true;
            }
        }

        /// <summary>
        /// There is no default metadata, so the width starts at 0.0, the default for double.
        /// </summary>
        public static readonly DependencyProperty MinWidthButtonProperty = DependencyProperty.Register(nameof(MinWidthButton), typeof(double),typeof(WorkingDoneButton));
        public double MinWidthButton
        {
            get { return (double) this.GetValue(MinWidthButtonProperty); }
            set
            {
                this.SetValue(MinWidthButtonProperty, value);
                this.OnPropertyChanged(nameof(this.MinWidthButton));
            }
        }

        public static readonly DependencyProperty MyCommandProperty = DependencyProperty.Register(nameof(MyCommand), typeof(ICommand), typeof(WorkingDoneButton));
        public ICommand MyCommand
        {
            get { return (ICommand)this.GetValue(MyCommandProperty); }
            set
            {
                this.SetValue(MyCommandProperty, value);
                this.OnPropertyChanged(nameof(this.MyCommand));
            }
        }

        public static readonly DependencyProperty MyCommandParameterProperty = DependencyProperty.Register(nameof(MyCommandParameter), typeof(object), typeof(WorkingDoneButton));
        public object MyCommandParameter
        {
            get { return this.GetValue(MyCommandParameterProperty); }
            set
            {
                this.SetValue(MyCommandParameterProperty, value);
                this.OnPropertyChanged(nameof(this.MyCommandParameter));
            }
        }

        public static readonly DependencyProperty ButtonContentProperty = DependencyProperty.Register(nameof(ButtonContent), typeof(object), typeof(WorkingDoneButton));
        public object ButtonContent
        {
            get { return this.GetValue(ButtonContentProperty); }
            set
            {
                this.SetValue(ButtonContentProperty, value);
                this.OnPropertyChanged(nameof(this.ButtonContent));
            }
        }

        /// <summary>
        /// A binding that changes IsBusy bypasses this setter, but the OnPropertyChanged override
        /// still sees the change.
        /// </summary>
        public static readonly DependencyProperty IsBusyProperty = DependencyProperty.Register(nameof(IsBusy), typeof(bool), typeof(WorkingDoneButton));
        public bool IsBusy
        {
            get { return (bool) this.GetValue(IsBusyProperty); }
            set
            {
                this.SetValue(IsBusyProperty, value);
                this.OnPropertyChanged(nameof(this.IsBusy));
            }
        }

        Stopwatch stopwatch;

        /// <summary>
        /// Set when IsBusy turns true and cleared when the OK sign is shown, so each busy phase
        /// produces at most one OK sign.
        /// </summary>
        private bool wasBusy;

        #endregion

        #region Methods

        string hint;

        /// <summary>
        /// when true the OK Sign is shown. Yet true after one shot, until next button press
        /// </summary>
        public bool ShowOkIcon
        {
            get
            {
                return this.showOkIcon;
            }
            set
            {
                this.showOkIcon = value;
                // Raises PropertyChanged on every set, even when the value is unchanged.
                this.OnPropertyChanged(nameof(this.ShowOkIcon));
            }
        }

        private bool showOkIcon;

        /// <summary>
        /// When true a hint is shown
        /// </summary>
        public bool IsHintVisible
        {
            get
            {
                // Derived from Hint: it is true exactly when Hint is neither null nor empty.
                return !string.IsNullOrEmpty(this.Hint);
            }
            set
            {
                // The assigned value is ignored. Setting it only raises PropertyChanged, so
                // bindings re-read the getter.
                this.OnPropertyChanged(nameof(this.IsHintVisible));
            }
        }

        public string Hint
        {
            get
            {
                return this.hint;
            }
            set
            {
                this.hint = value;
                this.OnPropertyChanged(nameof(this.Hint));
            }
        }

        #endregion
    }
}
