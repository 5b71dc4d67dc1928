/*
 * Implements a clickable icon. A left press marks the control as pressed and may toggle IsChecked.
 * A left release that follows such a press runs Command with CommandParameter when CanExecute
 * allows it. Captions, sizes, colours, margin, overlay opacity, style name and icon type are
 * dependency properties whose CLR setters also raise PropertyChanged. PathData and
 * BackgroundWhenSelected are plain fields that notify by hand, and ExternCanvas notifies nobody.
 * The flag isMouseDown is the state the two mouse handlers share, so a release with no matching
 * press does nothing.
 */
using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using System.ComponentModel;
using System.Windows.Controls;
using System.Windows.Automation.Peers;
using System.Windows.Automation.Provider;
using Dorrerix.Controls.Properties;

namespace Dorrerix.Controls
{
    /// <summary>
    /// Interaction logic for XamlIcon.xaml
    /// </summary>
    public partial class XamlIcon : UserControl, INotifyPropertyChanged
    {
        /// <summary>
        /// Backing field of PathData. A plain CLR property cannot be a binding target, so changes
        /// reach the UI only through PropertyChanged.
        /// </summary>
        private string pathData;

        public XamlIcon()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The null-conditional call makes this a no-op when nobody has subscribed.
        /// </summary>
        protected void OnPropertyChanged(string propertyName)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Mouse down toggles IsChecked when ToggleIsCheckedOnMouseDown is set.
        /// </summary>
        protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            // The base handler runs first so the routed event still gets its normal handling.
            base.OnMouseLeftButtonDown(e);
            // Records the press so that the next release on this control can run the command.
            this.isMouseDown = true;
            // The toggle happens on the press itself, whether or not the command later runs. For
            // example, IsChecked goes from false to true on one press and back to false on the
            // next.
            if (this.ToggleIsCheckedOnMouseDown)
            {
                this.IsChecked = !this.IsChecked;
            }
        }

        /// <summary>
        /// Mouse up after a mouse down on this icon executes Command with CommandParameter.
        /// </summary>
        protected override void OnMouseLeftButtonUp(MouseButtonEventArgs e)
        {
            base.OnMouseLeftButtonUp(e);
            // A release whose press did not happen on this control is ignored, for example a drag
            // that started on another element and ended here.
            if (!this.isMouseDown)
            {
                return;
            }

            // Cleared before executing, so one press leads to at most one command run.
            this.isMouseDown = false;
            // CanExecute receives the same parameter that Execute receives. A null Command simply
            // ends the click, leaving only the IsChecked toggle, if that is enabled.
            if (this.Command != null && this.Command.CanExecute(this.CommandParameter))
            {
                this.Command.Execute(this.CommandParameter);
            }
        }

        /// <summary>
        /// The style is held as a name string, not as a Style object.
        /// </summary>
        public static readonly DependencyProperty IconStyleProperty = DependencyProperty.Register(nameof(IconStyle), typeof(string), typeof(XamlIcon));

        /// <summary>
        /// The Style of this "Button" User control.
        /// </summary>
        public string IconStyle
        {
            get { return (string)this.GetValue(IconStyleProperty); }
            set
            {
                this.SetValue(IconStyleProperty, value);
                this.OnPropertyChanged(nameof(this.IconStyle));
            }
        }

        private Style iconStyleStyle;

        /// <summary>
        /// Typed as object so that it accepts plain text or any bound value.
        /// </summary>
        public static readonly DependencyProperty ContentObjectProperty = DependencyProperty.Register(nameof(ContentObject), typeof(object), typeof(XamlIcon));

        /// <summary>
        /// Content object may be a string or any other could e.g. bei a data binding
        /// </summary>
        public object ContentObject
        {
            get { return this.GetValue(ContentObjectProperty); }
            set
            {
                this.SetValue(ContentObjectProperty, value);
                this.OnPropertyChanged(nameof(this.ContentObject));
            }
        }

