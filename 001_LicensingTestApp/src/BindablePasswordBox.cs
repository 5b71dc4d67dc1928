/*
 * Decorator that exposes a Password dependency property, so a password value can take part in WPF
 * binding.
 */
using System.Windows;
using System.Windows.Controls;

namespace LicensingTestApp
{
    /// <summary>
    /// https://stackoverflow.com/questions/1483892/how-to-bind-to-a-passwordbox-in-mvvm
    /// </summary>
    public class BindablePasswordBox
            : Decorator
    {
        /// <summary>
        /// Registered with an empty-string default, so reading Password before anything is set
        /// yields "" rather than null.
        /// </summary>
        public static readonly DependencyProperty PasswordProperty =
            DependencyProperty.Register("Password",
                typeof(string),
                typeof(BindablePasswordBox),
                new FrameworkPropertyMetadata(string.Empty));

        bool _isPreventCallback;
        RoutedEventHandler _savedCallback;

        public string Password
        {
            get { return (string)GetValue(PasswordProperty); }
            set { SetValue(PasswordProperty, value); }
        }
    }
}
