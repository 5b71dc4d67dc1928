/*
 * Holds the bindable inputs of a WPF user control for one analog input: captions, value text, a
 * numeric value, a data type, a symbol, analog settings, a read-only switch and an I/O panel view
 * model. Every input is a dependency property built on the same metadata pattern. A change to any
 * of them re-measures the control, and a two-way binding pushes edits back to its source on each
 * change. No property registers a change callback or coercion, so values are stored as given. Two
 * boolean flags sit beside them as ordinary fields outside the property system.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.ComponentModel;
using Dorrerix.Grafcet.View.Mvvm;
using Dorrerix.Grafcet.View.Canvas;
using Dorrerix.Grafcet.View.Other;
using Dorrerix.Grafcet.View.Model;
using Dorrerix.Grafcet.View.Device;

namespace Dorrerix.Grafcet.View.Controls
{
    public class AnalogInputControl : UserControl, INotifyPropertyChanged
    {

        /// <summary>
        /// Typed wrapper over IoPanelViewModelProperty. The property system rejects values of the
        /// wrong type, so the cast only ever sees an IoPanelVm or null. XAML and bindings set the
        /// value through the property system directly, so logic placed in a wrapper setter would
        /// not run for them.
        /// </summary>
        public IoPanelVm IoPanelViewModel
        {
            get { return (IoPanelVm)GetValue(IoPanelViewModelProperty); }
            set { SetValue(IoPanelViewModelProperty, value); }
        }
        /// <summary>
        /// Metadata arguments in order: the default value, a layout flag (a change starts a new
        /// measure pass), no change callback, no coerce callback, animation not prohibited, and
        /// PropertyChanged as the default update trigger for bindings. Every property of this
        /// control repeats the pattern.
        /// </summary>
        public static readonly DependencyProperty IoPanelViewModelProperty =
            DependencyProperty.Register(
            "IoPanelViewModel",
            typeof(IoPanelVm),
            typeof(AnalogInputControl),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.AffectsMeasure, null, null, false, System.Windows.Data.UpdateSourceTrigger.PropertyChanged));

      


        public string ToolTipCaption
        {
            get { return (string)GetValue(ToolTipCaptionProperty); }
            set { SetValue(ToolTipCaptionProperty, value); }
        }
        public static readonly DependencyProperty ToolTipCaptionProperty =
            DependencyProperty.Register(
            "ToolTipCaption",
            typeof(string),
            typeof(AnalogInputControl),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.AffectsMeasure, null, null, false, System.Windows.Data.UpdateSourceTrigger.PropertyChanged));

        

        
        public string Caption
        {
            get { return (string)GetValue(CaptionProperty); }
            set { SetValue(CaptionProperty, value); }
        }
        public static readonly DependencyProperty CaptionProperty =
            DependencyProperty.Register(
            "Caption",
            typeof(string),
            typeof(AnalogInputControl),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.AffectsMeasure, null, null, false, System.Windows.Data.UpdateSourceTrigger.PropertyChanged));

        


        /// <summary>
        /// Text form of the value, stored separately from Value; nothing in this class keeps the
        /// two in step.
        /// </summary>
        public string ValueString
        {
            get { return (string)GetValue(ValueStringProperty); }
            set { SetValue(ValueStringProperty, value); }
        }
        public static readonly DependencyProperty ValueStringProperty =
            DependencyProperty.Register(
            "ValueString",
            typeof(string),
            typeof(AnalogInputControl),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.AffectsMeasure, null, null, false, System.Windows.Data.UpdateSourceTrigger.PropertyChanged));

        

        
        /// <summary>
        /// Another independent string input that starts as null.
        /// </summary>
        public string SymbolCurrentValueString
        {
            get { return (string)GetValue(SymbolCurrentValueStringProperty); }
            set { SetValue(SymbolCurrentValueStringProperty, value); }
        }
        public static readonly DependencyProperty SymbolCurrentValueStringProperty =
            DependencyProperty.Register(
            "SymbolCurrentValueString",
            typeof(string),
            typeof(AnalogInputControl),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.AffectsMeasure, null, null, false, System.Windows.Data.UpdateSourceTrigger.PropertyChanged));

        


        public short Value
        {
            get { return (short)GetValue(ValueProperty); }
            set { SetValue(ValueProperty, value); }
        }
        /// <summary>
        /// The default is cast to short because the default's runtime type must match the
        /// registered type. A bare 0 is an int and would make registration throw ArgumentException.
        /// </summary>
        public static readonly DependencyProperty ValueProperty =
            DependencyProperty.Register(
            "Value",
            typeof(short),
            typeof(AnalogInputControl),
            new FrameworkPropertyMetadata((short)0, FrameworkPropertyMetadataOptions.AffectsMeasure, null, null, false, System.Windows.Data.UpdateSourceTrigger.PropertyChanged));

    
        public string DataType
        {
            get { return (string)GetValue(DataTypeProperty); }
            set { SetValue(DataTypeProperty, value); }
        }
        public static readonly DependencyProperty DataTypeProperty =
            DependencyProperty.Register(
            "DataType",
            typeof(string),
            typeof(AnalogInputControl),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.AffectsMeasure, null, null, false, System.Windows.Data.UpdateSourceTrigger.PropertyChanged));

    




        public SymbolItem SymbolItem
        {
            get { return (SymbolItem)GetValue(SymbolItemProperty); }
            set { SetValue(SymbolItemProperty, value); }
        }
        /// <summary>
        /// Replacing the SymbolItem object triggers a re-measure, but changes made inside the
        /// existing object do not pass through this property.
        /// </summary>
        public static readonly DependencyProperty SymbolItemProperty =
            DependencyProperty.Register(
            "SymbolItem",
            typeof(SymbolItem),
            typeof(AnalogInputControl),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.AffectsMeasure, null, null, false, System.Windows.Data.UpdateSourceTrigger.PropertyChanged));

  

        public AnalogProperties AnalogProperties
        {
            get { return (AnalogProperties)GetValue(AnalogPropertiesProperty); }
            set { SetValue(AnalogPropertiesProperty, value); }
        }
        public static readonly DependencyProperty AnalogPropertiesProperty =
            DependencyProperty.Register(
            "AnalogProperties",
            typeof(AnalogProperties),
            typeof(AnalogInputControl),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.AffectsMeasure, null, null, false, System.Windows.Data.UpdateSourceTrigger.PropertyChanged));


        public bool IsReadOnly
        {
            get { return (bool)GetValue(IsReadOnlyProperty); }
            set { SetValue(IsReadOnlyProperty, value); }
        }
        /// <summary>
        /// Defaults to false, boxed as a bool to match the registered type.
        /// </summary>
        public static readonly DependencyProperty IsReadOnlyProperty =
            DependencyProperty.Register(
            "IsReadOnly",
            typeof(bool),
            typeof(AnalogInputControl),
            new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.AffectsMeasure, null, null, false, System.Windows.Data.UpdateSourceTrigger.PropertyChanged));



        /// <summary>
        /// A plain field-backed flag, not a dependency property: setting it raises no change
        /// notification and does not affect layout.
        /// </summary>
        private bool _valueChangeFromSymbolInfo = false;
        public bool ValueChangeFromSymbolInfo
        {
            get { return _valueChangeFromSymbolInfo; }
            set { _valueChangeFromSymbolInfo = value; }
        }

        /// <summary>
        /// Also a plain field, outside the property system.
        /// </summary>
        private bool _userChangeTheValue = false;
        public bool UserChangeTheValue
        {
            get { return _userChangeTheValue; }
            set { _userChangeTheValue = value; }
        }

        /// <summary>
        /// Required by INotifyPropertyChanged; the dependency properties above notify bindings
        /// through the property system, not through this event.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
    }
}
