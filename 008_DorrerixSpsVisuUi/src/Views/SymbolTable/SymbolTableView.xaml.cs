/*
 * Code-behind for the symbol table control; the constructor only loads the XAML, leaving a
 * mouse-entered flag false.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using ActiproSoftware.Windows.Controls.DataGrid;
using ActiproSoftware.Windows.Controls.Docking;
using GalaSoft.MvvmLight.Command;
using Dorrerix.Dialogs;
using Dorrerix.SpsVisu.Core;
using Dorrerix.SpsVisu.Ui.PlcOperandsAndDevices;
using Dorrerix.SpsVisu.Ui.Undo;
using Dorrerix.SpsVisu.Ui.Views.AppSettingData;

namespace Dorrerix.SpsVisu.Ui.Views.SymbolTable
{
    /// <summary>
    /// Interaction logic for SymbolTableView.xaml
    /// </summary>
    public partial class SymbolTableView : UserControl
    {
        public SymbolTableView()
        {
            InitializeComponent();
        }

        private bool _DataGridObjectsMouseHasBeenEntered = false;
        /// <summary>
        /// Starts at -1, which lies outside every valid zero-based column index.
        /// </summary>
        private int _CSharpTextColumnPosition = -1;
    }
}
