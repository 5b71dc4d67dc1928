/*
 * Double editor that limits angle values to 0 through 360 with a spinner; the F0 format shows
 * whole numbers, so 45.6 displays as 46.
 */
using ActiproSoftware.Windows.Controls.Editors.Interop.PropertyGrid.PropertyEditors;

namespace Dorrerix.SpsVisu.Ui.PropertyGridUtils.PropertyGridEditors
{
	class DorrerixPositiveAngleDegressDoublePropertyEditor : DoublePropertyEditor
	{
		public DorrerixPositiveAngleDegressDoublePropertyEditor()
		{
			Minimum = 0;
			Maximum = 360;
			SpinnerVisibility = System.Windows.Visibility.Visible;
			Format = "F0";
		}
	}
}
