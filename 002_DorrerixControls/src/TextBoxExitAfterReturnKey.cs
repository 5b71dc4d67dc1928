using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Dorrerix.Controls
{
    /// <summary>
    ///     Textbox: When pressing down Return key the FocusedElementAfterReturn Element gets focus.
    /// </summary>
    public class TextBoxExitAfterReturnKey : TextBox
    {
        /// <summary>
        /// The element that receives focus after Return is pressed; a null value is allowed by the
        /// registration.
        /// </summary>
        public static readonly DependencyProperty FocusedElementAfterReturnProperty =
            DependencyProperty.Register(nameof(FocusedElementAfterReturn), typeof(FrameworkElement), typeof(TextBoxExitAfterReturnKey));
        
        public FrameworkElement FocusedElementAfterReturn
        {
            get => (FrameworkElement)this.GetValue(FocusedElementAfterReturnProperty);
            set => this.SetValue(FocusedElementAfterReturnProperty, value);
        }

        /// <summary>
        /// Return moves the focus to FocusedElementAfterReturn, when one is set.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Key == Key.Return && this.FocusedElementAfterReturn != null)
            {
                this.FocusedElementAfterReturn.Focus();
            }
        }
    }
}
