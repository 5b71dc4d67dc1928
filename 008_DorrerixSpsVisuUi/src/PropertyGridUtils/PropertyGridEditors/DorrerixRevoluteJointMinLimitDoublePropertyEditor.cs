/*
 * Counterpart of the upper-limit editor for the lower limit: the range is -180 through 0, a
 * spinner is shown, and F0 displays whole numbers.
 */
using ActiproSoftware.Windows.Controls.Editors.Interop.PropertyGrid.PropertyEditors;

namespace Dorrerix.SpsVisu.Ui.PropertyGridUtils.PropertyGridEditors
{
	class DorrerixRevoluteJointMinLimitDoublePropertyEditor : DoublePropertyEditor
	{
		public DorrerixRevoluteJointMinLimitDoublePropertyEditor()
		{
			Minimum = -180;
			Maximum = 0;
			SpinnerVisibility = System.Windows.Visibility.Visible;
			Format = "F0";
		}
	}
}
