using Dorrerix.SpsVisu.Ui.Localize;
using Dorrerix.SpsVisu.Ui.PropertyGridUtils.PropertyGridAttributes;
using Dorrerix.SpsVisu.Ui.PropertyGridUtils.PropertyGridEditors;
using Dorrerix.SpsVisu.Ui.PropertyOperand;
using Dorrerix.SpsVisu.Ui.SpsVisuObjects.ObjectsUserDataClasses;
using System.ComponentModel;

/// <summary>
/// Settings and runtime state for a liquid tank object, shown under the liquid-specific category of
/// the main settings. The category key given here is the same string that every property below
/// carries in its category attribute, so a renamed key has to be changed in all of them at once to
/// stay tied to sort position 2. Every operand comes as a pair: a PropertyOperandBase that is
/// hidden from the grid and parked at sort order 100, and a string twin that the user edits through
/// the operand editor. This covers the three supply pins, the three drain pins, the two trigger
/// operands, the fill level source and the two area bits, so a new pin needs both halves.
/// LastStatusSupplyTrigger and LastStatusDrainTrigger keep the previous trigger value for change
/// detection, and ActualFillLevelIncrements and MaxDrawHeightInPixel hold runtime values. All four
/// are hidden, so the user cannot set them from the grid.
/// </summary>
[LocalizedCategorySortOrder("MasterCat_MainSettings\\Cat_LiquidSpecific", 2)]
internal class LiquidTank : SpsVisuObjectUserDataSwitchFillColorObj
{

  #region *** public properties ***

  #region *** water supply ***

  #region *** pin 1 ***

