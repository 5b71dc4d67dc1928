/*
 * Holds the user-editable settings of a conveyor belt object as plain auto-properties, with no
 * logic or validation of its own. Each property's attributes give a property grid its category
 * path, localization keys, sort position and, for several entries, a custom Actipro editor type.
 * Signals are kept in pairs: a string operand that is edited through
 * DorrerixOperandEditorForPropertyEditor, plus a PropertyOperandBase object that carries
 * FixedNotVisible and sort order 100. Until set, strings and operand objects are null, doubles and
 * ints are 0, and bools are false.
 */
using Dorrerix.SpsVisu.Ui.Localize;
using Dorrerix.SpsVisu.Ui.PropertyGridUtils.PropertyGridAttributes;

using System.ComponentModel;

namespace Dorrerix.SpsVisu.Ui.SpsVisuObjects.ObjectsUserDataClasses
{
	/// <summary>
	/// The two category paths declared here must match the strings in the property attributes
	/// character for character; each C# "\\" becomes one backslash, so the runtime key reads
	/// MasterCat_MainSettings, backslash, Cat_ConvBeltSettings. The main belt category gets 2 and
	/// the expert subcategory gets 100. Inside the main category the string entries take orders 1
	/// to 5, and the expert entries take 1 to 10. Source order and sort order differ: for example,
	/// the ChangeRotation string (6) is declared before its operand object (100). The appearance
	/// category used by the last two properties gets no sort order on this class.
	/// </summary>
	[LocalizedCategorySortOrder("MasterCat_MainSettings\\Cat_ConvBeltSettings", 2)]
	[LocalizedCategorySortOrder("MasterCat_MainSettings\\Cat_ConvBeltSettings\\SubCat_ConvBeltExpertSettings", 100)]
	public class SpsVisuObjectUserDataConvBelt : SpsVisuObjectUserDataBuiltObj
	{
		#region Properties
		/// <summary>
		/// Gets or sets the VelocityConvBelt property operand.
		/// </summary>
		[LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_ConvBeltSettings")]
		[LocalizedDisplayNameAttributes("VelocityConvBeltPropertyOperand")]
		[LocalizedDescriptionAttributes("VelocityConvBeltPropertyOperand")]
		[SortOrder(100)]
		[FixedNotVisible("VelocityConvBeltPropertyOperand")]
		public PropertyOperand.PropertyOperandBase VelocityConvBeltPropertyOperand { get; set; }

		/// <summary>
		/// Gets or sets the VelocityConvBelt operand string.
		/// </summary>
		[LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_ConvBeltSettings")]
		[LocalizedDisplayNameAttributes("VelocityConvBeltOperandStr")]
		[LocalizedDescriptionAttributes("VelocityConvBeltOperandStr")]
		[global::System.ComponentModel.Editor(typeof(PropertyGridUtils.PropertyGridEditors.DorrerixOperandEditorForPropertyEditor), typeof(ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor))]
		[SortOrder(1)]
		public string VelocityConvBeltOperandStr { get; set; }

		/// <summary>
		/// Gets or sets the ConvBeltMotorSpeedReductionFactor property.
		/// </summary>
		[LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_ConvBeltSettings")]
		[LocalizedDisplayNameAttributes("ConvBeltMotorSpeedReductionFactor")]
		[LocalizedDescriptionAttributes("ConvBeltMotorSpeedReductionFactor")]
		[SortOrder(2)]
		[global::System.ComponentModel.Editor(typeof(PropertyGridUtils.PropertyGridEditors.DorrerixTorquePropertyEditor), typeof(ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor))]
		public double ConvBeltMotorSpeedReductionFactor { get; set; }

		/// <summary>
		/// Gets or sets the ConvBeltMoveRightPropertyOperand property operand.
		/// </summary>
		[LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_ConvBeltSettings")]
		[LocalizedDisplayNameAttributes("ConvBeltMoveRightPropertyOperand")]
		[LocalizedDescriptionAttributes("ConvBeltMoveRightPropertyOperand")]
		[SortOrder(100)]
		[FixedNotVisible("ConvBeltMoveRightPropertyOperand")]
		public PropertyOperand.PropertyOperandBase ConvBeltMoveRightPropertyOperand { get; set; }

		/// <summary>
		/// Gets or sets the ConvBeltMoveRightPropertyOperandStr property.
		/// </summary>
		[LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_ConvBeltSettings")]
		[LocalizedDisplayNameAttributes("ConvBeltMoveRightPropertyOperandStr")]
		[LocalizedDescriptionAttributes("ConvBeltMoveRightPropertyOperandStr")]
		[global::System.ComponentModel.Editor(typeof(PropertyGridUtils.PropertyGridEditors.DorrerixOperandEditorForPropertyEditor), typeof(ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor))]
		[SortOrder(3)]
		public string ConvBeltMoveRightPropertyOperandStr { get; set; }

		/// <summary>
		/// Gets or sets the ConvBeltMoveLeftPropertyOperand property operand.
		/// </summary>
		[LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_ConvBeltSettings")]
		[LocalizedDisplayNameAttributes("ConvBeltMoveLeftPropertyOperand")]
		[LocalizedDescriptionAttributes("ConvBeltMoveLeftPropertyOperand")]
		[SortOrder(100)]
		[FixedNotVisible("ConvBeltMoveLeftPropertyOperand")]
		public PropertyOperand.PropertyOperandBase ConvBeltMoveLeftPropertyOperand { get; set; }

		/// <summary>
		/// Gets or sets the ConvBeltMoveLeftPropertyOperandStr property.
		/// </summary>
		[LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_ConvBeltSettings")]
		[LocalizedDisplayNameAttributes("ConvBeltMoveLeftPropertyOperandStr")]
		[LocalizedDescriptionAttributes("ConvBeltMoveLeftPropertyOperandStr")]
		[global::System.ComponentModel.Editor(typeof(PropertyGridUtils.PropertyGridEditors.DorrerixOperandEditorForPropertyEditor), typeof(ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor))]
		[SortOrder(4)]
		public string ConvBeltMoveLeftPropertyOperandStr { get; set; }

		/// <summary>
		/// Gets or sets the ForceMultiplier multiplier.
		/// </summary>
		[LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_ConvBeltSettings")]
		[LocalizedDisplayNameAttributes("ForceMultiplier")]
		[LocalizedDescriptionAttributes("ForceMultiplier")]
		[SortOrder(5)]
		[global::System.ComponentModel.Editor(typeof(PropertyGridUtils.PropertyGridEditors.DorrerixConveyingElementForceMultiplierDoublePropertyEditor), typeof(ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor))]
		public double ForceMultiplier { get; set; }

		/// <summary>
		/// Gets or sets the UseVelocityValueForDirection property.
		/// </summary>
		[LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_ConvBeltSettings\\SubCat_ConvBeltExpertSettings")]
		[LocalizedDisplayNameAttributes("UseVelocityValueForDirection")]
		[LocalizedDescriptionAttributes("UseVelocityValueForDirection")]
		[SortOrder(1)]
		public bool UseVelocityValueForDirection { get; set; }

		/// <summary>
		/// Gets or sets the CompensateMassInfluence property.
		/// </summary>
		[LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_ConvBeltSettings\\SubCat_ConvBeltExpertSettings")]
		[LocalizedDisplayNameAttributes("CompensateMassInfluence")]
		[LocalizedDescriptionAttributes("CompensateMassInfluence")]
		[SortOrder(2)]
		public bool CompensateMassInfluence { get; set; }

		/// <summary>
		/// Gets or sets the LinearDamping property.
		/// </summary>
		[LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_ConvBeltSettings\\SubCat_ConvBeltExpertSettings")]
		[LocalizedDisplayNameAttributes("LinearDampingConvBelt")]
		[LocalizedDescriptionAttributes("LinearDampingConvBelt")]
		[SortOrder(3)]
		[global::System.ComponentModel.Editor(typeof(PropertyGridUtils.PropertyGridEditors.DorrerixDoubleLinearDampingPropertyEditor), typeof(ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor))]
		public double LinearDampingConvBelt { get; set; }

		/// <summary>
		/// Gets or sets the RotationDamping property.
		/// </summary>
		[LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_ConvBeltSettings\\SubCat_ConvBeltExpertSettings")]
		[LocalizedDisplayNameAttributes("RotationDampingConvBelt")]
		[LocalizedDescriptionAttributes("RotationDampingConvBelt")]
		[SortOrder(4)]
		[global::System.ComponentModel.Editor(typeof(PropertyGridUtils.PropertyGridEditors.DorrerixDoubleRotationDampingPropertyEditor), typeof(ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor))]
		public double RotationDampingConvBelt { get; set; }

		/// <summary>
		/// Gets or sets the IsExclusiveConvBelt property.
		/// </summary>
		[LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_ConvBeltSettings\\SubCat_ConvBeltExpertSettings")]
		[LocalizedDisplayNameAttributes("IsExclusiveConvBelt")]
		[LocalizedDescriptionAttributes("IsExclusiveConvBelt")]
		[SortOrder(5)]
		public bool IsExclusiveConvBelt { get; set; }

		/// <summary>
		/// Gets or sets the ChangeRotationOfCollidingObjectsOperandStr property.
		/// </summary>
		[LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_ConvBeltSettings\\SubCat_ConvBeltExpertSettings")]
		[LocalizedDisplayNameAttributes("ChangeRotationOfCollidingObjectsOperandStr")]
		[LocalizedDescriptionAttributes("ChangeRotationOfCollidingObjectsOperandStr")]
		[global::System.ComponentModel.Editor(typeof(PropertyGridUtils.PropertyGridEditors.DorrerixOperandEditorForPropertyEditor), typeof(ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor))]
		[SortOrder(6)]
		public string ChangeRotationOfCollidingObjectsOperandStr { get; set; }

		/// <summary>
		/// Gets or sets the ChangeRotationOfCollidingObjectsOperandPropertyOperand property operand.
		/// </summary>
		[LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_ConvBeltSettings\\SubCat_ConvBeltExpertSettings")]
		[LocalizedDisplayNameAttributes("ChangeRotationOfCollidingObjectsOperandPropertyOperand")]
		[LocalizedDescriptionAttributes("ChangeRotationOfCollidingObjectsOperandPropertyOperand")]
		[SortOrder(100)]
		[FixedNotVisible("ChangeRotationOfCollidingObjectsOperandPropertyOperand")]
		public PropertyOperand.PropertyOperandBase ChangeRotationOfCollidingObjectsOperandPropertyOperand { get; set; }

		/// <summary>
		/// Gets or sets the RotationOffsetOfCollidingObjectsPropertyOperand property operand.
		/// </summary>
		[LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_ConvBeltSettings\\SubCat_ConvBeltExpertSettings")]
		[LocalizedDisplayNameAttributes("RotationOffsetOfCollidingObjectsPropertyOperand")]
		[LocalizedDescriptionAttributes("RotationOffsetOfCollidingObjectsPropertyOperand")]
		[SortOrder(100)]
		[FixedNotVisible("RotationOffsetOfCollidingObjectsPropertyOperand")]
		public PropertyOperand.PropertyOperandBase RotationOffsetOfCollidingObjectsPropertyOperand { get; set; }

		/// <summary>
		/// Gets or sets the RotationOffsetOfCollidingObjectsOperandStr property.
		/// </summary>
		[LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_ConvBeltSettings\\SubCat_ConvBeltExpertSettings")]
		[LocalizedDisplayNameAttributes("RotationOffsetOfCollidingObjectsOperandStr")]
		[LocalizedDescriptionAttributes("RotationOffsetOfCollidingObjectsOperandStr")]
		[global::System.ComponentModel.Editor(typeof(PropertyGridUtils.PropertyGridEditors.DorrerixOperandEditorForPropertyEditor), typeof(ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor))]
		[SortOrder(7)]
		public string RotationOffsetOfCollidingObjectsOperandStr { get; set; }

		/// <summary>
		/// Gets or sets the AmountOfIncrementalRotationSequences property.
		/// </summary>
		[LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_ConvBeltSettings\\SubCat_ConvBeltExpertSettings")]
		[LocalizedDisplayNameAttributes("AmountOfIncrementalRotationSequences")]
		[LocalizedDescriptionAttributes("AmountOfIncrementalRotationSequences")]
		[global::System.ComponentModel.Editor(typeof(PropertyGridUtils.PropertyGridEditors.DorrerixIntAmountOfIncrementalRotationSequences), typeof(ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor))]
		[SortOrder(8)]
		public int AmountOfIncrementalRotationSequences { get; set; }

		/// <summary>
		/// Gets or sets the WithGuideRail property.
		/// </summary>
		[LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_ConvBeltSettings\\SubCat_ConvBeltExpertSettings")]
		[LocalizedDisplayNameAttributes("WithGuideRail")]
		[LocalizedDescriptionAttributes("WithGuideRail")]
		[SortOrder(9)]
		public bool WithGuideRail { get; set; }

		/// <summary>
		/// Gets or sets the GuideRailTolerance property.
		/// </summary>
		[LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_ConvBeltSettings\\SubCat_ConvBeltExpertSettings")]
		[LocalizedDisplayNameAttributes("GuideRailTolerance")]
		[LocalizedDescriptionAttributes("GuideRailTolerance")]
		[SortOrder(10)]
		[global::System.ComponentModel.Editor(typeof(PropertyGridUtils.PropertyGridEditors.DorrerixGuideRailTolerancePropertyEditor), typeof(ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor))]
		public int GuideRailTolerance { get; set; }

		/// <summary>
		/// Gets or sets the ShowDirectionArrows property.
		/// </summary>
		[LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Appearance")]
		[LocalizedDisplayNameAttributes("ShowDirectionArrows")]
		[LocalizedDescriptionAttributes("ShowDirectionArrows")]
		[SortOrder(5)]
		public bool ShowDirectionArrows { get; set; }

		/// <summary>
		/// Gets or sets the ShowGuideRailLines property.
		/// </summary>
		[LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Appearance")]
		[LocalizedDisplayNameAttributes("ShowGuideRailLines")]
		[LocalizedDescriptionAttributes("ShowGuideRailLines")]
		[SortOrder(6)]
		public bool ShowGuideRailLines { get; set; }
		#endregion Properties
	}
}