        /// <summary>
        /// The default is a zero Thickness on all four sides. FrameworkPropertyMetadata is used
        /// here, while the other defaults in this class use PropertyMetadata.
        /// </summary>
        public static readonly DependencyProperty IconMarginProperty = DependencyProperty.Register(nameof(IconMargin), typeof(Thickness), typeof(XamlIcon), new FrameworkPropertyMetadata(default(Thickness)));
        
        public Thickness IconMargin
        {
            get { return (Thickness) this.GetValue(IconMarginProperty); }
            set
            {
                this.SetValue(IconMarginProperty, value);
                this.OnPropertyChanged(nameof(this.IconMargin));
            }
        }

        /// <summary>
        /// Defaults to 0.5, a half-transparent overlay, when nothing is set or bound.
        /// </summary>
        public static readonly DependencyProperty MouseOverRectangleOpacityProperty = DependencyProperty.Register(nameof(MouseOverRectangleOpacity), typeof(double), typeof(XamlIcon), new PropertyMetadata(0.5));

        /// <summary>
        /// When the mouse is over the icon, aa rectangle is drawn over the icon with the given opacity. 1.0 is full opacity.
        /// </summary>
        public double MouseOverRectangleOpacity
        {
            get { return (double) this.GetValue(MouseOverRectangleOpacityProperty); }
            set
            {
                this.SetValue(MouseOverRectangleOpacityProperty, value);
                this.OnPropertyChanged(nameof(this.MouseOverRectangleOpacity));
            }
        }

        /// <summary>
        /// Without metadata this starts as false, so the mouse-over effect is off until enabled.
        /// </summary>
        public static readonly DependencyProperty EnableMouseOverEffectProperty = DependencyProperty.Register(nameof(EnableMouseOverEffect), typeof(bool), typeof(XamlIcon));
        public bool EnableMouseOverEffect
        {
            get { return (bool) this.GetValue(EnableMouseOverEffectProperty); }
            set
            {
                this.SetValue(EnableMouseOverEffectProperty, value);
                this.OnPropertyChanged(nameof(this.EnableMouseOverEffect));
            }
        }

        /// <summary>
        /// Without metadata the height starts at 0.0 until it is set or bound.
        /// </summary>
        public static readonly DependencyProperty IconHeightProperty = DependencyProperty.Register(nameof(IconHeight), typeof(double), typeof(XamlIcon));

        /// <summary>
        /// Height of icon
        /// </summary>
        public double IconHeight
        {
            get { return (double) this.GetValue(IconHeightProperty); }
            set
            {
                this.SetValue(IconHeightProperty, value);
                this.OnPropertyChanged(nameof(this.IconHeight));
            }
        }

        /// <summary>
        /// Like IconHeight, this starts at 0.0 when left unset.
        /// </summary>
        public static readonly DependencyProperty IconWidthProperty = DependencyProperty.Register(nameof(IconWidth), typeof(double), typeof(XamlIcon));

        /// <summary>
        /// Width of icon
        /// </summary>
        public double IconWidth
        {
            get { return (double) this.GetValue(IconWidthProperty); }
            set
            {
                this.SetValue(IconWidthProperty, value);
                this.OnPropertyChanged(nameof(this.IconWidth));
            }
        }

        /// <summary>
        /// Starts as null when no caption is set.
        /// </summary>
        public static readonly DependencyProperty CaptionProperty = DependencyProperty.Register(nameof(Caption), typeof(string), typeof(XamlIcon));

        /// <summary>
        /// Caption displayed below the icon
        /// </summary>
        public string Caption
        {
            get { return (string) this.GetValue(CaptionProperty); }
            set
            {
                this.SetValue(CaptionProperty, value);
                this.OnPropertyChanged(nameof(this.Caption));
            }
        }