  /// <summary>
  /// PropertyOperand for the source component which delivers the actual value for the fill level
  /// </summary>
  [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_LiquidSpecific")]
  [LocalizedDisplayNameAttributes("WaterSupply01PropertyOperand")]
  [LocalizedDescriptionAttributes("WaterSupply01PropertyOperand")]
  [SortOrder(100)]
  [FixedNotVisible("WaterSupply01PropertyOperand")]
  public PropertyOperandBase WaterSupply01PropertyOperand { get; set; }

  /// <summary>
  /// String for WaterSupply01PropertyOperandpropertyOperand; is suitable for XAML binding
  /// </summary>
  [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_LiquidSpecific")]
  [LocalizedDisplayNameAttributes("WaterSupply01PropertyOperandStr")]
  [LocalizedDescriptionAttributes("WaterSupply01PropertyOperandStr")]
  [Editor(typeof(DorrerixOperandEditorForPropertyEditor), typeof(ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor))]
  [SortOrder(1)]
  public string WaterSupply01PropertyOperandStr { get; set; }

  #endregion

  #region *** pin 2 ***

  /// <summary>
  /// PropertyOperand for the source component which delivers the actual value for the fill level
  /// </summary>
  [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_LiquidSpecific")]
  [LocalizedDisplayNameAttributes("WaterSupply02PropertyOperand")]
  [LocalizedDescriptionAttributes("WaterSupply02PropertyOperand")]
  [SortOrder(100)]
  [FixedNotVisible("WaterSupply02PropertyOperand")]
  public PropertyOperandBase WaterSupply02PropertyOperand { get; set; }

  /// <summary>
  /// String for WaterSupply02PropertyOperandpropertyOperand; is suitable for XAML binding
  /// </summary>
  [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_LiquidSpecific")]
  [LocalizedDisplayNameAttributes("WaterSupply02PropertyOperandStr")]
  [LocalizedDescriptionAttributes("WaterSupply02PropertyOperandStr")]
  [Editor(typeof(DorrerixOperandEditorForPropertyEditor), typeof(ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor))]
  [SortOrder(2)]
  public string WaterSupply02PropertyOperandStr { get; set; }

  #endregion

  #region *** pin 3 ***

  /// <summary>
  /// PropertyOperand for the source component which delivers the actual value for the fill level
  /// </summary>
  [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_LiquidSpecific")]
  [LocalizedDisplayNameAttributes("WaterSupply03PropertyOperand")]
  [LocalizedDescriptionAttributes("WaterSupply03PropertyOperand")]
  [SortOrder(100)]
  [FixedNotVisible("WaterSupply03PropertyOperand")]
  public PropertyOperandBase WaterSupply03PropertyOperand { get; set; }

  /// <summary>
  /// String for WaterSupply03PropertyOperandpropertyOperand; is suitable for XAML binding
  /// </summary>
  [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_LiquidSpecific")]
  [LocalizedDisplayNameAttributes("WaterSupply03PropertyOperandStr")]
  [LocalizedDescriptionAttributes("WaterSupply03PropertyOperandStr")]
  [Editor(typeof(DorrerixOperandEditorForPropertyEditor), typeof(ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor))]
  [SortOrder(3)]
  public string WaterSupply03PropertyOperandStr { get; set; }

  #endregion

  /// <summary>
  /// String for SupplyTriggerOperandPropertyOperand; is suitable for XAML binding
  /// </summary>
  [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_LiquidSpecific")]
  [LocalizedDisplayNameAttributes("SupplyTriggerOperandStr")]
  [LocalizedDescriptionAttributes("SupplyTriggerOperandStr")]
  [Editor(typeof(DorrerixOperandEditorForPropertyEditor), typeof(ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor))]
  [SortOrder(8)]
  public string SupplyTriggerOperandStr { get; set; }

  /// <summary>
  /// PropertyOperand for the trigger values for additional water supply; changes to false when the supply changes / logical false = low = GND
  /// </summary>
  [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_LiquidSpecific")]
  [LocalizedDisplayNameAttributes("SupplyTriggerOperandPropertyOperand")]
  [LocalizedDescriptionAttributes("SupplyTriggerOperandPropertyOperand")]
  [SortOrder(100)]
  [FixedNotVisible("SupplyTriggerOperandPropertyOperand")]
  public PropertyOperandBase SupplyTriggerOperandPropertyOperand { get; set; }

  /// <summary>
  /// Holds the last status of the supply trigger PropertyOperand for change detection
  /// </summary>
  [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_LiquidSpecific")]
  [SortOrder(100)]
  [FixedNotVisible("LastStatusSupplyTrigger")]
  public bool LastStatusSupplyTrigger { get; set; }

  #endregion

  #region *** water drain ***

  #region *** pin 1 ***

  /// <summary>
  /// PropertyOperand for the source component which delivers the actual value for the fill level
  /// </summary>
  [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_LiquidSpecific")]
  [LocalizedDisplayNameAttributes("WaterDrain01PropertyOperand")]
  [LocalizedDescriptionAttributes("WaterDrain01PropertyOperand")]
  [SortOrder(100)]
  [FixedNotVisible("WaterDrain01PropertyOperand")]
  public PropertyOperandBase WaterDrain01PropertyOperand { get; set; }

  /// <summary>
  /// String for WaterDrain01PropertyOperandpropertyOperand; is suitable for XAML binding
  /// </summary>
  [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_LiquidSpecific")]
  [LocalizedDisplayNameAttributes("WaterDrain01PropertyOperandStr")]
  [LocalizedDescriptionAttributes("WaterDrain01PropertyOperandStr")]
  [Editor(typeof(DorrerixOperandEditorForPropertyEditor), typeof(ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor))]
  [SortOrder(4)]
  public string WaterDrain01PropertyOperandStr { get; set; }

  #endregion

  #region *** pin 2 ***

  /// <summary>
  /// PropertyOperand for the source component which delivers the actual value for the fill level
  /// </summary>
  [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_LiquidSpecific")]
  [LocalizedDisplayNameAttributes("WaterDrain02PropertyOperand")]
  [LocalizedDescriptionAttributes("WaterDrain02PropertyOperand")]
  [SortOrder(100)]
  [FixedNotVisible("WaterDrain02PropertyOperand")]
  public PropertyOperandBase WaterDrain02PropertyOperand { get; set; }

  /// <summary>
  /// String for WaterDrain02PropertyOperandpropertyOperand; is suitable for XAML binding
  /// </summary>
  [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_LiquidSpecific")]
  [LocalizedDisplayNameAttributes("WaterDrain02PropertyOperandStr")]
  [LocalizedDescriptionAttributes("WaterDrain02PropertyOperandStr")]
  [Editor(typeof(DorrerixOperandEditorForPropertyEditor), typeof(ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor))]
  [SortOrder(5)]
  public string WaterDrain02PropertyOperandStr { get; set; }

  #endregion

  #region *** pin 3 ***

  /// <summary>
  /// PropertyOperand for the source component which delivers the actual value for the fill level
  /// </summary>
  [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_LiquidSpecific")]
  [LocalizedDisplayNameAttributes("WaterDrain03PropertyOperand")]
  [LocalizedDescriptionAttributes("WaterDrain03PropertyOperand")]
  [SortOrder(100)]
  [FixedNotVisible("WaterDrain03PropertyOperand")]
  public PropertyOperandBase WaterDrain03PropertyOperand { get; set; }

  /// <summary>
  /// String for WaterDrain03PropertyOperandpropertyOperand; is suitable for XAML binding
  /// </summary>
  [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_LiquidSpecific")]
  [LocalizedDisplayNameAttributes("WaterDrain03PropertyOperandStr")]
  [LocalizedDescriptionAttributes("WaterDrain03PropertyOperandStr")]
  [Editor(typeof(DorrerixOperandEditorForPropertyEditor), typeof(ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor))]
  [SortOrder(6)]
  public string WaterDrain03PropertyOperandStr { get; set; }

  #endregion

  /// <summary>
  /// String for DrainTriggerOperandPropertyOperand; is suitable for XAML binding
  /// </summary>
  [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_LiquidSpecific")]
  [LocalizedDisplayNameAttributes("DrainTriggerOperandStr")]
  [LocalizedDescriptionAttributes("DrainTriggerOperandStr")]
  [Editor(typeof(DorrerixOperandEditorForPropertyEditor), typeof(ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor))]
  [SortOrder(9)]
  public string DrainTriggerOperandStr { get; set; }

  /// <summary>
  /// PropertyOperand for the trigger values for additional water drain; changes to false when the drain changes / logical false = low = GND
  /// </summary>
  [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_LiquidSpecific")]
  [LocalizedDisplayNameAttributes("DrainTriggerOperandPropertyOperand")]
  [LocalizedDescriptionAttributes("DrainTriggerOperandPropertyOperand")]
  [SortOrder(100)]
  [FixedNotVisible("DrainTriggerOperandPropertyOperand")]
  public PropertyOperandBase DrainTriggerOperandPropertyOperand { get; set; }

  /// <summary>
  /// Holds the last status of the drain trigger PropertyOperand for change detection
  /// </summary>
  [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_LiquidSpecific")]
  [SortOrder(100)]
  [FixedNotVisible("LastStatusDrainTrigger")]
  public bool LastStatusDrainTrigger { get; set; }

  #endregion

  /// <summary>
  /// Starting fill level in percent
  /// </summary>
  [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_LiquidSpecific")]
  [LocalizedDisplayNameAttributes("StartingFillLevelInPercent")]
  [LocalizedDescriptionAttributes("StartingFillLevelInPercent")]
  [SortOrder(7)]
  public int StartingFillLevelInPercent { get; set; }

  /// <summary>
  /// Actual fill level increments
  /// </summary>
  [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_LiquidSpecific")]
  [SortOrder(100)]
  [FixedNotVisible("ActualFillLevelIncrements")]
  public uint ActualFillLevelIncrements { get; set; }

  /// <summary>
  /// Max. fill level increments - maximum possible value
  /// </summary>
  [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_LiquidSpecific")]
  [LocalizedDisplayNameAttributes("MaxFillLevelIncrements")]
  [LocalizedDescriptionAttributes("MaxFillLevelIncrements")]
  [Editor(typeof(DorrerixLiquidObjectMaxIncrementsPropertyEditor), typeof(ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor))]
  [SortOrder(8)]
  public int MaxFillLevelIncrements { get; set; }

  /// <summary>
  /// Max. draw height in pixel
  /// </summary>
  [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_LiquidSpecific")]
  [SortOrder(100)]
  [FixedNotVisible("MaxDrawHeightInPixel")]
  public double MaxDrawHeightInPixel { get; set; }

  #region *** fill level control ***

  /// <summary>
  /// PropertyOperand for the source component which delivers the actual value for the fill level
  /// </summary>
  [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_LiquidSpecific")]
  [LocalizedDisplayNameAttributes("FillLevelPropertyOperand")]
  [LocalizedDescriptionAttributes("FillLevelPropertyOperand")]
  [SortOrder(100)]
  [FixedNotVisible("FillLevelPropertyOperand")]
  public PropertyOperandBase FillLevelPropertyOperand { get; set; }

  /// <summary>
  /// String for FillLevelPropertyOperandpropertyOperand; is suitable for XAML binding
  /// </summary>
  [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_LiquidSpecific")]
  [LocalizedDisplayNameAttributes("FillLevelPropertyOperandStr")]
  [LocalizedDescriptionAttributes("FillLevelPropertyOperandStr")]
  [Editor(typeof(DorrerixOperandEditorForPropertyEditor), typeof(ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor))]
  [SortOrder(9)]
  public string FillLevelPropertyOperandStr { get; set; }

  #region *** in area bit 1 ***

  /// <summary>
  /// PropertyOperand for the source component which delivers the actual value for the fill level
  /// </summary>
  [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_LiquidSpecific")]
  [LocalizedDisplayNameAttributes("FillLevelAreaBit1PropertyOperand")]
  [LocalizedDescriptionAttributes("FillLevelAreaBit1PropertyOperand")]
  [SortOrder(100)]
  [FixedNotVisible("FillLevelAreaBit1PropertyOperand")]
  public PropertyOperandBase FillLevelAreaBit1PropertyOperand { get; set; }

  /// <summary>
  /// String for FillLevelAreaBit1PropertyOperandpropertyOperand; is suitable for XAML binding
  /// </summary>
  [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_LiquidSpecific")]
  [LocalizedDisplayNameAttributes("FillLevelAreaBit1PropertyOperandStr")]
  [LocalizedDescriptionAttributes("FillLevelAreaBit1PropertyOperandStr")]
  [Editor(typeof(DorrerixOperandEditorForPropertyEditor), typeof(ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor))]
  [SortOrder(10)]
  public string FillLevelAreaBit1PropertyOperandStr { get; set; }

  /// <summary>
  /// Sign if the bit is an opener (true) or a closer (false)
  /// </summary>
  [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_LiquidSpecific")]
  [LocalizedDisplayNameAttributes("FillLevelAreaBit1IsOpener")]
  [LocalizedDescriptionAttributes("FillLevelAreaBit1IsOpener")]
  [SortOrder(11)]
  public bool FillLevelAreaBit1IsOpener { get; set; }

  #endregion

  #region *** in area bit 2 ***

  /// <summary>
  /// PropertyOperand for the source component which delivers the actual value for the fill level
  /// </summary>
  [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_LiquidSpecific")]
  [LocalizedDisplayNameAttributes("FillLevelAreaBit2PropertyOperand")]
  [LocalizedDescriptionAttributes("FillLevelAreaBit2PropertyOperand")]
  [SortOrder(100)]
  [FixedNotVisible("FillLevelAreaBit2PropertyOperand")]
  public PropertyOperandBase FillLevelAreaBit2PropertyOperand { get; set; }

  /// <summary>
  /// String for FillLevelAreaBit2PropertyOperandpropertyOperand; is suitable for XAML binding
  /// </summary>
  [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_LiquidSpecific")]
  [LocalizedDisplayNameAttributes("FillLevelAreaBit2PropertyOperandStr")]
  [LocalizedDescriptionAttributes("FillLevelAreaBit2PropertyOperandStr")]
  [Editor(typeof(DorrerixOperandEditorForPropertyEditor), typeof(ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor))]
  [SortOrder(12)]
  public string FillLevelAreaBit2PropertyOperandStr { get; set; }

  /// <summary>
  /// Sign if the bit is an opener (true) or a closer (false)
  /// </summary>
  [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_LiquidSpecific")]
  [LocalizedDisplayNameAttributes("FillLevelAreaBit2IsOpener")]
  [LocalizedDescriptionAttributes("FillLevelAreaBit2IsOpener")]
  [SortOrder(13)]
  public bool FillLevelAreaBit2IsOpener { get; set; }

  #endregion

  #endregion

  #endregion

  /// <summary>
  /// PropertyOperand for the source component which delivers the actual value for the fill level
  /// </summary>
  private PropertyOperandBase _waterSupply01PropertyOperand;

  /// <summary>
  /// String for WaterSupply01PropertyOperandpropertyOperand; is suitable for XAML binding
  /// </summary>
  private string _waterSupply01PropertyOperandStr;

  /// <summary>
  /// PropertyOperand for the source component which delivers the actual value for the fill level
  /// </summary>
  private PropertyOperandBase _waterSupply02PropertyOperand;

  /// <summary>
  /// String for WaterSupply02PropertyOperandpropertyOperand; is suitable for XAML binding
  /// </summary>
  private string _waterSupply02PropertyOperandStr;

  /// <summary>
  /// PropertyOperand for the source component which delivers the actual value for the fill level
  /// </summary>
  private PropertyOperandBase _waterSupply03PropertyOperand;

  /// <summary>
  /// String for WaterSupply03PropertyOperandpropertyOperand; is suitable for XAML binding
  /// </summary>
  private string _waterSupply03PropertyOperandStr;

  /// <summary>
  /// String for SupplyTriggerOperandPropertyOperand; is suitable for XAML binding
  /// </summary>
  private string _supplyTriggerOperandStr;

  /// <summary>
  /// PropertyOperand for the trigger values for additional water supply; changes to false when the supply changes / logical false = low = GND
  /// </summary>
  private PropertyOperandBase _supplyTriggerOperandPropertyOperand;

  /// <summary>
  /// Holds the last status of the supply trigger PropertyOperand for change detection
  /// </summary>
  private bool _lastStatusSupplyTrigger;

  /// <summary>
  /// PropertyOperand for the source component which delivers the actual value for the fill level
  /// </summary>
  private PropertyOperandBase _waterDrain01PropertyOperand;

  /// <summary>
  /// String for WaterDrain01PropertyOperandpropertyOperand; is suitable for XAML binding
  /// </summary>
  private string _waterDrain01PropertyOperandStr;

  /// <summary>
  /// PropertyOperand for the source component which delivers the actual value for the fill level
  /// </summary>
  private PropertyOperandBase _waterDrain02PropertyOperand;

  /// <summary>
  /// String for WaterDrain02PropertyOperandpropertyOperand; is suitable for XAML binding
  /// </summary>
  private string _waterDrain02PropertyOperandStr;

  /// <summary>
  /// PropertyOperand for the source component which delivers the actual value for the fill level
  /// </summary>
  private PropertyOperandBase _waterDrain03PropertyOperand;

  /// <summary>
  /// String for WaterDrain03PropertyOperandpropertyOperand; is suitable for XAML binding
  /// </summary>
  private string _waterDrain03PropertyOperandStr;

  /// <summary>
  /// String for DrainTriggerOperandPropertyOperand; is suitable for XAML binding
  /// </summary>
  private string _drainTriggerOperandStr;

  /// <summary>
  /// PropertyOperand for the trigger values for additional water drains; changes to false when the drain changes / logical false = low = GND
  /// </summary>
  private PropertyOperandBase _drainTriggerOperandPropertyOperand;

  /// <summary>
  /// Holds the last status of the drain trigger PropertyOperand for change detection
  /// </summary>
  private bool _lastStatusDrainTrigger;

  /// <summary>
  /// Starting fill level in percent
  /// </summary>
  private int _startingFillLevelInPercent;

  /// <summary>
  /// Actual fill level increments
  /// </summary>
  private uint _actualFillLevelIncrements;

  /// <summary>
  /// Max. fill level increments - maximum possible value
  /// </summary>
  private int _maxFillLevelIncrements;

  /// <summary>
  /// Max. draw height in pixel
  /// </summary>
  private double _maxDrawHeightInPixel;

  /// <summary>
  /// PropertyOperand for the source component which delivers the actual value for the fill level
  /// </summary>
  private PropertyOperandBase _fillLevelPropertyOperand;

  /// <summary>
  /// String for FillLevelPropertyOperandpropertyOperand; is suitable for XAML binding
  /// </summary>
  private string _fillLevelPropertyOperandStr;

  /// <summary>
  /// PropertyOperand for the source component which delivers the actual value for the fill level
  /// </summary>
  private PropertyOperandBase _fillLevelAreaBit1PropertyOperand;

  /// <summary>
  /// String for FillLevelAreaBit1PropertyOperandpropertyOperand; is suitable for XAML binding
  /// </summary>
  private string _fillLevelAreaBit1PropertyOperandStr;

  /// <summary>
  /// Sign if the bit is an opener (true) or a closer (false)
  /// </summary>
  private bool _fillLevelAreaBit1IsOpener;

  /// <summary>
  /// PropertyOperand for the source component which delivers the actual value for the fill level
  /// </summary>
  private PropertyOperandBase _fillLevelAreaBit2PropertyOperand;

  /// <summary>
  /// String for FillLevelAreaBit2PropertyOperandpropertyOperand; is suitable for XAML binding
  /// </summary>
  private string _fillLevelAreaBit2PropertyOperandStr;

  /// <summary>
  /// Sign if the bit is an opener (true) or a closer (false)
  /// </summary>
  private bool _fillLevelAreaBit2IsOpener;
}
