using System.Windows;
using System.Windows.Media.Animation;
using Dorrerix.Grafcet.View.Canvas;

namespace Dorrerix.Grafcet.View.Other
{
    /// <summary>
    ///     https://stackoverflow.com/questions/1291499/animated-fade-in-of-control-in-wpf-which-is-originally-not-visible
    /// </summary>
    public class VisibilityAnimation : DependencyObject
    {
        #region NotVisibleControls

        /// <summary>
        /// A set, so each element is recorded at most once however often it is added.
        /// </summary>
        private static readonly System.Collections.Generic.HashSet<UIElement> NotVisibleControls =
            new System.Collections.Generic.HashSet<UIElement>();

        #endregion

        /// <summary>
        /// One static instance shared by every faded element; only its target opacity of 0.0 is
        /// fixed here.
        /// </summary>
        private static readonly DoubleAnimation FadeOutAnimation = new DoubleAnimation
        {
            To = 0.0
        };

        private static bool _isLowPerformanceMemory;

        private static bool _debugAnimationTime;

        #region Properties

        // Using a DependencyProperty as the backing store for IsActive.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty IsActiveProperty =
            DependencyProperty.RegisterAttached("IsActive", typeof(bool), typeof(VisibilityAnimation),
                new UIPropertyMetadata(false, OnIsActiveChanged));

        // Using a DependencyProperty as the backing store for FadeDuration.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty FadeInDurationProperty =
            DependencyProperty.RegisterAttached("FadeInDuration", typeof(Duration), typeof(VisibilityAnimation),
                new UIPropertyMetadata(default(Duration)));

        // Using a DependencyProperty as the backing store for FadeDuration.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty FadeOutDurationProperty =
            DependencyProperty.RegisterAttached("FadeOutDuration", typeof(Duration), typeof(VisibilityAnimation),
                new UIPropertyMetadata(default(Duration)));

        #endregion

        /// <summary>
        /// While IsActive is set, the element fades in (over FadeInDuration) each time it becomes visible.
        /// </summary>
        private static void OnIsActiveChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is not UIElement element)
                return;
            element.IsVisibleChanged -= ElementIsVisibleChanged;
            if ((bool)e.NewValue)
                element.IsVisibleChanged += ElementIsVisibleChanged;
        }

        private static void ElementIsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (sender is not UIElement element || !(bool)e.NewValue)
                return;
            var duration = (Duration)element.GetValue(FadeInDurationProperty);
            element.BeginAnimation(UIElement.OpacityProperty, new DoubleAnimation(0.0, 1.0, duration));
        }
    }
}
