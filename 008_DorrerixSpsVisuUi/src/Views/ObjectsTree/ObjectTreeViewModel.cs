using GalaSoft.MvvmLight.Command;
using Dorrerix.Mvvm;
using Dorrerix.SpsVisu.Ui.SpsVisuObjects;
using System.Collections.ObjectModel;

using System.Windows;
using System.Windows.Controls;

// Including another Namespace because of same named classes
using ucoll = GalaSoft.MvvmLight.Command;

namespace Dorrerix.SpsVisu.Ui.Views.ObjectsTree
{
    /// <summary>
    /// This is the view model of the object tree; the enabled flag and the icon sizes are plain
    /// values with no change notification.
    /// </summary>
    public class ObjectTreeViewModel : DorrerixViewModelBase
    {
        private bool _testTimeIsUp = false;

        private TreeView _innerTreeView;
        private ObservableCollection<ObjectsTreeNodeCollection> _objectItems;
        private ObjectsTreeNodeCollection _selectedItem;

        /// <summary>
        /// This is a public field; going by its name it is meant to allow bringing an item into
        /// view a single time.
        /// </summary>
        public bool EnableBringIntoViewForOneTimes;

        private bool _treeViewIsEnabled;
        private double _iconHeight;
        private double _iconWidth;

        public TreeView ObjectTreeTreeView
        {
            get { return _innerTreeView; }
            set { _innerTreeView = value; }
        }

        public ObservableCollection<ObjectsTreeNodeCollection> ObjectItems
        {
            get { return _objectItems; }
            set { _objectItems = value; }
        }

        public ObjectsTreeNodeCollection SelectedItem
        {
            get { return _selectedItem; }
            set { _selectedItem = value; }
        }

        /// <summary>
        /// This is the initially set property value. If the showed canvas is empty the tree view should be disabled
        /// and should not to be editable.
        /// On the other hand if the tree view should not be editable to the user. This is a view only mode.
        /// </summary>
        public bool TreeViewIsEnabled
        {
            get { return _treeViewIsEnabled; }
            set { _treeViewIsEnabled = value; }
        }

        public double IconHeight
        {
            get { return _iconHeight; }
            set { _iconHeight = value; }
        }

        public double IconWidth
        {
            get { return _iconWidth; }
            set { _iconWidth = value; }
        }
    }
}
