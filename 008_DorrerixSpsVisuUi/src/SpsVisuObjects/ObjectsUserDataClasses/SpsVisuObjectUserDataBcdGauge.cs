/*
 * Holds the settings of a BCD gauge object that the property grid shows and edits, grouped as
 * appearance, colour and operand settings. Each property passes straight through to its private
 * field, so an assigned value is stored as given: no PropertyChanged is raised and no range is
 * checked. The attributes decide where each property appears in the grid: localized category keys,
 * a sort order within the category, and for some an editor type. Each operand is kept both as a
 * string entered in the grid and as a PropertyOperandBase twin marked FixedNotVisible.
 * CreatePropertySettings in SpsVisuObjectUserDataBase turns that attribute into IsFixedNotVisible,
 * a flag that makes GetPropertyVisibility report the property as hidden.
 */
using ActiproSoftware.Windows.Controls.Grids.PropertyEditors;
using Dorrerix.SpsVisu.Ui.Localize;
using Dorrerix.SpsVisu.Ui.PropertyGridUtils.PropertyGridAttributes;
using Dorrerix.SpsVisu.Ui.PropertyOperand;
using Dorrerix.SpsVisu.Ui.Views;
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Media;

namespace Dorrerix.SpsVisu.Ui.SpsVisuObjects.ObjectsUserDataClasses
{
    /// <summary>
    /// Objektdaten für ein BcdGauge-Objekt
    /// </summary>
    [Serializable]
    [LocalizedCategorySortOrder(@"MasterCat_MainSettings\Cat_BcdGaugeOperand", 2)]
    public class SpsVisuObjectUserDataBcdGauge : SpsVisuObjectUserDataBuiltObj
    {
        #region Private Felder

        /// <summary>
        /// Backing fields of the grid properties below, read and written in this class only through
        /// those properties. The reference-typed ones (brushes, strings and operands) stay null
        /// until something assigns them.
        /// </summary>
        private SpsVisuBcdGaugeDesign _selectedSpsVisuBcdGaugeDesign;
        private SpsVisuBcdGaugeDataFormat _selectedSpsVisuBcdGaugeDataFormat;
        private bool _isBcdGaugeWithPushWheelSwitch;
        /// <summary>
        /// Int16 to match the property and its editor type. Zero or negative counts are stored like
        /// any other value.
        /// </summary>
        private Int16 _characterCountBcdGauge;
        /// <summary>
        /// Height and spacing are doubles; the property summaries give them in pixel coordinates.
        /// </summary>
        private double _characterHeightBcdGauge;
        private double _characterSpacingBcdGauge;
        /// <summary>
        /// The fill brush is for the true state and the font brush is for the text. Both sit under
        /// the Cat_ColorSettings subcategory, with sort orders 1 and 10.
        /// </summary>
        private Brush _bcdGaugeFillColorBrushHigh;
        private Brush _bcdGaugeFontColorBrush;
        /// <summary>
        /// Each operand is held twice, as the grid text and as a PropertyOperandBase. This class
        /// never derives one from the other, so keeping the pair in step is up to the code that
        /// assigns them.
        /// </summary>
        private string _bcdGaugeOperandStr;
        private PropertyOperandBase _bcdGaugeOperandPropertyOperand;
        private string _bcdGaugeColorOperandStr;
        private PropertyOperandBase _bcdGaugeColorOperandPropertyOperand;
        private string _bcdGaugeBlinkOperandStr;
        private PropertyOperandBase _bcdGaugeBlinkOperandPropertyOperand;

        #endregion Private Felder


        #region Eigenschaften

        /// <summary>
        /// Die für das BcdGauge-Objekt anzuzeigenden Ziffern, Buchstaben usw.
        /// </summary>
        [LocalizedCategoryAttributes(@"MasterCat_MainSettings\Cat_Appearance")]
        [LocalizedDisplayNameAttributes("SelectedSpsVisuBcdGaugeDesign")]
        [LocalizedDescriptionAttributes("SelectedSpsVisuBcdGaugeDesign")]
        [SortOrder(1)]
        public SpsVisuBcdGaugeDesign SelectedSpsVisuBcdGaugeDesign
        {
            get
            {
                return _selectedSpsVisuBcdGaugeDesign;
            }
            set
            {
                // Stores the enum as given, including a number outside the declared members, since
                // a C# enum accepts any value of its underlying type.
                _selectedSpsVisuBcdGaugeDesign = value;
            }
        }

