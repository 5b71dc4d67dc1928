/*
 * Provides a user control that carries an image, its display size, a caption and a command. Image,
 * size, caption and Command are dependency properties, so they can take part in binding, styling
 * and default values. The plain properties only read and write those values through GetValue and
 * SetValue. Implementing ICommandSource gives the control the Command, CommandParameter and
 * CommandTarget members that WPF's command interface defines.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace Dorrerix.Dialogs.Controls
{
    /// <summary>
    /// Interaction logic for ImageButton2.xaml
    /// </summary>
    public partial class ImageButton2 : UserControl, ICommandSource
    {
        /// <summary>
        /// Registered without metadata, so Image is null until something assigns it.
        /// </summary>
        public static readonly DependencyProperty ImageProperty =
           DependencyProperty.Register(nameof(Image), typeof(ImageSource),
               typeof(ImageButton2));

        /// <summary>
        /// Registered with a default of 50, which ImageWidth below returns until a caller assigns
        /// another width.
        /// </summary>
        public static readonly DependencyProperty ImageWidthProperty =
           DependencyProperty.Register(nameof(ImageWidth), typeof(double),
               typeof(ImageButton2), new PropertyMetadata(50d));

        /// <summary>
        /// Same as ImageWidthProperty: the registered default is 50.
        /// </summary>
        public static readonly DependencyProperty ImageHeightProperty =
            DependencyProperty.Register(nameof(ImageHeight), typeof(double),
                typeof(ImageButton2), new PropertyMetadata(50d));

        /// <summary>
        /// Also registered without metadata, so Text starts as null.
        /// </summary>
        public static readonly DependencyProperty TextProperty =
          DependencyProperty.Register(nameof(Text), typeof(string),
              typeof(ImageButton2));

        /// <summary>
        /// The registered name must match the Command property's name. This one is a string literal
        /// rather than nameof, so renaming the property would not update it.
        /// </summary>
        public static readonly DependencyProperty CommandProperty =
            DependencyProperty.Register("Command", typeof(ICommand),
                typeof(ImageButton2));
        private object commandParameter;
        private IInputElement commandTarget;

        /// <summary>
        /// Bindings and styles set the dependency property directly and skip this setter, so logic
        /// added to these wrapper setters would not always run.
        /// </summary>
        public ImageSource Image { get { return (ImageSource)GetValue(ImageProperty); } set { SetValue(ImageProperty, value); } }

        public double ImageWidth { get { return (double)GetValue(ImageWidthProperty); } set { SetValue(ImageWidthProperty, value); } }

        public double ImageHeight { get { return (double)GetValue(ImageHeightProperty); } set { SetValue(ImageHeightProperty, value); } }

        public string Text { get { return (string)GetValue(TextProperty); } set { SetValue(TextProperty, value); } }

        //命令源
        public ICommand Command { get { return (ICommand)GetValue(CommandProperty); } set { SetValue(CommandProperty, value); } }

        //传递给命令的参数
        public object CommandParameter { get; private set; }       

        //命令所应用到的目标元素
        public IInputElement CommandTarget { get; private set; }

        public ImageButton2()
        {
            // InitializeComponent loads the companion XAML and must run before any element named
            // in that markup is used.
            InitializeComponent();
        }
    }
}
