/*
 * Double editor for a revolute joint's upper limit, bounded to 0 through 180, with a spinner and
 * whole-number F0 display.
 */
using ActiproSoftware.Windows.Controls.Editors.Interop.PropertyGrid.PropertyEditors;

namespace Dorrerix.SpsVisu.Ui.PropertyGridUtils.PropertyGridEditors
{
	class DorrerixRevoluteJointMaxLimitDoublePropertyEditor : DoublePropertyEditor
	{
		public DorrerixRevoluteJointMaxLimitDoublePropertyEditor()
		{
			Minimum = 0;
			Maximum = 180;
			SpinnerVisibility = System.Windows.Visibility.Visible;
			Format = "F0";
		}
	}
}
