using ActiproSoftware.Windows.Controls.Grids.PropertyEditors;
using System.Windows.Media;

namespace Dorrerix.SpsVisu.Ui.SpsVisuObjects.ObjectsUserDataClasses
{
    using Localize;
    using PropertyGridUtils.PropertyGridAttributes;
    using PropertyGridUtils.PropertyGridEditors;
    using PropertyOperand;
    using System;
    using System.Windows;
    using System.Windows.Markup;
    using System.Xml.Serialization;

    /// <summary>
    /// Daten formularobjekt Lampe
    /// </summary>
    [Serializable]
    [LocalizedCategorySortOrder("MasterCat_MainSettings\\Cat_LampOperand", 2)]
    [LocalizedCategorySortOrder("MasterCat_MainSettings\\Cat_TextBox", 3)]
    public class SpsVisuObjectUserDataLamp : SpsVisuObjectUserDataBuiltObj
    {

        /// <summary>
        /// Lokale Speicherung des aktuellen Aussehens der Lampe
        /// </summary>
        private SpsVisuLampDesign _selectedSpsVisuLampDesign;

        /// <summary>
        /// Lokale Speicherung der Füllfarbe bei High-Zustand
        /// </summary>
        private Brush _fillColorBrushHigh;

        /// <summary>
        /// Lokale Speicherung der Schriftfarbe der Lampe
        /// </summary>
        private Brush _lampFontColorBrush;

        /// <summary>
        /// Zu schreibender Schriftzug in der Lampe
        /// </summary>
        private string _lampText;

        /// <summary>
        /// Zu schreibende Schriftgröße
        /// </summary>
        private double _fontSizeLamp;

        /// <summary>
        /// Lokale Speicherung der Zeichenkette zur Bedienkoperandadresse
        /// </summary>
        private string _lampOperandStr;

        /// <summary>
        /// Lokale Speicherung der Bedienkoperandadresse
        /// </summary>
        private PropertyOperandBase _lampOperandPropertyOperand;

        /// <summary>
        /// Lokale Speicherung der Zeichenkette zur Blinkenempfangswertoperandadresse
        /// </summary>
        private string _blinkOperandStr;

        /// <summary>
        /// Lokale Speicherung der Blinkenempfangswertoperandadresse
        /// </summary>
        private PropertyOperandBase _blinkOperandPropertyOperand;

        /// <summary>
        /// Lokale Speicherung der Zeichenkette zur Impulsvorgabewertoperandadresse
        /// </summary>
        private string _pulseOperandStr;

        /// <summary>
        /// Lokale Speicherung der Impulswertoperandadresse
        /// </summary>
        private PropertyOperandBase _pulseOperandPropertyOperand;


        #region === Öffentliche Eigenschaften ===

        /// <summary>
        /// Lokale Speicherung des Aussehens der Lampe
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Appearance")]
        [LocalizedDisplayNameAttributes("SelectedSpsVisuLampDesign")]
        [LocalizedDescriptionAttributes("SelectedSpsVisuLampDesign")]
        [SortOrder(1)]
        public SpsVisuLampDesign SelectedSpsVisuLampDesign { get; set; }

        /// <summary>
        /// Füllfarbe bei High-Zustand
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Appearance\\Cat_ColorSettings")]
        [LocalizedDisplayNameAttributes("FillColorBrushHigh")]
        [LocalizedDescriptionAttributes("FillColorBrushHigh")]
        [SortOrder(1)]
        [System.ComponentModel.Editor(typeof(BrushPropertyEditor),
                typeof(ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor))]
        public Brush FillColorBrushHigh { get; set; }

        /// <summary>
        /// Schriftfarbe der Lampe
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Appearance\\Cat_ColorSettings")]
        [LocalizedDisplayNameAttributes("LampFontColorBrush")]
        [LocalizedDescriptionAttributes("LampFontColorBrush")]
        [SortOrder(10)]
        [System.ComponentModel.Editor(typeof(BrushPropertyEditor),
                typeof(ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor))]
        public Brush LampFontColorBrush { get; set; }

        /// <summary>
        /// Zu schreibender Schriftzug in der Lampe
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_TextBox")]
        [LocalizedDisplayNameAttributes("LampText")]
        [LocalizedDescriptionAttributes("LampText")]
        [SortOrder(1)]
        public string LampText { get; set; }

        /// <summary>
        /// Zu schreibende Schriftgröße
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_TextBox")]
        [LocalizedDisplayNameAttributes("FontSizeLamp")]
        [LocalizedDescriptionAttributes("FontSizeLamp")]
        [SortOrder(2)]
        [System.ComponentModel.Editor(typeof(DorrerixPositiveDoublePropertyEditor),
                typeof(ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor))]
        public double FontSizeLamp { get; set; }

        /// <summary>
        /// Lokale Speicherung der Zeichenkette zur Bedienkoperandadresse
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_LampOperand")]
        [LocalizedDisplayNameAttributes("LampOperandStr")]
        [LocalizedDescriptionAttributes("LampOperandStr")]
        [System.ComponentModel.Editor(typeof(DorrerixOperandEditorForPropertyEditor),
                typeof(ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor))]
        [SortOrder(1)]
        public string LampOperandStr { get; set; }

        /// <summary>
        /// Lokale Speicherung der Bedienkoperandadresse
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_LampOperand")]
        [LocalizedDisplayNameAttributes("LampOperandPropertyOperand")]
        [LocalizedDescriptionAttributes("LampOperandPropertyOperand")]
        [SortOrder(100)]
        [FixedNotVisible("LampOperandPropertyOperand")]
        public PropertyOperandBase LampOperandPropertyOperand { get; set; }

        /// <summary>
        /// Lokale Speicherung der Zeichenkette zur Blinkenempfangswertoperandadresse
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_LampOperand")]
        [LocalizedDisplayNameAttributes("BlinkOperandStr")]
        [LocalizedDescriptionAttributes("BlinkOperandStr")]
        [System.ComponentModel.Editor(typeof(DorrerixOperandEditorForPropertyEditor),
                typeof(ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor))]
        [SortOrder(2)]
        public string BlinkOperandStr { get; set; }

        /// <summary>
        /// Lokale Speicherung der Blinkenempfangswertoperandadresse
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_LampOperand")]
        [LocalizedDisplayNameAttributes("BlinkOperandPropertyOperand")]
        [LocalizedDescriptionAttributes("BlinkOperandPropertyOperand")]
        [SortOrder(100)]
        [FixedNotVisible("BlinkOperandPropertyOperand")]
        public PropertyOperandBase BlinkOperandPropertyOperand { get; set; }

        /// <summary>
        /// Lokale Speicherung der Zeichenkette zur Impulsvorgabewertoperandadresse
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_LampOperand")]
        [LocalizedDisplayNameAttributes("PulseOperandStr")]
        [LocalizedDescriptionAttributes("PulseOperandStr")]
        [System.ComponentModel.Editor(typeof(DorrerixOperandEditorForPropertyEditor),
                typeof(ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor))]
        [SortOrder(3)]
        public string PulseOperandStr { get; set; }

        /// <summary>
        /// Lokale Speicherung der Impulswertoperandadresse
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_LampOperand")]
        [LocalizedDisplayNameAttributes("PulseOperandPropertyOperand")]
        [LocalizedDescriptionAttributes("PulseOperandPropertyOperand")]
        [SortOrder(100)]
        [FixedNotVisible("PulseOperandPropertyOperand")]
        public PropertyOperandBase PulseOperandPropertyOperand { get; set; }

        #endregion
    }
}
