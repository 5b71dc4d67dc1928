/*
 * Brush editor for the property grid that hides the checkbox and shows the alpha channel, so
 * transparency can be set.
 */
using ActiproSoftware.Windows.Controls.Editors.Interop.PropertyGrid.PropertyEditors;
using System.Windows;

namespace Dorrerix.SpsVisu.Ui.PropertyGridUtils.PropertyGridEditors
{
	class DorrerixBrushPropertyEditor : BrushPropertyEditor
	{
		public DorrerixBrushPropertyEditor()
		{
			CheckBoxVisibility = Visibility.Hidden;
			IsAlphaComponentVisible = true;
		}
	}
}
