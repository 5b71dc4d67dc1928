/*
 * Holds all animation state in statics, so every element shares the hooked-element set, the single
 * fade animation and the running and enabled flags; IsActive and the fade durations are dependency
 * properties.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media.Animation;

namespace Dorrerix.SpsVisu.Ui.Views
{
    public class VisibilityAnimation : DependencyObject
    {
        private static readonly HashSet<UIElement> _hookedElements;

        private static readonly DoubleAnimation _fadeAnimation;

        private static bool _animationRunning;

        private static bool _animationEnabled;

        public static readonly DependencyProperty IsActiveProperty;

        public static readonly DependencyProperty FadeInDurationProperty;

        public static readonly DependencyProperty FadeOutDurationProperty;
    }
}
