/*
 * Exposes a TreeView's selected item as a bindable dependency property. Once attached, it listens
 * to the tree's SelectedItemChanged and copies each new item into SelectedItem. A value set from
 * outside only changes the tree's selection if it is a TreeViewItem container. Detaching unhooks
 * the handler.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interactivity;

namespace Dorrerix.Utils.Behaviors
{
    public class BindableSelectedItemBehavior : Behavior<TreeView>
    {
        #region SelectedItem Property

        public object SelectedItem
        {
            get => GetValue(SelectedItemProperty);
            set => SetValue(SelectedItemProperty, value);
        }

        public static readonly DependencyProperty SelectedItemProperty =
            DependencyProperty.Register("SelectedItem", typeof(object), typeof(BindableSelectedItemBehavior),
                new UIPropertyMetadata(null, OnSelectedItemChanged));

        private static void OnSelectedItemChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            // Plain data items fail this test and are ignored, so binding a view-model object into
            // SelectedItem leaves the tree's selection as it is.
            if (e.NewValue is TreeViewItem item)
            {
                item.SetValue(TreeViewItem.IsSelectedProperty, true);
            }
        }

        #endregion //SelectedItem Property

        protected override void OnAttached()
        {
            base.OnAttached();
            this.AssociatedObject.SelectedItemChanged += this.OnTreeViewSelectedItemChanged;
        }

        protected override void OnDetaching()
        {
            base.OnDetaching();
            if ( AssociatedObject != null )
            {
                this.AssociatedObject.SelectedItemChanged -= this.OnTreeViewSelectedItemChanged;
            }
        }

        private void OnTreeViewSelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            // This assignment also runs OnSelectedItemChanged, so a TreeViewItem selected in the
            // tree gets IsSelected set to true again.
            this.SelectedItem = e.NewValue;
        }
    }
}
