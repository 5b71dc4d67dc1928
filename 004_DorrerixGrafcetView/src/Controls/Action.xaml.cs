/*
 * Code-behind for a Grafcet action element: it loads its XAML layout and exposes the action's
 * ActionMode and a text-box flag as dependency properties, each CLR setter writing the value and
 * then raising the change notification inherited from GrafcetItem.
 */
using Dorrerix.Grafcet.View.Model;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Dorrerix.Grafcet.View.Controls
{
    /// <summary>
    /// Interaction logic for Action.xaml
    /// </summary>
    public partial class Action : GrafcetItem
    {
        public Action()
        {
            // Loads the XAML markup; named elements of the layout exist only after this call.
            InitializeComponent();
        }

        #region Members and Variables
        /// <summary>
        /// Registered without metadata, so both properties start at the default of their type (the
        /// zero ActionMode, and false) and run no change callback.
        /// </summary>
        public static readonly DependencyProperty ModeProperty = DependencyProperty.Register(nameof(Mode), typeof(ActionMode), typeof(Action));

        public static readonly DependencyProperty TextBoxEnabledProperty = DependencyProperty.Register(nameof(TextBoxEnabled), typeof(bool), typeof(Action));

        public ActionMode Mode
        {
            get
            {
                return (ActionMode)GetValue(ModeProperty);
            }

            set
            {
                SetValue(ModeProperty, value);
                OnPropertyChanged("Mode");
            }
        }


        public bool TextBoxEnabled
        {
            get
            {
                return (bool)GetValue(TextBoxEnabledProperty);
            }

            set
            {
                SetValue(TextBoxEnabledProperty, value);
                OnPropertyChanged("TextBoxEnabled");
            }
        }

        private System.Windows.Controls.MenuItem miTranslateConditionToDevice;
        private System.Windows.Controls.Separator separator1;
        string name;
        public ICommand ConnectActionCommand => _connectActionCommand;

        System.Windows.Input.ICommand _connectActionCommand;
        private bool editable;
        #endregion
    }
}
