using GalaSoft.MvvmLight.Command;
using Dorrerix.Mvvm;
using Dorrerix.SpsVisu.Ui.PlcOperandsAndDevices;
using Dorrerix.SpsVisu.Ui.PlcOperandsAndDevices.FluidSimOPCDA;
using Dorrerix.SpsVisu.Ui.PlcOperandsAndDevices.OPCUA;
using Dorrerix.SpsVisu.Ui.PlcOperandsAndDevices.PlcSim12001500;
using Dorrerix.SpsVisu.Ui.PlcOperandsAndDevices.PLCSimAdvanced;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Data;
using System.Windows.Input;

namespace Dorrerix.SpsVisu.Ui.Views.SymbolTable
{
    /// <summary>
    /// This is the symbol table view model; its commands have getters only and their backing fields
    /// are not assigned here, so they stay null in this part.
    /// </summary>
    public class SymbolTableViewModel : DorrerixViewModelBase
    {
        private bool _filterIsActive;
        private ICommand _directBinding;
        private List<SymbolTableIndex> _symbolTableIndexList;
        private ICommand _eventPreparingCellForEdit;
        private ICommand _eventCellEditEnding;
        private ICommand _eventSourceUpdated;
        private ICommand _eventTargetUpdated;
        private string _deviceShortInfoStr;
        /// <summary>
        /// Index of the last symbol handled; it starts at 0.
        /// </summary>
        private int _lastSymbolIndex;

        // including dependency properties!
        #region Bind to properties, commands and methods inside code behind
        public ICommand ButtonCommand
        {
            get { return _directBinding; }
        }

        /// <summary>
        /// This is the binding, which is given to the attached property of the themed data grid
        /// To invoke methods of this view model, the command creation with RelayCommandnew is
        /// necessary. There the execute methods can be defined. But they are not static, so other
        /// invocation of this commands is not possible.
        /// Only use one of both commands!!!
        ///
        /// Command direct binding creation is necessary to be able to bind directly to user control
        /// members of the SymbolTableView.xaml.cs cs file! With RelayCommandnew binding of members of
        /// of user control are not possible!
        ///</summary>
        public ICommand EventPreparingCellForEdit
        {
            get { return _eventPreparingCellForEdit; }
        }

        public ICommand EventCellEditEnding
        {
            get { return _eventCellEditEnding; }
        }

        public ICommand EventSourceUpdated
        {
            get { return _eventSourceUpdated; }
        }

        public ICommand EventTargetUpdated
        {
            get { return _eventTargetUpdated; }
        }
        #endregion

        // Data members and access members
        public bool SyntaxOfOperandsIsPredefinedToEnglish
        {
            // Several auto-properties follow; none of them raises change notification, so bindings
            // to them do not refresh on their own.
            get;
            set;
        }
        
        /// <summary>
        /// The PLC device syntax must be EN or DE!
        /// </summary>
        public Dictionary<string, string> LanguageDictionary
        {
            get;
            set;
        }

        public PlcDeviceItemCollection PlcDevices
        {
            get;
            set;
        }

        /// <summary>
        /// Used to store the symbol table of the last opened sps visu ui file. The data grid is loaded with the default
        /// device symbol of this string. When hooking a new symbol inside this datagrid a new line is created with the
        /// new data. The device string of a new line is loaded with this string. The user can then change the device.
        /// This is to be comfortably for the user!
        /// </summary>
        public string DeviceStrInsertSymbol
        {
            get;
            set;
        }

        public string DeviceShortInfoStr
        {
            get { return _deviceShortInfoStr; }
            set { _deviceShortInfoStr = value; }
        }

        public SymbolItemCollection Symbols
        {
            get;
            set;
        }

        public ListCollectionView SymbolsCollectionView
        {
            get;
            set;
        }

        public ActiproSoftware.Windows.Controls.DataGrid.ThemedDataGrid SymbolTableDataGrid
        {
            get;
            set;
        }

        public SymbolItem SelectedSymbolItem
        {
            get;
            set;
        }

        /// <summary>
        /// Marks unsaved changes in the symbol table; the shown code does not set it.
        /// </summary>
        public bool SymbolsAreDirty
        {
            get;
            set;
        }

        /// <summary>
        /// This is the shared property instance for the view model of the visualization ui file.
        /// </summary>
        public CanvasViewModel CanvasViewModelReference
        {
            get;
            set;
        }

        public string Filter
        {
            get;
            set;
        }

        public bool SymbolTableIsReadOnly
        {
            get;
            set;
        }

        /// <summary>
        /// Set in code behind of view. Default value is true! Is false when PLC connection has been established.
        /// </summary>
        public bool DragDropAllowed
        {
            get;
            set;
        }
    }
}
