/*
 * Defines property-grid editors, each a subclass of an Actipro editor. One double editor sets a
 * lower bound of 0, one point editor derives from the grids' PropertyEditor base, and every other
 * double or Int32 editor adds no member to its base. No class has an access modifier, so all of
 * them are internal to this assembly.
 */
using ActiproSoftware.Windows.Controls.Editors.Interop.PropertyGrid.PropertyEditors;

namespace Dorrerix.SpsVisu.Ui.PropertyGridUtils.PropertyGridEditors
{
	// Editors that the user-data classes name in their [Editor] attributes. Their value ranges are not in
	// the repository, so each is the plain editor for its property type.

	/// <summary>
	/// Double that cannot be negative.
	/// </summary>
	class DorrerixPositiveDoublePropertyEditor : DoublePropertyEditor
	{
		/// <summary>
		/// The bound is set in the constructor, so each new instance of this editor carries it
		/// without any attribute or caller having to set it.
		/// </summary>
		public DorrerixPositiveDoublePropertyEditor()
		{
			// Minimum is inherited from DoublePropertyEditor, and 0 is the lower bound given to
			// it. No maximum is set, so the upper end stays at the base editor's default.
			Minimum = 0;
		}
	}

	/// <summary>
	/// Point (x and y).
	/// </summary>
	class DorrerixPointPropertyEditor : ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor
	{
	}

	/// <summary>
	/// This class and every one below it has an empty body. Range, step and formatting therefore
	/// come entirely from DoublePropertyEditor or Int32PropertyEditor, and only the class name
	/// tells one editor from another.
	/// </summary>
	class DorrerixConveyingElementForceMultiplierDoublePropertyEditor : DoublePropertyEditor
	{
	}

	class DorrerixDistanceJointDampingPropertyEditor : DoublePropertyEditor
	{
	}

	class DorrerixDistanceJointFrequencyPropertyEditor : DoublePropertyEditor
	{
	}

	class DorrerixDoubleCharacterHeightBcdGaugePropertyEditor : DoublePropertyEditor
	{
	}

	class DorrerixDoubleCharacterSpacingBcdGaugePropertyEditor : DoublePropertyEditor
	{
	}

	class DorrerixDoubleLinearDampingPropertyEditor : DoublePropertyEditor
	{
	}

	class DorrerixDoubleRotationDampingPropertyEditor : DoublePropertyEditor
	{
	}

	class DorrerixDoubleSliderLayoutGapPropertyEditor : DoublePropertyEditor
	{
	}

	class DorrerixDoubleTachoBorderThicknessPropertyEditor : DoublePropertyEditor
	{
	}

	class DorrerixDoubleTachoLayoutRingPropertyEditor : DoublePropertyEditor
	{
	}

	class DorrerixDoubleTubeThicknessPropertyEditor : DoublePropertyEditor
	{
	}

	class DorrerixFrameWidhtDoublePropertyEditor : DoublePropertyEditor
	{
	}

	class DorrerixFrictionPropertyEditor : DoublePropertyEditor
	{
	}

	class DorrerixJointLineThicknessPropertyEditor : DoublePropertyEditor
	{
	}

	class DorrerixMotorSpeedReductionFactorPropertyEditor : DoublePropertyEditor
	{
	}

	class DorrerixRelativePlaceAxisOfRotationPropertyEditor : DoublePropertyEditor
	{
	}

	class DorrerixRestitutionPropertyEditor : DoublePropertyEditor
	{
	}

	class DorrerixTachoScalaDoublePropertyEditor : DoublePropertyEditor
	{
	}

	class DorrerixTachoScalaPointsFrequencyDoublePropertyEditor : DoublePropertyEditor
	{
	}

	class DorrerixTorquePropertyEditor : DoublePropertyEditor
	{
	}

	/// <summary>
	/// From here on the base is Int32PropertyEditor, so these editors handle whole numbers. None of
	/// them sets a Minimum, unlike the positive double editor above.
	/// </summary>
	class DorrerixCreatorIdPropertyEditor : Int32PropertyEditor
	{
	}

	class DorrerixFractionalDigitsBytePropertyEditor : Int32PropertyEditor
	{
	}

	class DorrerixGuideRailTolerancePropertyEditor : Int32PropertyEditor
	{
	}

	class DorrerixIntAmountOfIncrementalRotationSequences : Int32PropertyEditor
	{
	}

	class DorrerixLiquidObjectMaxIncrementsPropertyEditor : Int32PropertyEditor
	{
	}

	class DorrerixMultiSwitchInitPositionIntPropertyEditor : Int32PropertyEditor
	{
	}

	class DorrerixMultiSwitchPositionsLeftIntPropertyEditor : Int32PropertyEditor
	{
	}

	class DorrerixMultiSwitchPositionsRightIntPropertyEditor : Int32PropertyEditor
	{
	}

	/// <summary>
	/// Like the rest, this editor adds nothing to Int32PropertyEditor, so any limit on z-order
	/// values is not enforced here.
	/// </summary>
	class DorrerixZOrderIntPropertyEditor : Int32PropertyEditor
	{
	}
}
