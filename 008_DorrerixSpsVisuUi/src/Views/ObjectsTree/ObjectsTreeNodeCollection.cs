using Dorrerix.SpsVisu.Ui.SpsVisuObjects;
using Dorrerix.SpsVisu.Ui.SpsVisuObjects.ObjectSpecificClasses;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Media;

namespace Dorrerix.SpsVisu.Ui.Views.ObjectsTree
{
    /// <summary>
    /// This is a tree node holding its children, its display state and its sort type;
    /// PropertyChanged is declared, but no setter here raises it.
    /// </summary>
    public class ObjectsTreeNodeCollection : INotifyPropertyChanged
    {
        // Connection to its viewmodel
        private ObjectTreeViewModel _usedViewModel;

        // Children of this node
        private ObservableCollection<ObjectsTreeNodeCollection> _nodeChildren;

        // To predefine a set node to be expanded
        private bool _isExpanded;

        // To predefine a set node to be selected / selected node(s)
        private bool _isMainNode;
        /// <summary>
        /// IsSelected reads this field, while IsMainNode reads _isMainNode; the two flags
        /// are independent.
        /// </summary>
        private bool _isSelected;

        // To color a node. Normally the node is part of a canvas and is colored the color of
        // the canvas, because the user must recognize belongings at once and connect an object
        // to a particular canvas. But in case of the last main, which is the general canvas, it
        // is colored in black color, because it does not belong to anyone.
        private SolidColorBrush _iconBrush;

        // The header, the content which should be shown
        private string _showedHeader;

        // To create object icon and clone object icon
        private string _useIconTypeAsString;

        // The true type of an object
        SpsVisuObjectTypes _spsVisuObjectType;

        // To sort objects inside the tree view correctly
        private ObjectTreeSpecialTypes _spsVisuSpecialType;

        public ObservableCollection<ObjectsTreeNodeCollection> Children
        {
            get { return _nodeChildren; }
            set { _nodeChildren = value; }
        }

        public string UsedIconTypeAsString
        {
            get { return _useIconTypeAsString; }
            set { _useIconTypeAsString = value; }
        }

        public SpsVisuObjectTypes SpsVisuObjectType
        {
            get { return _spsVisuObjectType; }
            set { _spsVisuObjectType = value; }
        }

        public ObjectTreeSpecialTypes ObjectTreeSpecialType
        {
            get { return _spsVisuSpecialType; }
            set { _spsVisuSpecialType = value; }
        }

        public string ShowedHeader
        {
            get { return _showedHeader; }
            set { _showedHeader = value; }
        }

        public bool IsSelected
        {
            get { return _isSelected; }
            set { _isSelected = value; }
        }

        public bool IsExpanded
        {
            get { return _isExpanded; }
            set { _isExpanded = value; }
        }

        /// <summary>
        /// IsMainNode is backed by _isMainNode, not by the selection flag.
        /// </summary>
        public bool IsMainNode
        {
            get { return _isMainNode; }
            set { _isMainNode = value; }
        }

        public SolidColorBrush IconBrush
        {
            get { return _iconBrush; }
            set { _iconBrush = value; }
        }

        public event PropertyChangedEventHandler PropertyChanged;
    }
}
