/*
 * Code-behind of an editor user control, whose constructor only runs InitializeComponent to build
 * the control from its XAML. The private fields hold editor state with fixed start values: a DPI
 * scale of 1.0, six log filter flags all off and an empty log filter text. DockingLayoutString is
 * an auto-property with no logic of its own.
 */
using ActiproSoftware.Windows.Controls.Docking;
using ActiproSoftware.Windows.Controls.Grids;
using ActiproSoftware.Windows.Controls.Grids.PropertyData;
using ActiproSoftware.Windows.Controls.Grids.PropertyEditors;
using Dorrerix.SpsVisu.Ui.PlcOperandsAndDevices;
using Dorrerix.SpsVisu.Ui.SpsVisuObjects.ObjectsUserDataClasses;
using Dorrerix.SpsVisu.Ui.Views.CSharpScript;
using Dorrerix.SpsVisu.Ui.Views.ObjectsSelectionBoard;
using Dorrerix.SpsVisu.Ui.Views.SymbolTable;
using System.Windows;
using System.Windows.Controls;

namespace Dorrerix.SpsVisu.Ui.Views
{
    /// <summary>
    /// Interaction logic for MainViewEditor.xaml
    /// </summary>
    public partial class MainViewEditor : UserControl
    {
        #region privaten Datenfelder

        private MainViewModelSpsVisu myMainViewModelSpsVisu;

        /// <summary>
        /// Starts at 1.0, the scale factor that leaves sizes unchanged.
        /// </summary>
        private double myActualDpiScale = 1.0;
        private bool myIsLogFilterBoolean = false;
        private bool myIsLogFilterInfo = false;
        private bool myIsLogFilterWarnings = false;
        private bool myIsLogFilterError = false;
        private bool myIsLogFilterFatalError = false;
        private bool myIsLogFilterDebug = false;
        /// <summary>
        /// Starts as an empty string rather than null, so string operations on it need no null
        /// check.
        /// </summary>
        private string myLogFilterText = "";

        #endregion privaten Datenfelder

        public string DockingLayoutString { get; set; }
        public MainViewEditor()
        {
            InitializeComponent();
        }
    }
}
