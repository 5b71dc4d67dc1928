using GalaSoft.MvvmLight.Command;
using Dorrerix.Mvvm;
using Dorrerix.SpsVisu.Ui.SpsVisuObjects;
using System.Collections.Generic;
using System.Windows.Data;
using System.Windows.Input;

namespace Dorrerix.SpsVisu.Ui.Views.ObjectsSelectionBoard
{
    /// <summary>
    /// The flags below hold the board state: init done, z-index changed and restore running. They
    /// start as false.
    /// </summary>
    public class ObjSelectionBoardViewModel : DorrerixViewModelBase
    {
        private bool _initIsDone;
        private ObjSelectionBoardItem _lastSelectedItem;
        private bool _zIndexHasBeenChanged;
        private bool _restoreIsRunning;
        private ICommand _buttonCommand;

        public Dictionary<string, string> LanguageDictionary
        {
            get;
            set;
        }

        public ObjSelectionBoardItemCollection ObjSelectionBoardItemCollection
        {
            get;
            set;
        }

        public ListCollectionView ObjSelectionBoardCollectionView
        {
            get;
            set;
        }

        public ObjSelectionBoardItem SelectedObjSelectedItem
        {
            get;
            set;
        }

        public bool ObjSelectionBoardIsDirty
        {
            get;
            set;
        }

        /// <summary>
        /// If the user changes a origin zindex, only if he pressed the restore button
        /// or saved the visu file afterwards, the restore button is enable
        /// </summary>
        public bool EnableRestoreZindexButton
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

        public bool ObjSelectionBoardIsReadOnly
        {
            get;
            set;
        }

        public ICommand ButtonCommand
        {
            get { return _buttonCommand; }
            set { _buttonCommand = value; }
        }
    }
}
