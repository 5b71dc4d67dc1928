using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using ActiproSoftware.Text.Utility;
using ActiproSoftware.Windows.Controls.DataGrid;
using ActiproSoftware.Windows.Controls.Docking;
using ActiproSoftware.Windows.Media;
using GalaSoft.MvvmLight.Command;
using Dorrerix.Dialogs;
using Dorrerix.SpsVisu.Core;
using Dorrerix.SpsVisu.Ui.Commands;
using Dorrerix.SpsVisu.Ui.PlcOperandsAndDevices;
using Dorrerix.SpsVisu.Ui.Undo;
using Dorrerix.SpsVisu.Ui.Views.AppSettingData;
using Dorrerix.SpsVisu.Ui.Views.MainWindow;
using Dorrerix.Utils.ExtensionMethods;

namespace Dorrerix.SpsVisu.Ui.Views.SymbolTable
{
    /// <summary>
    /// Interaction logic for SymbolTableView.xaml
    /// </summary>
    public partial class SymbolTableView : UserControl
    {
        private bool _DataGridObjectsMouseHasBeenEntered = false;
        /// <summary>
        /// -1 means no position is known yet.
        /// </summary>
        private int _CSharpTextColumnPosition = -1;
    }
}
