/*
 * Holds the settings of an object creator as plain auto-properties with no logic or validation. It
 * derives from SpsVisuObjectUserDataSizePos. Property attributes place each setting in a property
 * grid category with localization keys and a sort order. Each trigger and child offset is kept
 * twice: once as an operand string with the operand editor, and once as a PropertyOperandBase
 * object marked FixedNotVisible with order 100. Until set, ints and the elapsed double are 0,
 * strings and operand objects are null, and the trigger type holds the CreatorTriggerType value
 * numbered 0.
 */
using Dorrerix.SpsVisu.Ui.Localize;
using Dorrerix.SpsVisu.Ui.PropertyGridUtils.PropertyGridAttributes;

using System.ComponentModel;

namespace Dorrerix.SpsVisu.Ui.SpsVisuObjects.ObjectsUserDataClasses
{
	/// <summary>
	/// The creator category is ordered 2 and its child-offset subcategory 1, and both paths must
	/// match the property attributes exactly. CreatorTriggerPauseTimeElapsedInMs carries only a
	/// category, a sort order and FixedNotVisible, with no display name or description key. It is a
	/// double, while the pause time it relates to is an int in milliseconds. The X, Y and rotate
	/// offset strings take orders 11 to 13 and also carry NotVisibleIfLiquidObject. Their
	/// operand-object partners do not carry that attribute.
	/// </summary>
	[LocalizedCategorySortOrder("MasterCat_MainSettings\\Cat_CreatorSettings", 2)]
	[LocalizedCategorySortOrder("MasterCat_MainSettings\\Cat_CreatorSettings\\SubCat_ChildOffsets", 1)]
	public class SpsVisuObjectUserDataCreator : SpsVisuObjectUserDataSizePos
	{
		/// <summary>
		/// Gets or sets the CreatorId property.
		/// </summary>
		[LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_CreatorSettings")]
		[LocalizedDisplayNameAttributes("CreatorCreatorId")]
		[LocalizedDescriptionAttributes("CreatorCreatorId")]
		[SortOrder(1)]
		public int CreatorCreatorId { get; set; }

		/// <summary>
		/// Gets or sets the CreatorTriggerOperandStr property.
		/// </summary>
		[LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_CreatorSettings")]
		[LocalizedDisplayNameAttributes("CreatorTriggerOperandStr")]
		[LocalizedDescriptionAttributes("CreatorTriggerOperandStr")]
		[global::System.ComponentModel.Editor(typeof(PropertyGridUtils.PropertyGridEditors.DorrerixOperandEditorForPropertyEditor), typeof(ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor))]
		[SortOrder(2)]
		public string CreatorTriggerOperandStr { get; set; }

		/// <summary>
		/// Gets or sets the CreatorTriggerOperandPropertyOperand property operand.
		/// </summary>
		[LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_CreatorSettings")]
		[LocalizedDisplayNameAttributes("CreatorTriggerOperandPropertyOperand")]
		[LocalizedDescriptionAttributes("CreatorTriggerOperandPropertyOperand")]
		[SortOrder(100)]
		[FixedNotVisible("CreatorTriggerOperandPropertyOperand")]
		public PropertyOperand.PropertyOperandBase CreatorTriggerOperandPropertyOperand { get; set; }

		/// <summary>
		/// Gets or sets the CreatorTriggerType property.
		/// </summary>
		[LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_CreatorSettings")]
		[LocalizedDisplayNameAttributes("SelectedCreatorTriggerType")]
		[LocalizedDescriptionAttributes("SelectedCreatorTriggerType")]
		[SortOrder(3)]
		public CreatorTriggerType SelectedCreatorTriggerType { get; set; }

		/// <summary>
		/// Gets or sets the CreatorTriggerPauseTimeInMs property.
		/// </summary>
		[LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_CreatorSettings")]
		[LocalizedDisplayNameAttributes("CreatorTriggerPauseTimeInMs")]
		[LocalizedDescriptionAttributes("CreatorTriggerPauseTimeInMs")]
		[SortOrder(4)]
		public int CreatorTriggerPauseTimeInMs { get; set; }

		/// <summary>
		/// Gets or sets the CreatorMaxCreatorCycles property.
		/// </summary>
		[LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_CreatorSettings")]
		[LocalizedDisplayNameAttributes("CreatorMaxCreatorCycles")]
		[LocalizedDescriptionAttributes("CreatorMaxCreatorCycles")]
		[SortOrder(5)]
		public int CreatorMaxCreatorCycles { get; set; }

		/// <summary>
		/// Gets or sets the time elapsed in ms since the creator was last triggered.
		/// </summary>
		[LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_CreatorSettings")]
		[SortOrder(100)]
		[FixedNotVisible("CreatorTriggerPauseTimeElapsedInMs")]
		public double CreatorTriggerPauseTimeElapsedInMs { get; set; }

		/// <summary>
		/// Gets or sets the CreateOffset property operand.
		/// </summary>
		[LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_CreatorSettings\\SubCat_ChildOffsets")]
		[LocalizedDisplayNameAttributes("CreateOffsetXPropertyOperand")]
		[LocalizedDescriptionAttributes("CreateOffsetXPropertyOperand")]
		[SortOrder(100)]
		[FixedNotVisible("CreateOffsetXPropertyOperand")]
		public PropertyOperand.PropertyOperandBase CreateOffsetXPropertyOperand { get; set; }

		/// <summary>
		/// Gets or sets the offset property.
		/// </summary>
		[LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_CreatorSettings\\SubCat_ChildOffsets")]
		[LocalizedDisplayNameAttributes("CreateOffsetXOperandStr")]
		[LocalizedDescriptionAttributes("CreateOffsetXOperandStr")]
		[global::System.ComponentModel.Editor(typeof(PropertyGridUtils.PropertyGridEditors.DorrerixOperandEditorForPropertyEditor), typeof(ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor))]
		[NotVisibleIfLiquidObject("CreateOffsetXOperandStr")]
		[SortOrder(11)]
		public string CreateOffsetXOperandStr { get; set; }

		/// <summary>
		/// Gets or sets the CreateOffsetYPropertyOperand property operand.
		/// </summary>
		[LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_CreatorSettings\\SubCat_ChildOffsets")]
		[LocalizedDisplayNameAttributes("CreateOffsetYPropertyOperand")]
		[LocalizedDescriptionAttributes("CreateOffsetYPropertyOperand")]
		[SortOrder(100)]
		[FixedNotVisible("CreateOffsetYPropertyOperand")]
		public PropertyOperand.PropertyOperandBase CreateOffsetYPropertyOperand { get; set; }

		/// <summary>
		/// Gets or sets the offset property.
		/// </summary>
		[LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_CreatorSettings\\SubCat_ChildOffsets")]
		[LocalizedDisplayNameAttributes("CreateOffsetYOperandStr")]
		[LocalizedDescriptionAttributes("CreateOffsetYOperandStr")]
		[global::System.ComponentModel.Editor(typeof(PropertyGridUtils.PropertyGridEditors.DorrerixOperandEditorForPropertyEditor), typeof(ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor))]
		[NotVisibleIfLiquidObject("CreateOffsetYOperandStr")]
		[SortOrder(12)]
		public string CreateOffsetYOperandStr { get; set; }

		/// <summary>
		/// Gets or sets the CreateOffsetRotatePropertyOperand property operand.
		/// </summary>
		[LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_CreatorSettings\\SubCat_ChildOffsets")]
		[LocalizedDisplayNameAttributes("CreateOffsetRotatePropertyOperand")]
		[LocalizedDescriptionAttributes("CreateOffsetRotatePropertyOperand")]
		[SortOrder(100)]
		[FixedNotVisible("CreateOffsetRotatePropertyOperand")]
		public PropertyOperand.PropertyOperandBase CreateOffsetRotatePropertyOperand { get; set; }

		/// <summary>
		/// Gets or sets the offset property.
		/// </summary>
		[LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_CreatorSettings\\SubCat_ChildOffsets")]
		[LocalizedDisplayNameAttributes("CreateOffsetRotateOperandStr")]
		[LocalizedDescriptionAttributes("CreateOffsetRotateOperandStr")]
		[global::System.ComponentModel.Editor(typeof(PropertyGridUtils.PropertyGridEditors.DorrerixOperandEditorForPropertyEditor), typeof(ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor))]
		[NotVisibleIfLiquidObject("CreateOffsetRotateOperandStr")]
		[SortOrder(13)]
		public string CreateOffsetRotateOperandStr { get; set; }
	}
}