        /// <summary>
        /// Starts as null, independent of Caption.
        /// </summary>
        public static readonly DependencyProperty Caption2Property = DependencyProperty.Register(nameof(Caption2), typeof(string), typeof(XamlIcon));

        /// <summary>
        /// Second Caption displayed below the icon and Caption
        /// </summary>
        public string Caption2
        {
            get { return (string) this.GetValue(Caption2Property); }
            set
            {
                this.SetValue(Caption2Property, value);
                this.OnPropertyChanged(nameof(this.Caption2));
            }
        }

        /// <summary>
        /// Read by OnMouseLeftButtonUp. When it is null, a click runs nothing.
        /// </summary>
        public static readonly DependencyProperty CommandProperty = DependencyProperty.Register(nameof(Command), typeof(ICommand), typeof(XamlIcon));

        /// <summary>
        /// Execute the given command when mouse up. Command can be bound.
        /// </summary>
        public ICommand Command
        {
            get { return (ICommand) this.GetValue(CommandProperty); }
            set
            {
                this.SetValue(CommandProperty, value);
                this.OnPropertyChanged(nameof(this.Command));
            }
        }

        /// <summary>
        /// The same value goes to both CanExecute and Execute. It may be null.
        /// </summary>
        public static readonly DependencyProperty CommandParameterProperty = DependencyProperty.Register(nameof(CommandParameter), typeof(object), typeof(XamlIcon));

        /// <summary>
        /// Execute the given command with this parameter when mouse up. Command can be bound.
        /// </summary>
        public object CommandParameter
        {
            get { return this.GetValue(CommandParameterProperty); }
            set
            {
                this.SetValue(CommandParameterProperty, value);
                this.OnPropertyChanged(nameof(this.CommandParameter));
            }
        }

        /// <summary>
        /// Without metadata the control starts inactive (false).
        /// </summary>
        public static readonly DependencyProperty IsActiveProperty = DependencyProperty.Register(nameof(IsActive), typeof(bool), typeof(XamlIcon));

        /// <summary>
        /// Indicates whether the control is active or not. Can be bound.
        /// </summary>
        public bool IsActive
        {
            get { return (bool) this.GetValue(IsActiveProperty); }
            set
            {
                this.SetValue(IsActiveProperty, value);
                this.OnPropertyChanged(nameof(this.IsActive));
            }
        }

        /// <summary>
        /// Defaults to black. As a dependency-property default, this one brush instance is shared
        /// by every XamlIcon that leaves the value unset.
        /// </summary>
        public static readonly DependencyProperty IconColorForegroundProperty = DependencyProperty.Register(nameof(IconColorForeground), typeof(Brush), typeof(XamlIcon), new PropertyMetadata(Brushes.Black));

        /// <summary>
        /// Color of XAML Geometry <see cref="Canvas"/>
        /// </summary>
        public Brush IconColorForeground
        {
            get { return (Brush) this.GetValue(IconColorForegroundProperty); }
            set
            {
                this.SetValue(IconColorForegroundProperty, value);
                this.OnPropertyChanged(nameof(this.IconColorForeground));
            }
        }

        /// <summary>
        /// Defaults to a transparent brush, so nothing is painted behind the geometry unless a
        /// colour is set.
        /// </summary>
        public static readonly DependencyProperty IconColorBackgroundProperty = DependencyProperty.Register(nameof(IconColorBackground), typeof(Brush), typeof(XamlIcon), new PropertyMetadata(Brushes.Transparent));

        /// <summary>
        /// Background color of XAML Geometry <see cref="Canvas"/>
        /// </summary>
        public Brush IconColorBackground
        {
            get { return (Brush) this.GetValue(IconColorBackgroundProperty); }
            set
            {
                this.SetValue(IconColorBackgroundProperty, value);
                this.OnPropertyChanged(nameof(this.IconColorBackground));
            }
        }

        /// <summary>
        /// Backing field of ExternCanvas.
        /// </summary>
        private Canvas externCanvas;

