/*
 * Defines a WPF icon control whose picture is chosen by a XamlIconType value and drawn from path
 * geometry text stored as a resource under the enum member's name. Dependency properties hold
 * sizing, colors, caption, command, check and active state, and mouse-over settings for the
 * control's XAML, and each CLR setter also raises PropertyChanged. Setting IconType through its
 * setter runs ComputeIconPath, which looks up the resource and stores the string in PathData for
 * binding.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace LicensingTestApp.Utils2
{
    #region enum XamlIconType
    /// <summary>
    /// Each member name doubles as a resource key, so renaming a member also requires renaming its
    /// resource, or ComputeIconPath finds nothing. Values follow position (Add is 0, Alert 1,
    /// Archive 2), so inserting a member shifts the numbers of all that follow, which matters
    /// wherever the number is stored rather than the name.
    /// </summary>
    public enum XamlIconType
    {
        Add,
        Alert,
        Archive,
        ArrowEnter,
        ArrowLeft,
        ArrowRight,
        ArrowTop,
        ArrowBottom,
        Attachment,
        Award,
        Bank,
        Basket,
        BasketUpload,
        Birthday,
        Book,
        BookmarkRibbon,
        Box,
        Briefcase,
        BrokenLink,
        Calendar,
        Camera,
        Catalog,
        CircleCheck,
        CircleMinus,
        CirclePlus,
        Clip,
        Clock,
        Close,
        Cloud,
        Coin,
        Command,
        Conversation,
        Copy,
        Cut,
        User,
        Delete,
        Display,
        Document,
        Download,
        Download_Part,
        Draw,
        Edit,
        Heart,
        HeartEmpty,
        HourGlass,
        Info,
        Key,
        Link,
        List,
        Lock,
        Mail,
        Maximize,
        Minimize,
        Money,
        Newspaper,
        Note,
        NoteType,
        Notebook,
        Paste,
        Pen,
        HandSelect,
        Pencil2,
        NoteSaveAs,
        NoteEdit,
        PenTip,
        Photo,
        Picture,
        Phone,
        PhoneBlackBerry,
        PhoneHandset,
        PhoneHandsetIphone,
        PhoneOld,
        PhoneSmartPhone,
        Desktop,
        PhoneWindows7,
        PhoneWindowsXp,
        Power,
        Present,
        Print,
        Printer,
        Publish,
        QuestionmarkCircle,
        Radio,
        Redo,
        Redo2,
        Refresh,
        Rename,
        Retweet,
        RssFeed,
        Settings,
        Settings2,
        Settings3,
        Settings4,
        Settings5,
        Settings6,
        Settings7,
        Settings8,
        Settings9,
        Settings10,
        Settings11,
        Settings12,
        ShoppingCart,
        ShoppingCart2,
        ShoppingCart3,
        Sign,
        Sound,
        Speaker,
        Spinner,
        Spy,
        Star,
        StarContart,
        Stopwatch,
        Store,
        Stretch,
        Support,
        Switches,
        Tag,
        Tape,
        Time,
        Today,
        Trash,
        Truck,
        Truck_Old,
        Ul_List,
        Undo,
        Undo2,
        Upload,
        Upload_Part,
        User2,
        Users,
        Van,
        VolumeMax,
        VolumeMuted,
        VolumeOff,
        Warning,
        Web,
        Wifi,
        Wifi_Off,
        Zoom,
        ZoomHand,
        Direction_NoEntry,
        Direction_Right_Left,
        Draw_Line,
        Draw_Line_Anchor_Point,
        Draw_Line_Orthogonal,
        /// <summary>
        /// Last member; new icons appended after it leave all existing numeric values unchanged.
        /// </summary>
        Text_Superscript
    }
    #endregion
    #region XamlIcon
    public partial class XamlIcon : UserControl, INotifyPropertyChanged
    {
        #region dependancy properties
        #region MouseOverRectangleOpacityProperty
        /// <summary>
        /// Opacity of the mouse-over rectangle, 0.5 by default from the registration below.
        /// </summary>
        public double MouseOverRectangleOpacity
        {
            get { return (double)GetValue(MouseOverRectangleOpacityProperty); }
            set
            {
                SetValue(MouseOverRectangleOpacityProperty, value);
                // Raised in addition to the dependency property change; it fires only when code
                // uses this setter, because XAML and bindings call SetValue directly.
                NotifyPropertyChanged(nameof(MouseOverRectangleOpacity));
            }
        }

        /// <summary>
        /// nameof keeps the registered name in step with the wrapper; the other registrations use
        /// string literals, which must be edited by hand if a property is renamed.
        /// </summary>
        public static readonly DependencyProperty MouseOverRectangleOpacityProperty =
            DependencyProperty.Register(nameof(MouseOverRectangleOpacity), typeof(double), 
            typeof(XamlIcon), new PropertyMetadata(0.5d));
        #endregion
        #region EnableMouseOverEffectProperty
        public bool EnableMouseOverEffect
        {
            get { return (bool)GetValue(EnableMouseOverEffectProperty); }
            set
            {
                SetValue(EnableMouseOverEffectProperty, value);
                NotifyPropertyChanged(nameof(EnableMouseOverEffect));
            }
        }

        /// <summary>
        /// Defaults to true, so the mouse-over effect is on unless it is turned off.
        /// </summary>
        public static readonly DependencyProperty EnableMouseOverEffectProperty =
            DependencyProperty.Register("EnableMouseOverEffect", typeof(bool), typeof(XamlIcon), new PropertyMetadata(true));
        #endregion
        #region IconHeightProperty
        public double IconHeight
        {
            get { return (double)GetValue(IconHeightProperty); }
            set
            {
                SetValue(IconHeightProperty, value);
                NotifyPropertyChanged(nameof(IconHeight));
            }
        }

        /// <summary>
        /// Default 0.0, the same for IconHeight and IconWidth.
        /// </summary>
        public static readonly DependencyProperty IconHeightProperty =
            DependencyProperty.Register("IconHeight", typeof(double), typeof(XamlIcon), new PropertyMetadata(0.0));
        #endregion
        #region IconWidthProperty
        public double IconWidth
        {
            get { return (double)GetValue(IconWidthProperty); }
            set
            {
                SetValue(IconWidthProperty, value);
                NotifyPropertyChanged(nameof(IconWidth));
            }
        }

        public static readonly DependencyProperty IconWidthProperty =
            DependencyProperty.Register("IconWidth", typeof(double), typeof(XamlIcon), new PropertyMetadata(0.0));
        #endregion
        #region CaptionProperty
        /// <summary>
        /// Text caption, null by default.
        /// </summary>
        public string Caption
        {
            get
            {
                return (string)GetValue(CaptionProperty);
            }
            set
            {
                SetValue(CaptionProperty, value);
                NotifyPropertyChanged(nameof(Caption));
            }
        }

        public static readonly DependencyProperty CaptionProperty =
            DependencyProperty.Register("Caption", typeof(string), typeof(XamlIcon), new PropertyMetadata(null));
        #endregion
        #region CommandProperty
        /// <summary>
        /// Command exposed for the control's XAML; this class itself never executes it.
        /// </summary>
        public ICommand Command
        {
            get
            {
                return (ICommand)GetValue(CommandProperty);
            }
            set
            {
                SetValue(CommandProperty, value);
                NotifyPropertyChanged(nameof(Command));
            }
        }

        public static readonly DependencyProperty CommandProperty =
            DependencyProperty.Register("Command", typeof(ICommand), typeof(XamlIcon), new PropertyMetadata(null));
        #endregion
        #region CommandParameterProperty
        public object CommandParameter
        {
            get { return GetValue(CommandParameterProperty); }
            set
            {
                SetValue(CommandParameterProperty, value);
                NotifyPropertyChanged(nameof(CommandParameter));
            }
        }

        /// <summary>
        /// Typed as object, so any value may be given, including null, which is the default.
        /// </summary>
        public static readonly DependencyProperty CommandParameterProperty =
            DependencyProperty.Register("CommandParameter", typeof(object), typeof(XamlIcon), new PropertyMetadata(null));
        #endregion
        #region IsActiveProperty
        /// <summary>
        /// Active flag for the XAML; the class itself does not act on it.
        /// </summary>
        public bool IsActive
        {
            get { return (bool)GetValue(IsActiveProperty); }
            set
            {
                SetValue(IsActiveProperty, value);
                NotifyPropertyChanged(nameof(IsActive));
            }
        }

        /// <summary>
        /// Defaults to true, so a new icon counts as active.
        /// </summary>
        public static readonly DependencyProperty IsActiveProperty =
            DependencyProperty.Register("IsActive", typeof(bool), typeof(XamlIcon), new PropertyMetadata(true));
        #endregion
        #region IconColorForegroundProperty
        /// <summary>
        /// Brush for the icon's foreground; see the null default below.
        /// </summary>
        public Brush IconColorForeground
        {
            get { return (Brush)GetValue(IconColorForegroundProperty); }
            set
            {
                SetValue(IconColorForegroundProperty, value);
                NotifyPropertyChanged(nameof(IconColorForeground));
            }
        }

        /// <summary>
        /// Null by default; a brush left null is not replaced by any fallback in this class.
        /// </summary>
        public static readonly DependencyProperty IconColorForegroundProperty =
            DependencyProperty.Register("IconColorForeground", typeof(Brush), typeof(XamlIcon), new PropertyMetadata(null));
        #endregion
        #region IconColorBackgroundProperty
        public Brush IconColorBackground
        {
            get { return (Brush)GetValue(IconColorBackgroundProperty); }
            set
            {
                SetValue(IconColorBackgroundProperty, value);
                NotifyPropertyChanged(nameof(IconColorBackground));
            }
        }

        public static readonly DependencyProperty IconColorBackgroundProperty =
            DependencyProperty.Register("IconColorBackground", typeof(Brush), typeof(XamlIcon), new PropertyMetadata(null));
        #endregion
        #region MouseOverColorProperty
        public Brush MouseOverColor
        {
            get { return (Brush)GetValue(MouseOverColorProperty); }
            set
            {
                SetValue(MouseOverColorProperty, value);
                NotifyPropertyChanged(nameof(MouseOverColor));
            }
        }
        /// <summary>
        /// Null by default, like the other brushes.
        /// </summary>
        public static readonly DependencyProperty MouseOverColorProperty =
            DependencyProperty.Register("MouseOverColor", typeof(Brush), typeof(XamlIcon), new PropertyMetadata(null));
        #endregion
        #region IsCheckedProperty
        public bool IsChecked
        {
            get { return (bool)GetValue(IsCheckedProperty); }
            set
            {
                SetValue(IsCheckedProperty, value);
                NotifyPropertyChanged(nameof(IsChecked));
            }
        }

        public static readonly DependencyProperty IsCheckedProperty =
            DependencyProperty.Register("IsChecked", typeof(bool), typeof(XamlIcon), new PropertyMetadata(false));
        #endregion
        #region Object1Property
        public object Object1
        {
            get { return GetValue(Object1Property); }
            set
            {
                SetValue(Object1Property, value);
                NotifyPropertyChanged(nameof(Object1));
            }
        }

        /// <summary>
        /// Untyped slot for any extra object attached to the icon; nothing in this class reads it.
        /// </summary>
        public static readonly DependencyProperty Object1Property =
            DependencyProperty.Register("Object1", typeof(object), typeof(XamlIcon), new PropertyMetadata(null));
        #endregion
        #region IconTypeProperty
        public XamlIconType IconType
        {
            get
            {
                return (XamlIconType)GetValue(IconTypeProperty);
            }
            set
            {
                SetValue(IconTypeProperty, value);
                NotifyPropertyChanged(nameof(IconType));
                // Runs after SetValue so that ComputeIconPath reads the new IconType. PathData
                // follows IconType only when this setter runs; XAML attributes and bindings set
                // the dependency property directly and skip it.
                ComputeIconPath();
            }
        }
        /// <summary>
        /// The default is Info, but PathData stays null until the IconType setter first runs, since
        /// the default value never passes through it.
        /// </summary>
        public static readonly DependencyProperty IconTypeProperty =
            DependencyProperty.Register("IconType", typeof(XamlIconType), typeof(XamlIcon), new PropertyMetadata(XamlIconType.Info));
        #endregion
        #endregion

        #region PathData
        /// <summary>
        /// Plain property, not a dependency property; PropertyChanged is how bound elements learn
        /// of a new path.
        /// </summary>
        public string PathData
        {
            get { return _pathData; }
            set
            {
                // Null when no matching string resource exists, which leaves the drawn path empty.
                _pathData = value;
                NotifyPropertyChanged(nameof(PathData));
            }
        }
        private string _pathData;
        #endregion

        #region NotifyPropertyChanged
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Shared by every setter in this control to raise PropertyChanged.
        /// </summary>
        private void NotifyPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion

        public XamlIcon()
        {
            // Loads the XAML part, including any resources it declares that ComputeIconPath may
            // later find.
            InitializeComponent();
        }

        /// <summary>
        /// Takes the path of the icon from the resource named like its icon type; without such a
        /// resource the icon draws nothing.
        /// </summary>
        private void ComputeIconPath()
        {
            // TryFindResource walks this element, its ancestors and then the application
            // resources; the "as string" turns a missing key or a non-string resource into null
            // instead of throwing. For example, IconType.Lock looks up the key "Lock".
            PathData = TryFindResource(IconType.ToString()) as string;
        }

    }
    #endregion
}
