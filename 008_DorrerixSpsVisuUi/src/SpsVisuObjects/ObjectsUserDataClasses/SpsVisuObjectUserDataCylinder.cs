/*
 * Holds a cylinder object's editable settings as plain auto-properties and arranges them for a
 * property grid through attributes, with no logic of its own. Each property carries a category
 * path, a display-name key, a description key and a sort number within its category, and the
 * class-level entries order the categories under MasterCat_MainSettings. Editor attributes choose
 * a custom editor where a value needs more than the default one. Many settings, such as motor
 * speed, movement targets, sensor links and density, are kept as text and edited through one
 * shared operand editor rather than stored as numbers. The physics settings use the Farseer
 * BodyType enum, and the appearance uses a WPF Brush.
 */
using ActiproSoftware.Windows.Controls.Grids.PropertyEditors;
using FarseerPhysics.Dynamics;
using Dorrerix.SpsVisu.Ui.Localize;
using Dorrerix.SpsVisu.Ui.PropertyGridUtils.PropertyGridAttributes;
using Dorrerix.SpsVisu.Ui.PropertyGridUtils.PropertyGridEditors;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Xml.Serialization;

namespace Dorrerix.SpsVisu.Ui.SpsVisuObjects.ObjectsUserDataClasses
{
  /// <summary>
  /// Each entry pairs a category path with a sort number for that category. Backslash-separated
  /// segments form master category, category and subcategory, so Cat_Size at 2 comes before
  /// Cat_CylinderAppearance at 3, and so on up to Cat_CylinderPistonRodPhysics at 7. The expert
  /// sensor subcategory gets 100, well above every other value here. Cat_Pos, which the position
  /// properties use, has no entry in this list.
  /// </summary>
  [LocalizedCategorySortOrder("MasterCat_MainSettings\\Cat_Size", 2)]
  [LocalizedCategorySortOrder("MasterCat_MainSettings\\Cat_CylinderAppearance", 3)]
  [LocalizedCategorySortOrder("MasterCat_MainSettings\\Cat_CylinderMovementSetting", 4)]
  [LocalizedCategorySortOrder("MasterCat_MainSettings\\Cat_CylinderSensors", 5)]
  [LocalizedCategorySortOrder("MasterCat_MainSettings\\Cat_CylinderSensors\\SubCat_ExpertCylinderSensors", 100)]
  [LocalizedCategorySortOrder("MasterCat_MainSettings\\Cat_CylinderBodyPhysicSettings", 6)]
  [LocalizedCategorySortOrder("MasterCat_MainSettings\\Cat_CylinderPistonRodPhysics", 7)]
  public class SpsVisuObjectUserDataCylinder : SpsVisuObjectUserDataBase
  {
    /// <summary>
    /// This is a public field rather than a property, so a grid that lists properties through
    /// TypeDescriptor does not show it with the attributed settings. Nothing in this class assigns
    /// it, so it stays null until it is set from outside.
    /// </summary>
    public SpsVisuObjectUserDataCylinderDataConnections SpsVisuObjectUserDataCylinderDataConnections;

    private bool _stateFlag;
    private SpsVisuCylinderKind _cylinderKind;

    /// <summary>
    /// Placed directly in MasterCat_MainSettings rather than in a subcategory, with SortOrder 1
    /// among that category's direct entries.
    /// </summary>
    [LocalizedCategoryAttributes("MasterCat_MainSettings")]
    [LocalizedDisplayNameAttributes("ObjectDescription")]
    [LocalizedDescriptionAttributes("ObjectDescription")]
    [SortOrder(1)]
    public string ObjectDescription { get; set; }