        /// <summary>
        /// Backing field of BackgroundWhenSelected.
        /// </summary>
        private Brush backgroundWhenSelected;

        /// <summary>
        /// Defaults to black, the same as IconColorForeground.
        /// </summary>
        public static readonly DependencyProperty MouseOverColorProperty = DependencyProperty.Register(nameof(MouseOverColor), typeof(Brush), typeof(XamlIcon), new PropertyMetadata(Brushes.Black));

        /// <summary>
        /// The color of the fill when mouse is over the XAML Geometry <see cref="Canvas"/>.  Can be bound.
        /// </summary>
        public Brush MouseOverColor
        {
            get { return (Brush) this.GetValue(MouseOverColorProperty); }
            set
            {
                this.SetValue(MouseOverColorProperty, value);
                this.OnPropertyChanged(nameof(this.MouseOverColor));
            }
        }

        /// <summary>
        /// Read by OnMouseLeftButtonDown. It defaults to false, so presses leave IsChecked alone
        /// unless this is turned on.
        /// </summary>
        public static readonly DependencyProperty ToggleIsCheckedOnMouseDownProperty = DependencyProperty.Register(nameof(ToggleIsCheckedOnMouseDown), typeof(bool), typeof(XamlIcon));

        public bool ToggleIsCheckedOnMouseDown
        {
            get { return (bool) this.GetValue(ToggleIsCheckedOnMouseDownProperty); }
            set
            {
                this.SetValue(ToggleIsCheckedOnMouseDownProperty, value);
                this.OnPropertyChanged(nameof(this.ToggleIsCheckedOnMouseDown));
            }
        }

        /// <summary>
        /// The press handler flips this through the CLR setter, so a toggle caused by the mouse
        /// also raises PropertyChanged.
        /// </summary>
        public static readonly DependencyProperty IsCheckedProperty = DependencyProperty.Register(nameof(IsChecked), typeof(bool), typeof(XamlIcon));
        public bool IsChecked
        {
            get { return (bool) this.GetValue(IsCheckedProperty); }
            set
            {
                this.SetValue(IsCheckedProperty, value);
                this.OnPropertyChanged(nameof(this.IsChecked));
            }
        }

        public static readonly DependencyProperty Object1Property = DependencyProperty.Register(nameof(Object1), typeof(object), typeof(XamlIcon));
        public object Object1
        {
            get { return this.GetValue(Object1Property); }
            set
            {
                this.SetValue(Object1Property, value);
                this.OnPropertyChanged(nameof(this.Object1));
            }
        }
        /// <summary>
        /// The color of the fill when pressed (MouseDown). Can be bound
        /// </summary>
        public Brush IconColorPressedForegroundColor
        {
            // This getter reads the dependency-property field declared just below the property. It
            // has no default metadata, so the value is null until set or bound.
            get { return (Brush) this.GetValue(IconColorPressedForegroundColorProperty); }
            set
            {
                this.SetValue(IconColorPressedForegroundColorProperty, value);
                this.OnPropertyChanged(nameof(this.IconColorPressedForegroundColor));
            }
        }

        /// <summary>
        /// Registered without metadata, so the pressed foreground starts as null.
        /// </summary>
        public static readonly DependencyProperty IconColorPressedForegroundColorProperty = DependencyProperty.Register(nameof(IconColorPressedForegroundColor), typeof(Brush), typeof(XamlIcon));
        /// <summary>
        /// Also registered without metadata, so the pressed background starts as null.
        /// </summary>
        public static readonly DependencyProperty IconColorPressedBackgroundColorProperty = DependencyProperty.Register(nameof(IconColorPressedBackgroundColor), typeof(Brush), typeof(XamlIcon));
        public Brush IconColorPressedBackgroundColor
        {
            get
            {
                return (Brush) this.GetValue(IconColorPressedBackgroundColorProperty);
            }
            set
            {
                this.SetValue(IconColorPressedBackgroundColorProperty, value);
                this.OnPropertyChanged(nameof(this.IconColorPressedBackgroundColor));
            }
        }

