/*
 * Extends XamlIcon with one string dependency property, DragDropTypeString, that XAML can bind to.
 */
using System.Windows;
using System.Windows.Threading;
using Dorrerix.Grafcet.View.Other;
using System.Windows.Media.Effects;
using Dorrerix.Grafcet.View.Mvvm;
using Dorrerix.Controls;

namespace Dorrerix.Grafcet.View.Controls
{
    public class DragDropXamlIcon : XamlIcon
    {

        /// <summary>
        /// Null by default. A change re-measures the icon, and a binding to it updates its source
        /// on every change.
        /// </summary>
        public static readonly DependencyProperty DragDropTypeStringProperty = DependencyProperty.Register(
            "DragDropTypeString",
            typeof(string),
            typeof(DragDropXamlIcon),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.AffectsMeasure, null, null, false, System.Windows.Data.UpdateSourceTrigger.PropertyChanged));

        public string DragDropTypeString
        {
            get { return (string)GetValue(DragDropTypeStringProperty); }
            set { SetValue(DragDropTypeStringProperty, value); }
        }

    }

}
