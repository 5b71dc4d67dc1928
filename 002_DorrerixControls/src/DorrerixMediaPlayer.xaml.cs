/*
 * Wraps a media element in a user control. A lazily created command toggles the element between
 * play and pause. The source Uri is a dependency property, and its CLR setter also raises
 * PropertyChanged on the element named UserControlMyMediaPlayer.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using GalaSoft.MvvmLight.Command;

namespace Dorrerix.Controls
{
    /// <summary>
    ///     Interaction logic for DorrerixMediaPlayer.xaml
    /// </summary>
    public partial class

        DorrerixMediaPlayer : UserControl, INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        public DorrerixMediaPlayer()
        {
            this.InitializeComponent();
        }

        protected void OnPropertyChanged(string propertyName)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// The button pauses the playing media or plays it on.
        /// </summary>
        private void RelayMethod()
        {
            // Any LoadedBehavior other than Play becomes Play. For example, Manual or Stop becomes
            // Play, and Play becomes Pause.
            this.myMediaElement.LoadedBehavior = this.myMediaElement.LoadedBehavior == MediaState.Play ? MediaState.Pause : MediaState.Play;
        }
        /// <summary>
        /// There is no default metadata, so MediaSource starts as null.
        /// </summary>
        public static readonly DependencyProperty MediaSourceProperty = DependencyProperty.Register(nameof(MediaSource), typeof(Uri), typeof(DorrerixMediaPlayer));

        public Uri MediaSource
        {
            get => (Uri)this.GetValue(MediaSourceProperty);
            set
            {
                this.SetValue(MediaSourceProperty, value);
                // A binding writes the dependency property directly and skips this setter, so only
                // code that sets the CLR property raises this notification.
                this.UserControlMyMediaPlayer.OnPropertyChanged(nameof(this.MediaSource));
            }
        }

        /// <summary>
        /// The command is built on first read and cached, so every later read returns the same
        /// instance.
        /// </summary>
        public ICommand ButtonCommand => this.buttonCommand ?? (this.buttonCommand = new RelayCommand(this.RelayMethod));

        private ICommand buttonCommand;
    }
}