        /// <summary>
        /// Without metadata this starts as false.
        /// </summary>
        public static readonly DependencyProperty IsParentNodeIconProperty = DependencyProperty.Register(nameof(IsParentNodeIcon), typeof(bool), typeof(XamlIcon));

        /// <summary>
        /// Indicated whether this control is used as an icon in a tree node
        /// </summary>
        public bool IsParentNodeIcon
        {
            get { return (bool) this.GetValue(IsParentNodeIconProperty); }
            set
            {
                this.SetValue(IsParentNodeIconProperty, value);
                this.OnPropertyChanged(nameof(this.IsParentNodeIcon));
            }
        }

        /// <summary>
        /// Without metadata the value starts as the enum's zero value, default(XamlIconType).
        /// </summary>
        public static readonly DependencyProperty IconTypeProperty = DependencyProperty.Register(nameof(IconType), typeof(XamlIconType), typeof(XamlIcon));
        public XamlIconType IconType
        {
            get { return (XamlIconType) this.GetValue(IconTypeProperty); }
            set
            { 
                this.SetValue(IconTypeProperty, value);
                this.OnPropertyChanged(nameof(this.IconType));
            }
        }

        /// <summary>
        /// A plain field-backed property. Setting it raises no PropertyChanged, and it cannot be
        /// the target of a binding.
        /// </summary>
        public Canvas ExternCanvas
        {
            get { return this.externCanvas; }
            set { this.externCanvas = value; }
        }

        /// <summary>
        /// Raises PropertyChanged on every set, even when the new value equals the old one.
        /// </summary>
        public string PathData
        {
            get => this.pathData;
            set
            {
                this.pathData = value;
                this.OnPropertyChanged(nameof(this.PathData));
            }
        }

        /// <summary>
        /// Field-backed like PathData, so it notifies on every set and cannot be a binding target.
        /// </summary>
        public Brush BackgroundWhenSelected
        {
            get => this.backgroundWhenSelected;
            set
            {
                this.backgroundWhenSelected = value;
                this.OnPropertyChanged(nameof(this.BackgroundWhenSelected));
            }
        }

        /// <summary>
        /// The getter has a side effect. It reports whether the previous read or true-set happened
        /// less than 200 ms ago, then stamps the current time. Example: reads at t=0, 150 and 400
        /// ms return false, true, false. The first has no stamp, 0 is newer than -50, and 150 is
        /// not newer than 200.
        /// </summary>
        private bool RecentlyClicked {
            get
            {
                bool returnValue = false;

                // With no stamp yet, the result stays false, so the first read never counts as
                // recent.
                if (this.lastClickTime != null && this.lastClickTime > DateTime.Now - TimeSpan.FromMilliseconds(200))
                {
                    returnValue = true;
                }

                // Every read restamps the time. A run of reads each under 200 ms apart therefore
                // keeps returning true, however long the run lasts.
                this.lastClickTime = DateTime.Now;

                return returnValue;
            }
            set
            {
                // Setting true opens a fresh 200 ms window. Setting false clears the stamp, so the
                // next read returns false.
                if (value)
                    this.lastClickTime = DateTime.Now;
                else
                    this.lastClickTime = null;
            }
        }
        /// <summary>
        /// Null until the first read of RecentlyClicked or the first true-set.
        /// </summary>
        private DateTime? lastClickTime;

        public event PropertyChangedEventHandler PropertyChanged;

        private Brush storedForeground;

        private Brush storedBackground;

        /// <summary>
        /// Set by a left press on this control and cleared by the following left release. It is the
        /// link between the two mouse handlers.
        /// </summary>
        private bool isMouseDown;
    }
}
