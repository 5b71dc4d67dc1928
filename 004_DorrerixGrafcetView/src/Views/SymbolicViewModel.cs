/*
 * View model of the symbol table. It keeps the symbol list shown, the selected symbol, a filter,
 * the available symbol types and names, a reference to the grid control and two lazily created
 * commands.
 */
using ActiproSoftware.Windows.Controls.DataGrid;

using Dorrerix.Grafcet.View.Model;
using Dorrerix.Grafcet.View.Mvvm;

using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Dorrerix.Grafcet.View.Views
{
    public class SymbolicViewModel : GrafcetViewModelBase
    {
        private ICommand buttonCommand;
        private ICommand clipboardCommand;
        private string filter;
        private SymbolItemCollection symbols;
        private SymbolItem selectedSymbolItem;
        private ObservableCollection<SymbolTypeAndName> symbolTypeAndNameCollection;
        private bool dragDropAllowed = false;

        private ThemedDataGrid symbolDataGrid;

        /// <summary>
        /// These properties are plain storage without PropertyChanged, so bound controls miss later
        /// changes made in code; drag and drop starts disallowed.
        /// </summary>
        public bool DragDropAllowed { get => dragDropAllowed; set => dragDropAllowed = value; }
        public bool IsVisibleHintPlcAddresses { get; set; }
        public bool IsDeleteButtonVisible { get; set; }
        public ObservableCollection<SymbolTypeAndName> SymbolTypeAndNameCollection { get => symbolTypeAndNameCollection; set => symbolTypeAndNameCollection = value; }
        public ThemedDataGrid SymbolDataGrid { get => symbolDataGrid; set => symbolDataGrid = value; }
        public SymbolItem SelectedSymbolItem { get => selectedSymbolItem; set => selectedSymbolItem = value; }
        public string Filter { get => filter; set => filter = value; }
        /// <summary>
        /// SymbolsForView is backed by the field symbols.
        /// </summary>
        public SymbolItemCollection SymbolsForView { get => symbols; set => symbols = value; }

        public ICommand ClipboardCommand
        {
            get
            {
                // Each command is built on its first read and cached, so ClipboardCommand and
                // ButtonCommand each stay a single, separate instance.
                return this.clipboardCommand ?? (this.clipboardCommand = new GrafcetCommand(delegate (object obj)
                {

                }));
            }
        }

        public ICommand ButtonCommand
        {
            get
            {
                return this.buttonCommand ?? (this.buttonCommand = new GrafcetCommand(delegate (object obj)
                {

                }));
            }
        }
    }
}
