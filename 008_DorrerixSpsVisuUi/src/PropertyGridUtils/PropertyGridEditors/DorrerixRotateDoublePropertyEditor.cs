/*
 * Double editor for rotation that allows -360 through 360 in either direction, with a spinner and
 * whole-number F0 display.
 */
using ActiproSoftware.Windows.Controls.Editors.Interop.PropertyGrid.PropertyEditors;

namespace Dorrerix.SpsVisu.Ui.PropertyGridUtils.PropertyGridEditors
{
	class DorrerixRotateDoublePropertyEditor : DoublePropertyEditor
	{
		public DorrerixRotateDoublePropertyEditor()
		{
			Minimum = -360;
			Maximum = 360;
			SpinnerVisibility = System.Windows.Visibility.Visible;
			Format = "F0";
		}
	}
}