        /// <summary>
        /// Das Anzeigeformat der vom BcdGauge-Objekt zu interpretierenden Bytefolge
        /// </summary>
        [LocalizedCategoryAttributes(@"MasterCat_MainSettings\Cat_Appearance")]
        [LocalizedDisplayNameAttributes("SelectedSpsVisuBcdGaugeDataFormat")]
        [LocalizedDescriptionAttributes("SelectedSpsVisuBcdGaugeDataFormat")]
        [SortOrder(2)]
        public SpsVisuBcdGaugeDataFormat SelectedSpsVisuBcdGaugeDataFormat
        {
            get
            {
                return _selectedSpsVisuBcdGaugeDataFormat;
            }
            set
            {
                // Like the design, the data format is a bare enum store. Changing it does not
                // touch the character count, height or spacing.
                _selectedSpsVisuBcdGaugeDataFormat = value;
            }
        }

        /// <summary>
        /// Wird das BcdGauge-Objekt mit Vorwahlschalter angezeigt?
        /// </summary>
        [LocalizedCategoryAttributes(@"MasterCat_MainSettings\Cat_Appearance")]
        [LocalizedDisplayNameAttributes("IsBcdGaugeWithPushWheelSwitch")]
        [LocalizedDescriptionAttributes("IsBcdGaugeWithPushWheelSwitch")]
        [SortOrder(3)]
        public bool IsBcdGaugeWithPushWheelSwitch
        {
            get
            {
                return _isBcdGaugeWithPushWheelSwitch;
            }
            set
            {
                // Plain flag; switching it changes no other member of this class.
                _isBcdGaugeWithPushWheelSwitch = value;
            }
        }

        #region Anzeigeeigenschaften

        /// <summary>
        /// Anzahl der Zeichenpositionen
        /// </summary>
        [LocalizedCategoryAttributes(@"MasterCat_MainSettings\Cat_Appearance")]
        [LocalizedDisplayNameAttributes("CharacterCountBcdGauge")]
        [LocalizedDescriptionAttributes("CharacterCountBcdGauge")]
        [SortOrder(4)]
        [Editor(typeof(Dorrerix.SpsVisu.Ui.PropertyGridUtils.PropertyGridEditors.DorrerixUint16CharacterCountBcdGaugePropertyEditor),
            typeof(ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor))]
        public Int16 CharacterCountBcdGauge
        {
            get
            {
                return _characterCountBcdGauge;
            }
            set
            {
                // Any Int16 from -32768 to 32767 is stored. Whatever limits apply come from the
                // editor type named in the attribute above, not from this setter.
                _characterCountBcdGauge = value;
            }
        }

        /// <summary>
        /// Absolute Zeichenhöhe im Zeichenmodus in Pixelkoordinaten
        /// </summary>
        [LocalizedCategoryAttributes(@"MasterCat_MainSettings\Cat_Appearance")]
        [LocalizedDisplayNameAttributes("CharacterHeightBcdGauge")]
        [LocalizedDescriptionAttributes("CharacterHeightBcdGauge")]
        [SortOrder(5)]
        [Editor(typeof(Dorrerix.SpsVisu.Ui.PropertyGridUtils.PropertyGridEditors.DorrerixDoubleCharacterHeightBcdGaugePropertyEditor),
            typeof(ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor))]
        public double CharacterHeightBcdGauge
        {
            get
            {
                return _characterHeightBcdGauge;
            }
            set
            {
                // NaN, zero or negative heights pass through unchanged.
                _characterHeightBcdGauge = value;
            }
        }