    /// <summary>
    /// Width, height, left and top all use the same positive-double editor type, and this class
    /// stores only the resulting number.
    /// </summary>
    [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Size")]
    [LocalizedDisplayNameAttributes("SvoWidth")]
    [LocalizedDescriptionAttributes("SvoWidth")]
    [Editor(typeof(DorrerixPositiveDoublePropertyEditor), typeof(ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor))]
    [SortOrder(1)]
    public double SvoWidth { get; set; }

    [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Size")]
    [LocalizedDisplayNameAttributes("SvoHeight")]
    [LocalizedDescriptionAttributes("SvoHeight")]
    [Editor(typeof(DorrerixPositiveDoublePropertyEditor), typeof(ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor))]
    [SortOrder(2)]
    public double SvoHeight { get; set; }

    /// <summary>
    /// A plain bool with no Editor attribute, so the grid's default bool editor applies.
    /// </summary>
    [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Size")]
    [LocalizedDisplayNameAttributes("ResizeEvenlyModeIsOff")]
    [LocalizedDescriptionAttributes("ResizeEvenlyModeIsOff")]
    [SortOrder(3)]
    public bool ResizeEvenlyModeIsOff { get; set; }
    
    /// <summary>
    /// The sort numbers continue from 4 even though the category changes from Cat_Size to Cat_Pos,
    /// so the entries in Cat_Pos run from 4 to 7 rather than starting at 1.
    /// </summary>
    [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Pos")]
    [LocalizedDisplayNameAttributes("LeftPos")]
    [LocalizedDescriptionAttributes("LeftPos")]
    [Editor(typeof(DorrerixPositiveDoublePropertyEditor), typeof(ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor))]
    [SortOrder(4)]
    public double LeftPos { get; set; }

    [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Pos")]
    [LocalizedDisplayNameAttributes("TopPos")]
    [LocalizedDescriptionAttributes("TopPos")]
    [Editor(typeof(DorrerixPositiveDoublePropertyEditor), typeof(ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor))]
    [SortOrder(5)]
    public double TopPos { get; set; }

    /// <summary>
    /// The angle is kept in degrees, as the name states, and edited with a rotation-specific editor
    /// instead of the positive-double editor used for the position values.
    /// </summary>
    [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Pos")]
    [LocalizedDisplayNameAttributes("RotateAngleDegrees")]
    [LocalizedDescriptionAttributes("RotateAngleDegrees")]
    [Editor(typeof(DorrerixRotateDoublePropertyEditor), typeof(ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor))]
    [SortOrder(6)]
    public double RotateAngleDegrees { get; set; }

    /// <summary>
    /// The order in which attributes are listed does not change how they are read, so placing
    /// SortOrder before Editor here has the same effect as on the other properties.
    /// </summary>
    [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Pos")]
    [LocalizedDisplayNameAttributes("ZIndex")]
    [LocalizedDescriptionAttributes("ZIndex")]
    [SortOrder(7)]
    [Editor(typeof(DorrerixZOrderIntPropertyEditor), typeof(ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor))]
    public int ZIndex { get; set; }

    /// <summary>
    /// Uses the Brush editor from the Actipro property-editor namespace. There is no initializer,
    /// so the value is null until it is assigned.
    /// </summary>
    [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_CylinderAppearance")]
    [LocalizedDisplayNameAttributes("FillColorBrushLow")]
    [LocalizedDescriptionAttributes("FillColorBrushLow")]
    [SortOrder(1)]
    [Editor(typeof(BrushPropertyEditor), typeof(ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor))]
    public Brush FillColorBrushLow { get; set; }

    [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_CylinderAppearance")]
    [LocalizedDisplayNameAttributes("ShowCylinderHelpLine")]
    [LocalizedDescriptionAttributes("ShowCylinderHelpLine")]
    [SortOrder(2)]
    public bool ShowCylinderHelpLine { get; set; }

    /// <summary>
    /// The speed is stored as operand text rather than as a double, and any conversion to a number
    /// happens outside this class.
    /// </summary>
    [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_CylinderMovementSetting")]
    [LocalizedDisplayNameAttributes("MotorSpeedLinearStr")]
    [LocalizedDescriptionAttributes("MotorSpeedLinearStr")]
    [SortOrder(1)]
    [Editor(typeof(DorrerixOperandEditorForPropertyEditor), typeof(ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor))]
    public string MotorSpeedLinearStr { get; set; }

    /// <summary>
    /// Unlike the speed above, the maximum force is a plain double.
    /// </summary>
    [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_CylinderMovementSetting")]
    [LocalizedDisplayNameAttributes("MaxMotorForce")]
    [LocalizedDescriptionAttributes("MaxMotorForce")]
    [SortOrder(2)]
    [Editor(typeof(DorrerixTorquePropertyEditor), typeof(ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor))]
    public double MaxMotorForce { get; set; }

    /// <summary>
    /// The movement targets for the minimum and maximum ends are both operand strings, sorted as 3
    /// and 4 after speed and force.
    /// </summary>
    [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_CylinderMovementSetting")]
    [LocalizedDisplayNameAttributes("CylinderMoveToMinimumOperandStr")]
    [LocalizedDescriptionAttributes("CylinderMoveToMinimumOperandStr")]
    [Editor(typeof(DorrerixOperandEditorForPropertyEditor), typeof(ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor))]
    [SortOrder(3)]
    public string CylinderMoveToMinimumOperandStr { get; set; }

    [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_CylinderMovementSetting")]
    [LocalizedDisplayNameAttributes("CylinderMoveToMaximumOperandStr")]
    [LocalizedDescriptionAttributes("CylinderMoveToMaximumOperandStr")]
    [Editor(typeof(DorrerixOperandEditorForPropertyEditor), typeof(ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor))]
    [SortOrder(4)]
    public string CylinderMoveToMaximumOperandStr { get; set; }

    /// <summary>
    /// An enum property with no Editor attribute, so the grid's default enum editor offers the
    /// SpsVisuCylinderKind values.
    /// </summary>
    [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_CylinderMovementSetting")]
    [LocalizedDisplayNameAttributes("SelectedSpsVisuCylinderKind")]
    [LocalizedDescriptionAttributes("SelectedSpsVisuCylinderKind")]
    [SortOrder(5)]
    public SpsVisuCylinderKind SelectedSpsVisuCylinderKind { get; set; }

    /// <summary>
    /// A bool flag that comes last in the movement category, at sort order 6.
    /// </summary>
    [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_CylinderMovementSetting")]
    [LocalizedDisplayNameAttributes("ImpulseBehavior")]
    [LocalizedDescriptionAttributes("ImpulseBehavior")]
    [SortOrder(6)]
    public bool ImpulseBehavior { get; set; }

    /// <summary>
    /// Each end sensor is an operand string followed directly by its own opener flag: the minimum
    /// pair is sorted 1 and 2, and the maximum pair 3 and 4.
    /// </summary>
    [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_CylinderSensors")]
    [LocalizedDisplayNameAttributes("CylinderMinimumSensorPropertyOperandStr")]
    [LocalizedDescriptionAttributes("CylinderMinimumSensorPropertyOperandStr")]
    [Editor(typeof(DorrerixOperandEditorForPropertyEditor), typeof(ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor))]
    [SortOrder(1)]
    public string CylinderMinimumSensorPropertyOperandStr { get; set; }
    [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_CylinderSensors")]
    [LocalizedDisplayNameAttributes("MinimumSensorIsOpener")]
    [LocalizedDescriptionAttributes("MinimumSensorIsOpener")]
    [SortOrder(2)]
    public bool MinimumSensorIsOpener { get; set; }

    /// <summary>
    /// Mirrors the minimum sensor pair above, with the same editor and layout.
    /// </summary>
    [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_CylinderSensors")]
    [LocalizedDisplayNameAttributes("CylinderMaximumSensorPropertyOperandStr")]
    [LocalizedDescriptionAttributes("CylinderMaximumSensorPropertyOperandStr")]
    [Editor(typeof(DorrerixOperandEditorForPropertyEditor), typeof(ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor))]
    [SortOrder(3)]
    public string CylinderMaximumSensorPropertyOperandStr { get; set; }
    [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_CylinderSensors")]
    [LocalizedDisplayNameAttributes("MaximumSensorIsOpener")]
    [LocalizedDescriptionAttributes("MaximumSensorIsOpener")]
    [SortOrder(4)]
    public bool MaximumSensorIsOpener { get; set; }

    /// <summary>
    /// The position value operand and the direction flag below complete the main sensor category at
    /// sort orders 5 and 6.
    /// </summary>
    [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_CylinderSensors")]
    [LocalizedDisplayNameAttributes("CylinderPositionValuePropertyOperandStr")]
    [LocalizedDescriptionAttributes("CylinderPositionValuePropertyOperandStr")]
    [Editor(typeof(DorrerixOperandEditorForPropertyEditor), typeof(ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor))]
    [SortOrder(5)]
    public string CylinderPositionValuePropertyOperandStr { get; set; }

    [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_CylinderSensors")]
    [LocalizedDisplayNameAttributes("CylinderChangeMinMaxDirection")]
    [LocalizedDescriptionAttributes("CylinderChangeMinMaxDirection")]
    [SortOrder(6)]
    public bool CylinderChangeMinMaxDirection { get; set; }

    /// <summary>
    /// The three expert sensor operands keep numbering from 7 to 9, continuing from the parent
    /// sensor category, even though they sit in the SubCat_ExpertCylinderSensors subcategory.
    /// </summary>
    [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_CylinderSensors\\SubCat_ExpertCylinderSensors")]
    [LocalizedDisplayNameAttributes("CylinderMoveToMaximumSensorPropertyOperandStr")]
    [LocalizedDescriptionAttributes("CylinderMoveToMaximumSensorPropertyOperandStr")]
    [Editor(typeof(DorrerixOperandEditorForPropertyEditor), typeof(ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor))]
    [SortOrder(7)]
    public string CylinderMoveToMaximumSensorPropertyOperandStr { get; set; }

    [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_CylinderSensors\\SubCat_ExpertCylinderSensors")]
    [LocalizedDisplayNameAttributes("CylinderMoveToMinimumSensorPropertyOperandStr")]
    [LocalizedDescriptionAttributes("CylinderMoveToMinimumSensorPropertyOperandStr")]
    [Editor(typeof(DorrerixOperandEditorForPropertyEditor), typeof(ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor))]
    [SortOrder(8)]
    public string CylinderMoveToMinimumSensorPropertyOperandStr { get; set; }

    [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_CylinderSensors\\SubCat_ExpertCylinderSensors")]
    [LocalizedDisplayNameAttributes("CylinderMovingSensorPropertyOperandStr")]
    [LocalizedDescriptionAttributes("CylinderMovingSensorPropertyOperandStr")]
    [Editor(typeof(DorrerixOperandEditorForPropertyEditor), typeof(ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor))]
    [SortOrder(9)]
    public string CylinderMovingSensorPropertyOperandStr { get; set; }

    /// <summary>
    /// BodyType is the Farseer enum with Static, Kinematic and Dynamic bodies.
    /// SetToFixedReadOnlyIfNotMasterObject receives the property's own name, and this class applies
    /// it only here and on DependsOnGravity.
    /// </summary>
    [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_CylinderBodyPhysicSettings")]
    [LocalizedDisplayNameAttributes("BodyTypeOfObject")]
    [LocalizedDescriptionAttributes("BodyTypeOfObject")]
    [SortOrder(1)]
    [SetToFixedReadOnlyIfNotMasterObject("BodyTypeOfObject")]
    public BodyType BodyTypeOfObject { get; set; }

    [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_CylinderBodyPhysicSettings")]
    [LocalizedDisplayNameAttributes("DependsOnGravity")]
    [LocalizedDescriptionAttributes("DependsOnGravity")]
    [SortOrder(2)]
    [SetToFixedReadOnlyIfNotMasterObject("DependsOnGravity")]
    public bool DependsOnGravity { get; set; }

    /// <summary>
    /// Density is stored as operand text, not as a double, so it uses the operand editor instead of
    /// a numeric one.
    /// </summary>
    [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_CylinderBodyPhysicSettings")]
    [LocalizedDisplayNameAttributes("DensityOfObjectPropertyOperandStr")]
    [LocalizedDescriptionAttributes("DensityOfObjectPropertyOperandStr")]
    [Editor(typeof(DorrerixOperandEditorForPropertyEditor), typeof(ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor))]
    [SortOrder(3)]
    public string DensityOfObjectPropertyOperandStr { get; set; }

    /// <summary>
    /// A plain bool with no visibility or read-only attribute, unlike its neighbours in this
    /// category.
    /// </summary>
    [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_CylinderBodyPhysicSettings")]
    [LocalizedDisplayNameAttributes("DependsOnConvBelt")]
    [LocalizedDescriptionAttributes("DependsOnConvBelt")]
    [SortOrder(4)]
    public bool DependsOnConvBelt { get; set; }

    /// <summary>
    /// An int edited through a dedicated creator-id editor rather than the default number editor.
    /// </summary>
    [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_CylinderBodyPhysicSettings")]
    [LocalizedDisplayNameAttributes("CreatorId")]
    [LocalizedDescriptionAttributes("CreatorId")]
    [SortOrder(5)]
    [Editor(typeof(DorrerixCreatorIdPropertyEditor), typeof(ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor))]
    public int CreatorId { get; set; }

    /// <summary>
    /// NotVisibleIfConvBelt receives the property's own name and is applied only here. CollideWith
    /// below has neither this attribute nor an editor.
    /// </summary>
    [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_CylinderPistonRodPhysics")]
    [LocalizedDisplayNameAttributes("CollisionCategorie")]
    [LocalizedDescriptionAttributes("CollisionCategorie")]
    [SortOrder(1)]
    [NotVisibleIfConvBelt("CollisionCategorie")]
    [Editor(typeof(DorrerixCollisionCategoryPropertyEditor), typeof(ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor))]
    public int CollisionCategorie { get; set; }

    /// <summary>
    /// A plain string with no Editor attribute, so the grid uses its default text editing.
    /// </summary>
    [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_CylinderPistonRodPhysics")]
    [LocalizedDisplayNameAttributes("CollideWith")]
    [LocalizedDescriptionAttributes("CollideWith")]
    [SortOrder(2)]
    public string CollideWith { get; set; }
  }
}
