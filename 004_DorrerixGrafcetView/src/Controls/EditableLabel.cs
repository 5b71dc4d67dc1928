/*
 * Defines an editable text label and the small data types it uses: per-term display properties, a
 * message carrying watch, update and reset flags, and negation-line geometry. The label keeps its
 * settings as dependency properties with the shared metadata pattern: re-measure on change,
 * bindings update their source on each change, and no callbacks. A few of these settings have
 * non-null defaults. Its Text setter also writes the same string into a private term editor before
 * storing it. Two static counters are shared by every label instance.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel;
using System.Windows.Threading;
using Dorrerix.Grafcet.View.Other;
using Dorrerix.Grafcet.View.Model;

namespace Dorrerix.Grafcet.View.Controls
{
    /// <summary>
    /// Describes one displayed term: its kind, text, tooltip, margin, colors, owning item
    /// properties, negation, hover state, symbol and width. Every member is an auto-property, so
    /// setting one raises no PropertyChanged event.
    /// </summary>
    public class TermItemProperties : INotifyPropertyChanged
    {
        public TermItemType TermItemType { get; set; }
        public string Content { get; set; }
        public string Tooltip { get; set; }
        public Thickness Margin { get; set; }
        public System.Windows.Media.Brush Background { get; set; }
        public System.Windows.Media.Brush Foreground { get; set; }
        public GrafcetItemProperties P { get; set; }
        public bool IsNegated { get; set; }

        public bool IsMouseOver { get; set; }
        public SymbolItem SymbolItem { get; set; }
        public double Width { get; set; }

        public event PropertyChangedEventHandler PropertyChanged;

    }

    /// <summary>
    /// A set of flags passed to a label; each flag is independent and defaults to false.
    /// </summary>
    public class MessageToEditableLabel
    {
        public bool WatchMode { get; set; }
        public bool Update { get; set; }
        public bool PrepareWatchModus { get; set; }

        public bool ResetTermItems { get; set; }
    }

    /// <summary>
    /// Geometry for one line drawn over or under a term; IsUnderline defaults to false.
    /// </summary>
    public class NegateLineInfo
    {
        public double Lenght { get; set; }
        public Thickness Margin { get; set; }

        public bool IsUnderline { get; set; } = false;
    }

    /// <summary>
    /// Interaction logic for EditableLabel.xaml
    /// </summary>
    public class EditableLabel : UserControl, INotifyPropertyChanged
    {
        /// <summary>
        /// Static, so one count is shared by every EditableLabel instance, and a change made by one
        /// label is seen by all of them.
        /// </summary>
        private static int NumberOfInsertedDots = 0;
        /// <summary>
        /// Static like the counter above, so there is one selection start for all labels.
        /// </summary>
        private static int TextBoxSelectionStart = 0;
        /// <summary>
        /// Per instance, unlike the two static fields above.
        /// </summary>
        private TextBox CurrentTextBox;

        private Point mousePos;

        public NegateLineCollection NegateLines { get; set; }
        private string _tempStr;
        private TermEditor _myCalcTextEditor;

        Guid _guid;

        /// <summary>
        /// The default is the enum's first value, since registration rejects null as the default of
        /// an enum property.
        /// </summary>
        public static readonly DependencyProperty EditFieldModeProperty = DependencyProperty.Register("EditFieldMode", typeof(EditLabelMode), typeof(EditableLabel), new FrameworkPropertyMetadata(default(EditLabelMode), FrameworkPropertyMetadataOptions.AffectsMeasure, null, null, false, System.Windows.Data.UpdateSourceTrigger.PropertyChanged));
        public EditLabelMode EditFieldMode
        {
            get { return (EditLabelMode)GetValue(EditFieldModeProperty); }
            set { SetValue(EditFieldModeProperty, value); }
        }

        public static readonly DependencyProperty UnderlineProperty = DependencyProperty.Register("Underline", typeof(bool), typeof(EditableLabel), new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.AffectsMeasure, null, null, false, System.Windows.Data.UpdateSourceTrigger.PropertyChanged));
        public bool Underline
        {
            get { return (bool)GetValue(UnderlineProperty); }
            set { SetValue(UnderlineProperty, value); }
        }

        public static readonly DependencyProperty UseBoldFontProperty = DependencyProperty.Register("UseBoldFont", typeof(bool), typeof(EditableLabel), new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.AffectsMeasure, null, null, false, System.Windows.Data.UpdateSourceTrigger.PropertyChanged));
        public bool UseBoldFont
        {
            get { return (bool)GetValue(UseBoldFontProperty); }
            set { SetValue(UseBoldFontProperty, value); }
        }

        public static readonly DependencyProperty IsOverviewProperty = DependencyProperty.Register("IsOverview", typeof(bool), typeof(EditableLabel), new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.AffectsMeasure, null, null, false, System.Windows.Data.UpdateSourceTrigger.PropertyChanged));
        public bool IsOverview
        {
            get { return (bool)GetValue(IsOverviewProperty); }
            set { SetValue(IsOverviewProperty, value); }
        }

        public static readonly DependencyProperty VisulizeNegateProperty = DependencyProperty.Register("VisulizeNegate", typeof(bool), typeof(EditableLabel), new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.AffectsMeasure, null, null, false, System.Windows.Data.UpdateSourceTrigger.PropertyChanged));
        public bool VisulizeNegate
        {
            get { return (bool)GetValue(VisulizeNegateProperty); }
            set { SetValue(VisulizeNegateProperty, value); }
        }


  

        /// <summary>
        /// Unlike the other flags here, this defaults to true, so intellisense is on unless it is
        /// turned off.
        /// </summary>
        public static readonly DependencyProperty EnableIntellisenseProperty = DependencyProperty.Register("EnableIntellisense", typeof(bool), typeof(EditableLabel), new FrameworkPropertyMetadata(true, FrameworkPropertyMetadataOptions.AffectsMeasure, null, null, false, System.Windows.Data.UpdateSourceTrigger.PropertyChanged));
        public bool EnableIntellisense
        {
            get { return (bool)GetValue(EnableIntellisenseProperty); }
            set { SetValue(EnableIntellisenseProperty, value); }
        }


        /// <summary>
        /// Registered separately from AnalogInputControl's IsReadOnly; names need only be unique
        /// per owner type.
        /// </summary>
        public static readonly DependencyProperty IsReadOnlyProperty = DependencyProperty.Register("IsReadOnly", typeof(bool), typeof(EditableLabel), new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.AffectsMeasure, null, null, false, System.Windows.Data.UpdateSourceTrigger.PropertyChanged));
        public bool IsReadOnly
        {
            get { return (bool)GetValue(IsReadOnlyProperty); }
            set { SetValue(IsReadOnlyProperty, value); }
        }


        /// <summary>
        /// Separate from GrafcetItem.EditMode, which is a plain field; this one belongs to the
        /// label and is a dependency property.
        /// </summary>
        public static readonly DependencyProperty EditModeProperty = DependencyProperty.Register("EditMode", typeof(bool), typeof(EditableLabel), new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.AffectsMeasure, null, null, false, System.Windows.Data.UpdateSourceTrigger.PropertyChanged));
        public bool EditMode
        {
            get { return (bool)GetValue(EditModeProperty); }
            set { SetValue(EditModeProperty, value); }
        }

        /// <summary>
        /// Defaults to string.Empty rather than null.
        /// </summary>
        public static readonly DependencyProperty TextProperty = DependencyProperty.Register("Text", typeof(string), typeof(EditableLabel), new FrameworkPropertyMetadata(string.Empty, FrameworkPropertyMetadataOptions.AffectsMeasure, null, null, false, System.Windows.Data.UpdateSourceTrigger.PropertyChanged));
        /// <summary>
        /// The setter writes to the term editor first, so _myCalcTextEditor must be assigned before
        /// Text is set through this wrapper. XAML and bindings set the value through the property
        /// system and skip this setter, so in those cases the editor's text is left unchanged.
        /// </summary>
        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            set
            {
                _myCalcTextEditor.Text = value;
                SetValue(TextProperty, value);
            }
        }


        /// <summary>
        /// Holds a reference to the label's item properties; only replacing the object triggers a
        /// re-measure.
        /// </summary>
        public static readonly DependencyProperty ItemPropertiesProperty = DependencyProperty.Register("ItemProperties", typeof(GrafcetItemProperties), typeof(EditableLabel), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.AffectsMeasure, null, null, false, System.Windows.Data.UpdateSourceTrigger.PropertyChanged));
        public GrafcetItemProperties ItemProperties 
        {
            get { return (GrafcetItemProperties)GetValue(ItemPropertiesProperty); }
            set { SetValue(ItemPropertiesProperty, value); }
        }


        public static readonly DependencyProperty AcceptsReturnProperty = DependencyProperty.Register("AcceptsReturn", typeof(bool), typeof(EditableLabel), new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.AffectsMeasure, null, null, false, System.Windows.Data.UpdateSourceTrigger.PropertyChanged));
        public bool AcceptsReturn
        {
            get { return (bool)GetValue(AcceptsReturnProperty); }
            set { SetValue(AcceptsReturnProperty, value);
            }
        }

        /// <summary>
        /// A plain field-backed collection outside the property system, so replacing it raises no
        /// notification.
        /// </summary>
        public TermItemPropertiesCollection TermItems
        {
            get { return _termItems; }
            set { _termItems = value; }
        }

        private DateTime _lastShowIntellisensePopupDt;
        /// <summary>
        /// A plain string, stored separately from Text.
        /// </summary>
        public string TextForLabel { get; set; }
        private TermItemPropertiesCollection _termItems;
        public event PropertyChangedEventHandler PropertyChanged;
        private bool _isGrammarWritten;
    }
}
