/*
 * Moves keyboard focus to the attached element when its visibility changes and its Visibility is
 * Visible. The handler is hooked on attach and removed on detach.
 */
using System.Windows;

using System.Windows.Interactivity;

namespace Dorrerix.Utils.Behaviors
{
    public class BindableSetFocusWhenFrameworkElementGetsVisibleBehavior : Behavior<FrameworkElement>
    {
        protected override void OnAttached()
        {
            base.OnAttached();
            this.AssociatedObject.IsVisibleChanged += TbIsVisibleChanged;
        }

        private void TbIsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // This reads the element's own Visibility property, not the IsVisible value carried by
            // the event.
            if (AssociatedObject.Visibility == Visibility.Visible)
            {
                AssociatedObject.Focus();
            }
        }

        protected override void OnDetaching()
        {
            base.OnDetaching();
            if ( AssociatedObject != null )
            {
                AssociatedObject.IsVisibleChanged -= TbIsVisibleChanged;
            }
        }
    }
}
