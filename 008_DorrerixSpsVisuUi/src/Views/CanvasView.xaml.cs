/*
 * Code-behind for the drawing canvas control; the constructor only loads the XAML.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using Dorrerix.SpsVisu.Ui.SpsVisuObjects;
using Dorrerix.SpsVisu.Ui.Views.ObjectsTree;
using Dorrerix.SpsVisu.Ui.SpsVisuObjects.ObjectsUserDataClasses;
using ActiproSoftware.Windows.Controls.DataGrid;
using DorrerixPlcSimAdvEasyWrapper;
using Dorrerix.SpsVisu.Ui.PlcOperandsAndDevices;
using IO = System.IO;
using GalaSoft.MvvmLight;
using Dorrerix.SpsVisu.Ui.Undo;
using Dorrerix.SpsVisu.Ui.Views.Dialogs;
using Ipc = System.IO.Pipes;
using System.Windows.Interop;
using Dorrerix.SpsVisu.Ui.Views.AppSettingData;
using Dorrerix.SpsVisu.Ui.Clipboard;
using Dorrerix.SpsVisu.Ui.Views.ObjectsSelectionBoard;

namespace Dorrerix.SpsVisu.Ui.Views
{
    /// <summary>
    /// Interaction logic for CanvasView.xaml
    /// </summary>
    public partial class CanvasView : UserControl
    {
        public CanvasView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Being static, this one reference is shared by every CanvasView; it is null until an
        /// instance is assigned, and it keeps that instance reachable while set.
        /// </summary>
        public static CanvasView LastCanvasViewInstance;
    }
}
