/*
 * Code-behind of a Grid used as a window title bar. Five dependency properties (BigTitle,
 * DialogMode, TitleBarMenu, TitleIcon, Title) carry appearance settings for XAML binding, while
 * plain properties hold the maximize state and the bar margin. Every setter except TitleFontSize's
 * also raises PropertyChanged through NotifyPropertyChanged, so bindings that rely on
 * INotifyPropertyChanged see changes made through the CLR setters. IsMaximized and IsNormal share
 * one bool, so each always reads as the negation of the other.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;

namespace LicensingTestApp.Helper
{
    public partial class ModernWindowTitleBar : Grid, INotifyPropertyChanged
    {
        #region Members

        private Window _windowForActions;
        /// <summary>
        /// Backing flag for both IsMaximized and IsNormal; writing either property rewrites it.
        /// </summary>
        private bool maximize;
        private bool titleIsNull;
        private bool titleIconIsNull;
        private Thickness savedBarMargin;
        private Rect savedMaximizeSize;
        private double savedMaxHeight;
        #endregion // Members
        #region Dependable properties

        /// <summary>
        /// Registered with default false; XAML and bindings write it through SetValue directly, so
        /// they do not run the wrapper's NotifyPropertyChanged call.
        /// </summary>
        public static readonly DependencyProperty BigTitleProperty = DependencyProperty.Register("BigTitle", typeof(bool), typeof(ModernWindowTitleBar), new PropertyMetadata(false));

        public static readonly DependencyProperty DialogModeProperty = DependencyProperty.Register("DialogMode", typeof(bool), typeof(ModernWindowTitleBar), new PropertyMetadata(false));

        public static readonly DependencyProperty TitleBarMenuProperty = DependencyProperty.Register("TitleBarMenu", typeof(Menu), typeof(ModernWindowTitleBar), new PropertyMetadata(null));

        public static readonly DependencyProperty TitleIconProperty = DependencyProperty.Register("TitleIcon", typeof(FrameworkElement), typeof(ModernWindowTitleBar), new PropertyMetadata(null));

        public static readonly DependencyProperty TitleProperty = DependencyProperty.Register("Title", typeof(string), typeof(ModernWindowTitleBar), new PropertyMetadata(null));

        public bool BigTitle
        {
            get
            {
                return (bool)GetValue(BigTitleProperty);
            }
            set
            {
                SetValue(BigTitleProperty, value);
                // Raised after SetValue, so a listener that reads BigTitle sees the new value.
                NotifyPropertyChanged(nameof(BigTitle));
            }
        }

        public bool DialogMode
        {
            get
            {
                return (bool)GetValue(DialogModeProperty);
            }
            set
            {
                SetValue(DialogModeProperty, value);
                NotifyPropertyChanged(nameof(DialogMode));
            }
        }

        public Menu TitleBarMenu
        {
            get
            {
                return (Menu)GetValue(TitleBarMenuProperty);
            }
            set
            {
                SetValue(TitleBarMenuProperty, value);
                NotifyPropertyChanged(nameof(TitleBarMenu));
            }
        }

        public FrameworkElement TitleIcon
        {
            get
            {
                return (FrameworkElement)GetValue(TitleIconProperty);
            }
            set
            {
                SetValue(TitleIconProperty, value);
                NotifyPropertyChanged(nameof(TitleIcon));
            }
        }

        public string Title
        {
            get
            {
                return (string)GetValue(TitleProperty);
            }
            set
            {
                SetValue(TitleProperty, value);
                NotifyPropertyChanged(nameof(Title));
            }
        }

        #endregion // Dependable properties
        #region Properties

        /// <summary>
        /// Plain auto property: unlike the others it raises no PropertyChanged, so changes made
        /// after binding are not pushed to the view.
        /// </summary>
        public double TitleFontSize { get; set; }

        public bool IsMaximized
        {
            get
            {
                return maximize;
            }

            set
            {
                // Setting IsMaximized = true also makes IsNormal false, but only the IsMaximized
                // name is raised.
                maximize = value;
                NotifyPropertyChanged(nameof(IsMaximized));
            }
        }

        public bool IsNormal
        {
            get
            {
                return !maximize;
            }

            set
            {
                // Stored inverted: IsNormal = true writes maximize = false, so IsMaximized reads
                // false afterwards.
                maximize = !value;
                NotifyPropertyChanged(nameof(IsNormal));
            }
        }

        /// <summary>
        /// Margin of the bar, kept in savedBarMargin and announced on each set.
        /// </summary>
        public Thickness BarMargin
        {
            get
            {
                return savedBarMargin;
            }
            set
            {
                savedBarMargin = value;
                NotifyPropertyChanged(nameof(BarMargin));
            }
        }
        #endregion // Properties
        #region Events

        public event PropertyChangedEventHandler PropertyChanged;

        private void NotifyPropertyChanged(string propertyName)
        {
            // The null-conditional call skips raising when nobody has subscribed.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion // Events

        public ModernWindowTitleBar()
        {
            // Loads the XAML part of this partial class; it must run before any named element of
            // the layout is used.
            InitializeComponent();
        }
    }
}