        /// <summary>
        /// Zeichenabstand im Zeichenmodus in Pixelkoordinaten
        /// </summary>
        [LocalizedCategoryAttributes(@"MasterCat_MainSettings\Cat_Appearance")]
        [LocalizedDisplayNameAttributes("CharacterSpacingBcdGauge")]
        [LocalizedDescriptionAttributes("CharacterSpacingBcdGauge")]
        [SortOrder(6)]
        [Editor(typeof(Dorrerix.SpsVisu.Ui.PropertyGridUtils.PropertyGridEditors.DorrerixDoubleCharacterSpacingBcdGaugePropertyEditor),
            typeof(ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor))]
        public double CharacterSpacingBcdGauge
        {
            get
            {
                return _characterSpacingBcdGauge;
            }
            set
            {
                // Spacing is stored independently of height; neither setter reads the other.
                _characterSpacingBcdGauge = value;
            }
        }

        /// <summary>
        /// Farbe für den aktiven/true-Zustand (BitState = true)
        /// </summary>
        [LocalizedCategoryAttributes(@"MasterCat_MainSettings\Cat_Appearance\Cat_ColorSettings")]
        [LocalizedDisplayNameAttributes("BcdGaugeFillColorBrushHigh")]
        [LocalizedDescriptionAttributes("BcdGaugeFillColorBrushHigh")]
        [SortOrder(1)]
        [Editor(typeof(BrushPropertyEditor),
            typeof(ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor))]
        public Brush BcdGaugeFillColorBrushHigh
        {
            get
            {
                return _bcdGaugeFillColorBrushHigh;
            }
            set
            {
                // Keeps the brush reference itself rather than a copy. If that brush is not
                // frozen, a change made to it elsewhere also shows through this property.
                _bcdGaugeFillColorBrushHigh = value;
            }
        }

        /// <summary>
        /// Schriftfarbe des BcdGauge-Objekts
        /// </summary>
        [LocalizedCategoryAttributes(@"MasterCat_MainSettings\Cat_Appearance\Cat_ColorSettings")]
        [LocalizedDisplayNameAttributes("BcdGaugeFontColorBrush")]
        [LocalizedDescriptionAttributes("BcdGaugeFontColorBrush")]
        [SortOrder(10)]
        [Editor(typeof(BrushPropertyEditor),
            typeof(ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor))]
        public Brush BcdGaugeFontColorBrush
        {
            get
            {
                return _bcdGaugeFontColorBrush;
            }
            set
            {
                // A null brush is stored like any other value.
                _bcdGaugeFontColorBrush = value;
            }
        }

        #endregion Anzeigeeigenschaften

        #region Operandeneigenschaften

        /// <summary>
        /// Für den Zustand wird ein Operand im Standard/PropertyGrid-Modus angegeben
        /// </summary>
        [LocalizedCategoryAttributes(@"MasterCat_MainSettings\Cat_BcdGaugeOperand")]
        [LocalizedDisplayNameAttributes("BcdGaugeOperandStr")]
        [LocalizedDescriptionAttributes("BcdGaugeOperandStr")]
        [Editor(typeof(Dorrerix.SpsVisu.Ui.PropertyGridUtils.PropertyGridEditors.DorrerixOperandEditorForPropertyEditor),
            typeof(ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor))]
        [SortOrder(1)]
        public string BcdGaugeOperandStr
        {
            // Sort order 1 puts this first in Cat_BcdGaugeOperand, followed by the colour operand
            // at 3 and the blink operand at 4. The hidden PropertyOperandBase twins all sort at
            // 100.
            get
            {
                return _bcdGaugeOperandStr;
            }
            set
            {
                _bcdGaugeOperandStr = value;
            }
        }

        /// <summary>
        /// Twin of BcdGaugeOperandStr. FixedNotVisible keeps it out of the grid, but it stays a
        /// public property that other code can read and set.
        /// </summary>
        [LocalizedCategoryAttributes(@"MasterCat_MainSettings\Cat_BcdGaugeOperand")]
        [LocalizedDisplayNameAttributes("BcdGaugeOperandPropertyOperand")]
        [LocalizedDescriptionAttributes("BcdGaugeOperandPropertyOperand")]
        [SortOrder(100)]
        [FixedNotVisible("BcdGaugeOperandPropertyOperand")]
        public PropertyOperandBase BcdGaugeOperandPropertyOperand
        {
            get
            {
                return _bcdGaugeOperandPropertyOperand;
            }
            set
            {
                // Assigning this leaves BcdGaugeOperandStr unchanged, and setting the string
                // leaves this object unchanged.
                _bcdGaugeOperandPropertyOperand = value;
            }
        }

