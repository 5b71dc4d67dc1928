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
        public static readonly DependencyProperty ImageProperty =
           DependencyProperty.Register(nameof(Image), typeof(ImageSource),
               typeof(ImageButton2));

        /// <summary>
        /// Registered without metadata, so this dependency property's default is 0, independent of
        /// the 50 assigned to ImageWidth below.
        /// </summary>
        public static readonly DependencyProperty ImageWidthProperty =
           DependencyProperty.Register(nameof(ImageWidth), typeof(double),
               typeof(ImageButton2));

        /// <summary>
        /// Same as ImageWidthProperty: the registered default is 0, not the 50 on ImageHeight.
        /// </summary>
        public static readonly DependencyProperty ImageHeightProperty =
            DependencyProperty.Register(nameof(ImageHeight), typeof(double),
                typeof(ImageButton2));

        public static readonly DependencyProperty TextProperty =
          DependencyProperty.Register(nameof(Text), typeof(string),
              typeof(ImageButton2));

        /// <summary>
        /// The literal "Command" must match the Command property's name, because XAML resolves the
        /// dependency property by that name.
        /// </summary>
        public static readonly DependencyProperty CommandProperty =
            DependencyProperty.Register("Command", typeof(ICommand),
                typeof(ImageButton2));
        private object commandParameter;
        private IInputElement commandTarget;

        public ImageSource Image { get; set; }

        /// <summary>
        /// 50 is used until a caller assigns another width.
        /// </summary>
        public double ImageWidth { get; set; } = 50d;

        public double ImageHeight { get; set; } = 50d;

        public string Text { get; set; }

        //命令源
        public ICommand Command { get; set; }

        //传递给命令的参数
        public object CommandParameter { get; private set; }       

        //命令所应用到的目标元素
        public IInputElement CommandTarget { get; private set; }

        public ImageButton2()
        {
            InitializeComponent();
        }
    }
}
