/*
 * Provides a WPF value converter that indents a TreeViewItem by its nesting depth, and a view
 * model holding a tree's node collection, the selected node, the TreeView control and the main
 * window's view model.
 */
using System;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace Dorrerix.SpsVisu.Ui.Views
{
    public partial class LeftMarginMultiplierConverter : IValueConverter
    {
        private double length;

        public double Length { get; set; }

        /// <summary>
        /// TreeViewItem -> left margin: Length times the depth of the item in its tree (0 at the top level).
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var item = value as TreeViewItem;
            // Anything other than a TreeViewItem, null included, gets a zero margin instead of an
            // exception.
            if (item == null)
                return new Thickness(0);
            int depth = 0;
            // Each step asks for the ItemsControl that owns the current container; at the top
            // level that is the TreeView, so the cast yields null and the loop ends. An item two
            // levels down gives depth 2, and with Length 16 a left margin of 32.
            for (var parent = ItemsControl.ItemsControlFromItemContainer(item) as TreeViewItem; parent != null; parent = ItemsControl.ItemsControlFromItemContainer(parent) as TreeViewItem)
                depth++;
            return new Thickness(Length * depth, 0, 0, 0);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }

    public class BookViewViewModel : GalaSoft.MvvmLight.ViewModelBase
    {
        #region Felder u. Eigenschaften

        private ObservableCollection<TreeNodeCollection> items;
        private TreeNodeCollection selectedItem;
        private TreeView treeview;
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
