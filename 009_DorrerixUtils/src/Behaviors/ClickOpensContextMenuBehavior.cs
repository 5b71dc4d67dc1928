/*
 * Lets a left click open an element's ContextMenu, controlled by an attached boolean registered as
 * "Enabled". Each change of the value runs the change callback, which hooks MouseLeftButtonDown on
 * FrameworkElements and Click on Hyperlinks. Setting the value to false does not unhook these
 * handlers, so each handler reads the property again and returns when it is false. Removing each
 * handler before adding it keeps repeated changes from subscribing it twice.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;

namespace Dorrerix.Utils.Behaviors
{
    public class ClickOpensContextMenuBehavior
    {
        #region attached dps

        /// <summary>
        /// The field is private, but the name "Enabled" lets XAML reach it through the GetEnabled
        /// and SetEnabled accessors.
        /// </summary>
        private static readonly DependencyProperty ClickOpensContextMenuProperty =
            DependencyProperty.RegisterAttached("Enabled", typeof(bool), typeof(ClickOpensContextMenuBehavior),
                new PropertyMetadata(HandlePropertyChanged));

        public static bool GetEnabled(DependencyObject obj)
        {
            return (bool) obj.GetValue(ClickOpensContextMenuProperty);
        }

        public static void SetEnabled(DependencyObject obj, bool value)
        {
            obj.SetValue(ClickOpensContextMenuProperty, value);
        }

        #endregion

        private static void HandlePropertyChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
            if (obj is FrameworkElement)
            {
                var element = obj as FrameworkElement;

                element.MouseLeftButtonDown -= ExecuteMouseDown;
                element.MouseLeftButtonDown += ExecuteMouseDown;
            }

            // Image derives from FrameworkElement, so this block repeats the subscription above.
            // The -= then += pair still leaves a single handler.
            if (obj is Image)
            {
                var element = obj as Image;

                element.MouseLeftButtonDown -= ExecuteMouseDown;
                element.MouseLeftButtonDown += ExecuteMouseDown;
            }

            // Hyperlink is a content element, not a FrameworkElement, so only this branch applies
            // to it. It uses the Click event instead of mouse-down.
            if (obj is Hyperlink)
            {
                var element = obj as Hyperlink;

                element.Click -= ExecuteClick;
                element.Click += ExecuteClick;
            }
        }

        private static void ExecuteMouseDown(object sender, MouseEventArgs args)
        {
            var senderObj = sender as DependencyObject;

            // This check is what turns the feature off, because the handler stays subscribed after
            // Enabled becomes false.
            var enabled = (bool) senderObj.GetValue(ClickOpensContextMenuProperty);

            if (!enabled)
                return;

            // An Image would also pass the FrameworkElement path below, so this branch gives the
            // same result.
            if (sender is Image)
            {
                var element = (Image) sender;

                if (element.ContextMenu != null)
                    element.ContextMenu.IsOpen = true;

                return;
            }

            if (!(sender is FrameworkElement))
                return;

            var senderElement = (FrameworkElement) sender;

            if (senderElement.ContextMenu != null) senderElement.ContextMenu.IsOpen = true;
        }

        private static void ExecuteClick(object sender, RoutedEventArgs args)
        {
            var senderObj = sender as DependencyObject;

            // Only Hyperlinks are subscribed to Click, so the sender here is one of them.
            var enabled = (bool) senderObj.GetValue(ClickOpensContextMenuProperty);

            if (!enabled)
                return;

            if (sender is Hyperlink)
            {
                var element = (Hyperlink) sender;

                if (element.ContextMenu != null)
                    element.ContextMenu.IsOpen = true;

                return;
            }

            if (!(sender is FrameworkElement))
                return;

            var senderElement = (FrameworkElement) sender;

            if (senderElement.ContextMenu != null) senderElement.ContextMenu.IsOpen = true;
        }
    }
}
