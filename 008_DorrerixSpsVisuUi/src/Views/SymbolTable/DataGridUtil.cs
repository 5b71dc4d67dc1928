/*
 * Registers an attached string property called Name, owned by DataGridUtil, so XAML or SetValue
 * can attach a name string to any element.
 */
using ActiproSoftware.Windows.Controls.DataGrid;
using System.Windows.Controls;
using System.Windows;
using Dorrerix.SpsVisu.Ui.PlcOperandsAndDevices;

namespace Dorrerix.SpsVisu.Ui.Views.SymbolTable
{
    public class DataGridUtil
    {
        public static readonly DependencyProperty NameProperty = DependencyProperty.RegisterAttached("Name", typeof(string), typeof(DataGridUtil));

    }
}
