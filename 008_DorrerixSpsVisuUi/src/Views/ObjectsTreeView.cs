using System.Collections.ObjectModel;
using System.Windows.Controls;
using System.Windows.Data;

namespace Dorrerix.SpsVisu.Ui.Views
{
    public partial class LeftMarginMultiplierConverter : IValueConverter
    {
        /// <summary>
        /// Indent per tree level, multiplied by the node depth to give the left margin.
        /// </summary>
        private double length;

        public double Length { get; set; }
    }

    /// <summary>
    /// Owns the book tree items and the current selection; it holds a reference to the TreeView
    /// control itself, which ties this view model to one view instance.
    /// </summary>
    public class BookViewViewModel : GalaSoft.MvvmLight.ViewModelBase
    {
        #region Felder u. Eigenschaften

        private ObservableCollection<TreeNodeCollection> items;
        private TreeNodeCollection selectedItem;
        private TreeView treeview;
        /// <summary>
        /// Gives access to the main window's state when a node is opened.
        /// </summary>
        private MainViewModelSpsVisu mainVm;

        public ObservableCollection<TreeNodeCollection> Items
        {
            get; set;
        }

        public TreeNodeCollection SelectedItem
        {
            get; set;
        }

        public TreeView TreeView
        {
            get; set;
        }

        public MainViewModelSpsVisu MainVm
        {
            get; set;
        }

        #endregion
    }
}
