/*
 * Declares the bindable inputs of an analog output control as string dependency properties with
 * null defaults: tooltip text, caption, value text and data type. Each one re-measures the control
 * on change and makes bindings update their source on every change. None has a change callback, so
 * the control runs no code of its own when they change.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.ComponentModel;
using Dorrerix.Grafcet.View.Device;
using Dorrerix.Grafcet.View.Other;

namespace Dorrerix.Grafcet.View.Controls
{
    public class AnalogOutputControl : UserControl, INotifyPropertyChanged
    {

        /// <summary>
        /// Registered separately from the same-named property on AnalogInputControl; names need
        /// only be unique per owner type, so the two do not clash.
        /// </summary>
        public static readonly DependencyProperty ToolTipCaptionProperty =
            DependencyProperty.Register(
            "ToolTipCaption",
            typeof(string),
            typeof(AnalogOutputControl),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.AffectsMeasure, null, null, false, System.Windows.Data.UpdateSourceTrigger.PropertyChanged));

 

        /// <summary>
        /// Declaring the static registration above its wrapper has no effect on behaviour; the
        /// field is initialised before the type is first used.
        /// </summary>
        public string ToolTipCaption
        {
            get { return (string)GetValue(ToolTipCaptionProperty); }
            set { SetValue(ToolTipCaptionProperty, value); }
        }

        public static readonly DependencyProperty CaptionProperty =
            DependencyProperty.Register(
            "Caption",
            typeof(string),
            typeof(AnalogOutputControl),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.AffectsMeasure, null, null, false, System.Windows.Data.UpdateSourceTrigger.PropertyChanged));

    

        public string Caption
        {
            get { return (string)GetValue(CaptionProperty); }
            set { SetValue(CaptionProperty, value); }
        }

        public static readonly DependencyProperty ValueStringProperty =
            DependencyProperty.Register(
            "ValueString",
            typeof(string),
            typeof(AnalogOutputControl),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.AffectsMeasure, null, null, false, System.Windows.Data.UpdateSourceTrigger.PropertyChanged));


        public string ValueString
        {
            get { return (string)GetValue(ValueStringProperty); }
            set { SetValue(ValueStringProperty, value); }
        }

        public static readonly DependencyProperty DataTypeProperty =
            DependencyProperty.Register(
            "DataType",
            typeof(string),
            typeof(AnalogOutputControl),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.AffectsMeasure, null, null, false, System.Windows.Data.UpdateSourceTrigger.PropertyChanged));


        public string DataType
        {
            get { return (string)GetValue(DataTypeProperty); }
            set { SetValue(DataTypeProperty, value); }
        }

        /// <summary>
        /// Required by INotifyPropertyChanged; the dependency properties notify bindings through
        /// the property system instead.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

    }
}
