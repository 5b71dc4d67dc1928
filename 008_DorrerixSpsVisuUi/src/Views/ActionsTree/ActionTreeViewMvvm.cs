/*
 * Holds the state behind an action tree. Each ActionTreeNodeCollection is one node, and its
 * Children collection holds more nodes of the same type. ActionTreeViewModel keeps the root nodes
 * in ActionItems, along with the selected node, an enabled flag and the icon size. Each node
 * carries its own display state: header text, icon type text, icon brush, and the selected,
 * expanded and checked flags.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Controls;
using System.Windows.Media;
using Dorrerix.Controls;
using Dorrerix.Mvvm;

namespace Dorrerix.SpsVisu.Ui.Views.ActionsTree
{
    /// <summary>
    /// Nesting comes only from Children, which holds nodes of this same type, so the tree can be
    /// any depth.
    /// </summary>
    public class ActionTreeNodeCollection : INotifyPropertyChanged
    {
        private ActionTreeViewModel _vm;
        private ObservableCollection<ActionTreeNodeCollection> _children;

        //UsedIconTypeAsString
        private bool _useIconAllowRead;

        //UsedIconTypeAsString
        private bool _useIconForceRead;
        /// <summary>
        /// This starts true while the other icon flags start false, so a new node begins with only
        /// the allow-write flag set.
        /// </summary>
        private bool _useIconAllowWrite = true;
        private SolidColorBrush _iconBrush;

        //UsedIconTypeAsString
        private bool _useIconForceWrite;
        private string _usedIconTypeAsString;
        private string _showedHeader;

        //The action type
        private ActionTreeTypes _actionTreeType;

        #region Public properties

        /// <summary>
        /// This is null until something assigns it, so any walk of the tree has to guard against a
        /// null Children.
        /// </summary>
        public ObservableCollection<ActionTreeNodeCollection> Children { get; set; }

        /// <summary>
        /// Show icons for plcAysnc, ForceRead etc..
        /// </summary>
        public string UsedIconTypeAsString { get; set; }

        /// <summary>
        /// The action type
        /// </summary>
        public ActionTreeTypes ActionTreeType { get; set; }


        /// <summary>
        /// Header text is kept in _showedHeader, the one node property here that is backed by a
        /// declared field.
        /// </summary>
        public string ShowedHeader
        {
            get => _showedHeader;
            set => _showedHeader = value;
        }
        public bool IsSelected { get; set; }
        public bool IsExpanded { get; set; }
        public bool IsMainNode { get; set; }

        /// <summary>
        /// To signalize change of state, show main nodes in another color when a collection is readed and/or writed
        /// </summary>
        public SolidColorBrush IconBrush { get; set; }

        public bool IsChecked { get; set; }
        #endregion

        #region Events

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion
    }

    /// <summary>
    /// Holds the root nodes and the view-level state for the whole tree.
    /// </summary>
    public class ActionTreeViewModel : DorrerixViewModelBase
    {
        private ObservableCollection<ActionTreeNodeCollection> _actionItems;
        private ActionTreeNodeCollection _selectedActionTreeNodeCollection;
        private bool _enableActionTreeView;
        /// <summary>
        /// Icons default to 14 by 14 units; IconHeight and IconWidth read and write these fields,
        /// so the default holds until a caller sets them.
        /// </summary>
        private double _iconHeight = 14.0;
        private double _iconWidth = 14.0;

        #region Public properties

        /// <summary>
        /// Keeps a direct reference to the TreeView control beside the node data.
        /// </summary>
        public TreeView ActionTreeTreeView { get; set; }

        public ObservableCollection<ActionTreeNodeCollection> ActionItems { get; set; }


        /// <summary>
        /// This is held apart from the IsSelected flag on each node.
        /// </summary>
        public ActionTreeNodeCollection SelectedItem { get; set; }

        public bool TreeViewIsEnabled { get; set; }
        public double IconHeight { get => _iconHeight; set => _iconHeight = value; }

        public double IconWidth { get => _iconWidth; set => _iconWidth = value; }

        #endregion
    }

}
