/*
 * Integer property-grid editor with a visible spinner that limits collision category values to the
 * range 0 through 20.
 */
using ActiproSoftware.Windows.Controls.Editors.Interop.PropertyGrid.PropertyEditors;
using System.Windows;

namespace Dorrerix.SpsVisu.Ui.PropertyGridUtils.PropertyGridEditors
{
	class DorrerixCollisionCategoryPropertyEditor : Int32PropertyEditor
	{
		public DorrerixCollisionCategoryPropertyEditor()
		{
			Minimum = 0;
			Maximum = 20;
			SpinnerVisibility = Visibility.Visible;
		}
	}
}
