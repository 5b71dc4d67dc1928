/*
 * Makes any UIElement blink by animating its Opacity through the attached IsBlinking boolean.
 * Setting it true starts an endless fade animation. Setting it false starts a second animation
 * that holds Opacity at 1. Both use BeginAnimation on the same property, so each new animation
 * replaces the running one.
 */
using System;
using System.Windows;
using System.Windows.Media.Animation;

namespace Dorrerix.Utils.Behaviors
{
    public static class BlinkingBehaviour
    {
        public static readonly DependencyProperty IsBlinkingProperty = DependencyProperty.RegisterAttached(
            "IsBlinking", typeof(bool), typeof(BlinkingBehaviour), new FrameworkPropertyMetadata(false, OnIsBlinkingChanged));

        public static bool GetIsBlinking(UIElement element)
        {
            return (bool)element.GetValue(IsBlinkingProperty);
        }

        public static void SetIsBlinking(UIElement element, bool value)
        {
            element.SetValue(IsBlinkingProperty, value);
        }

        private static void OnIsBlinkingChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            UIElement uiElement = d as UIElement;
            if ((bool)e.NewValue)
            {
                StartBlinking(uiElement);
            }
            else
            {
                StopBlinking(uiElement);
            }
        }

        private static void StartBlinking(UIElement uiElement)
        {
            // Opacity falls from 1 to 0 over one second, then AutoReverse brings it back over
            // another second. Each blink therefore takes two seconds and repeats without end.
            DoubleAnimation animation = new DoubleAnimation
            {
                To = 0,
                From = 1,
                AutoReverse = true,
                Duration = TimeSpan.FromMilliseconds(1000),
                RepeatBehavior = RepeatBehavior.Forever
            };
            uiElement.BeginAnimation(UIElement.OpacityProperty, animation);
        }

        private static void StopBlinking(UIElement uiElement)
        {
            // From and To are both 1, so Opacity stays fully opaque. After the day-long duration
            // ends, the default fill behaviour keeps that final value of 1.
            DoubleAnimation animation = new DoubleAnimation
            {
                To = 1,
                From = 1,
                Duration = TimeSpan.FromDays(1)
            };
            uiElement.BeginAnimation(UIElement.OpacityProperty, animation);
        }
    }
}
