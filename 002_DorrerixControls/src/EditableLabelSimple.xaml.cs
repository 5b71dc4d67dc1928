namespace Dorrerix.Controls
{
    using System.ComponentModel;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;

    /// <summary>
    ///     <para>A simple label that can be made editable by using the IsReadOnly flag</para>
    ///     <para>Only simple text edit is supported.</para>
    /// </summary>
    public partial class EditableLabelSimple : UserControl, INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        public EditableLabelSimple()
        {
            this.InitializeComponent();
        }

        protected void OnPropertyChanged(string propertyName)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// The registration passes no metadata, so IsReadOnly starts as false and the label is
        /// editable until a caller sets it.
        /// </summary>
        public static readonly DependencyProperty IsReadOnlyProperty = DependencyProperty.Register(nameof(IsReadOnly), typeof(bool), typeof(EditableLabelSimple));

        public bool IsReadOnly
        {
            get => (bool)this.GetValue(IsReadOnlyProperty);
            set
            {
                this.SetValue(IsReadOnlyProperty, value);
                // The change notice is raised on the named root element, which is this same
                // control.
                this.UserControlEditableLabelSimple.OnPropertyChanged(nameof(this.IsReadOnly));
            }
        }

        /// <summary>
        /// While true the XAML styles collapse the TextBlock and show the TextBox; while false the
        /// reverse.
        /// </summary>
        public static readonly DependencyProperty EditModeProperty = DependencyProperty.Register(nameof(EditMode), typeof(bool), typeof(EditableLabelSimple));

        public bool EditMode
        {
            get => (bool)this.GetValue(EditModeProperty);
            set
            {
                this.SetValue(EditModeProperty, value);
                this.UserControlEditableLabelSimple.OnPropertyChanged(nameof(this.EditMode));
            }
        }

        /// <summary>
        /// WPF bindings write through SetValue directly, so the checks in the Text wrapper below
        /// run only for calls made from code.
        /// </summary>
        public static readonly DependencyProperty TextProperty = DependencyProperty.Register(nameof(Text), typeof(string), typeof(EditableLabelSimple));

        public string Text
        {
            get => (string)this.GetValue(TextProperty);
            set
            {
                // An equal value returns early, so setting the same text twice raises no change
                // notice.
                if (this.UserControlEditableLabelSimple.Text == value)
                {
                    return;
                }

                this.SetValue(TextProperty, value);
                this.UserControlEditableLabelSimple.OnPropertyChanged(nameof(this.Text));
            }
        }

        public static readonly DependencyProperty AcceptsReturnProperty = DependencyProperty.Register(nameof(AcceptsReturn), typeof(bool), typeof(EditableLabelSimple));

        public bool AcceptsReturn
        {
            get => (bool)this.GetValue(AcceptsReturnProperty);
            set
            {
                this.SetValue(AcceptsReturnProperty, value);
                this.UserControlEditableLabelSimple.OnPropertyChanged(nameof(AcceptsReturn));
            }
        }

        /// <summary>
        /// Recorded on MouseDown and compared on the label's mouse-up, so a press that moves before
        /// release does not start editing.
        /// </summary>
        private Point mouseDownPosition;

        /// <summary>
        ///     Handles the Click event of the MyLabel control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RoutedEventArgs" /> instance containing the event data.</param>
        private void MyLabel_Click_1(object sender, RoutedEventArgs e)
        {
            // Any movement between press and release, even one pixel, leaves edit mode off.
            if (this.mouseDownPosition != Mouse.GetPosition(null))
            {
                return;
            }

            if (!this.IsReadOnly)
            {
                this.EditMode = true;
            }
        }

        /// <summary>
        ///     Handles the LostFocus event of the MyTextbox control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RoutedEventArgs" /> instance containing the event data.</param>
        private void MyTextbox_LostFocus(object sender, RoutedEventArgs e)
        {
            // A read-only control keeps its state and label text when the TextBox loses focus.
            if (this.IsReadOnly)
            {
                return;
            }

            // Edit mode is switched off before the TextBox text is copied into the label.
            this.EditMode = false;
            this.MyLabel.Text = this.MyTextbox.Text;
        }

        /// <summary>
        ///     Handles the MouseDown event of the UserControl_EditableLabelSimple control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Input.MouseButtonEventArgs" /> instance containing the event data.</param>
        private void UserControl_EditableLabelSimple_MouseDown(object sender, MouseButtonEventArgs e)
        {
            this.mouseDownPosition = Mouse.GetPosition(null);
        }
    }
}
