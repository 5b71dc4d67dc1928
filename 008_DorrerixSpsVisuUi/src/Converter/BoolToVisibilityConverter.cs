/*
 * Turns a bound value into a WPF Visibility and back, using two settable target values. Convert
 * maps only a true bool to TrueValue. ConvertBack maps only TrueValue back to true.
 */
using System;
using System.Windows;
using System.Windows.Data;

namespace Dorrerix.SpsVisu.Ui.Converter
{
    /// <summary>
    /// Converts bool to visibility
    /// Useage : Visibility="{Binding Path=IsChecked, ElementName=chkBl2, Converter={StaticResource boolToVisibilityConverter}}"
    /// </summary>
    [ValueConversion(typeof(bool), typeof(Visibility))]
    public sealed partial class BoolToVisibilityConverter : IValueConverter
    {
        #region TrueValue

        /// <summary>
        /// true value
        /// </summary>

        private Visibility _trueValue = Visibility.Visible;

        /// <summary>
        /// Visibility.Hidden, Visibility.Visible,  Visibility.Collapsed
        /// </summary>
        public Visibility TrueValue
        {
            get
            {
                return _trueValue;
            }
            set
            {
                _trueValue = value;

            } // TrueValue
        }
        #endregion  //True Display value.

        #region FalseValue
        /// <summary>
        /// By default a true value shows the element and anything else collapses it, so it takes no
        /// layout space. Set FalseValue to Hidden in XAML to keep the space reserved instead.
        /// </summary>
        private Visibility _falseValue = Visibility.Collapsed;

        /// <summary>
        /// Visibility.Hidden, Visibility.Visible,  Visibility.Collapsed
        /// </summary>
        public Visibility FalseValue
        {
            get
            {
                return _falseValue;
            }
            set
            {
                _falseValue = value;

            } // FalseValue
        }
        #endregion  // False Display Value

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Null, false, or a value of any other type all fall to FalseValue. With the defaults,
            // null yields Collapsed.
            return (value is bool && (bool)value) ? TrueValue : FalseValue;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Any Visibility other than TrueValue, and any value that is not a Visibility, gives
            // false. If TrueValue and FalseValue are set equal, both states read back as true.
            return value is Visibility && (Visibility)value == TrueValue;
        }

    }
}