        /// <summary>
        /// Für die Farbe wird ein Operand im Standard-Modus angegeben
        /// </summary>
        [LocalizedCategoryAttributes(@"MasterCat_MainSettings\Cat_BcdGaugeOperand")]
        [LocalizedDisplayNameAttributes("BcdGaugeColorOperandStr")]
        [LocalizedDescriptionAttributes("BcdGaugeColorOperandStr")]
        [Editor(typeof(Dorrerix.SpsVisu.Ui.PropertyGridUtils.PropertyGridEditors.DorrerixOperandEditorForPropertyEditor),
            typeof(ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor))]
        [SortOrder(3)]
        public string BcdGaugeColorOperandStr
        {
            get
            {
                return _bcdGaugeColorOperandStr;
            }
            set
            {
                // The colour operand string is stored without being parsed; turning it into an
                // operand is not done here.
                _bcdGaugeColorOperandStr = value;
            }
        }

        /// <summary>
        /// Hidden twin of BcdGaugeColorOperandStr, with the same FixedNotVisible rule and sort
        /// order 100 as the value operand twin.
        /// </summary>
        [LocalizedCategoryAttributes(@"MasterCat_MainSettings\Cat_BcdGaugeOperand")]
        [LocalizedDisplayNameAttributes("BcdGaugeColorOperandPropertyOperand")]
        [LocalizedDescriptionAttributes("BcdGaugeColorOperandPropertyOperand")]
        [SortOrder(100)]
        [FixedNotVisible("BcdGaugeColorOperandPropertyOperand")]
        public PropertyOperandBase BcdGaugeColorOperandPropertyOperand
        {
            get
            {
                return _bcdGaugeColorOperandPropertyOperand;
            }
            set
            {
                _bcdGaugeColorOperandPropertyOperand = value;
            }
        }

        /// <summary>
        /// Für das Blinken (im Zustand BitState1) wird ein Operand im Standardmodus angegeben
        /// </summary>
        [LocalizedCategoryAttributes(@"MasterCat_MainSettings\Cat_BcdGaugeOperand")]
        [LocalizedDisplayNameAttributes("BcdGaugeBlinkOperandStr")]
        [LocalizedDescriptionAttributes("BcdGaugeBlinkOperandStr")]
        [Editor(typeof(Dorrerix.SpsVisu.Ui.PropertyGridUtils.PropertyGridEditors.DorrerixOperandEditorForPropertyEditor),
            typeof(ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor))]
        [SortOrder(4)]
        public string BcdGaugeBlinkOperandStr
        {
            get
            {
                return _bcdGaugeBlinkOperandStr;
            }
            set
            {
                // The blink operand string is stored without being parsed, like the other two
                // operand strings.
                _bcdGaugeBlinkOperandStr = value;
            }
        }

        /// <summary>
        /// Hidden twin of BcdGaugeBlinkOperandStr. It completes the three string and operand pairs,
        /// each hidden by FixedNotVisible.
        /// </summary>
        [LocalizedCategoryAttributes(@"MasterCat_MainSettings\Cat_BcdGaugeOperand")]
        [LocalizedDisplayNameAttributes("BcdGaugeBlinkOperandPropertyOperand")]
        [LocalizedDescriptionAttributes("BcdGaugeBlinkOperandPropertyOperand")]
        [SortOrder(100)]
        [FixedNotVisible("BcdGaugeBlinkOperandPropertyOperand")]
        public PropertyOperandBase BcdGaugeBlinkOperandPropertyOperand
        {
            get
            {
                return _bcdGaugeBlinkOperandPropertyOperand;
            }
            set
            {
                _bcdGaugeBlinkOperandPropertyOperand = value;
            }
        }

        #endregion Operandeneigenschaften

        #endregion Eigenschaften
    }
}
