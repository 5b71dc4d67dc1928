// Stand-in for the Actipro WPF DataGrid library (commercial, cannot be had here). The themed data grid is the
// plain WPF DataGrid under the name that the project's code and XAML use; no theming is rebuilt.
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.actiprosoftware.com/winfx/xaml/datagrid", "ActiproSoftware.Windows.Controls.DataGrid")]

namespace ActiproSoftware.Windows.Controls.DataGrid
{
    /// <summary>Stand-in: a WPF DataGrid with Actipro's themed look.</summary>
    public class ThemedDataGrid : System.Windows.Controls.DataGrid
    {
    }
}
