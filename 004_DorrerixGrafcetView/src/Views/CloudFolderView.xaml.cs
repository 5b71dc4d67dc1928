/*
 * Code-behind for the cloud folder dialog. It copies the multi-selection of the file and share
 * grids into new collections on CloudFolderViewModel. It also turns the two filter boxes into
 * filter settings, stripping a t: prefix that switches the search to tags only. Vm, and for the
 * filters Vm.Settings, must be assigned before any grid or filter event fires, since those
 * handlers dereference them.
 */
using Dorrerix.Dialogs;
using Dorrerix.Dialogs.DialogFrame;
using Dorrerix.Grafcet.View.Messages;
using Dorrerix.Mvvm;
using Dorrerix.Utils;

using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Dorrerix.Grafcet.View.Views
{
    /// <summary>
    /// Interaction logic for CloudFolderView.xaml
    /// </summary>
    public partial class CloudFolderView : UserControlForDialogFrame
    {
        private CloudFolderViewModel vm;
        /// <summary>
        /// Re-entry guard for TextBoxFilter_TextChanged; it is true only while that handler writes
        /// to the view model.
        /// </summary>
        private bool textChangedIsRaised = false;

        public CloudFolderView()
        {
            this.InitializeComponent();
            this.textChangedIsRaised = false;

            Init();
        }

        /// <summary>
        /// Hides the base class Vm with a typed field of its own, so code holding a
        /// UserControlForDialogFrame reference reads the base member, not this one.
        /// </summary>
        public new CloudFolderViewModel Vm
        {
            get { return this.vm; }
            set { this.vm = value; }
        }

        private void Init()
        {
            Loaded += delegate (object sender, RoutedEventArgs e)
            {
            };
        }

        private void DataGridCloudFiles_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // Copies the grid's selection, in selection order, into a fresh collection so the view
            // model's setter runs and recomputes its flags. An empty selection yields an empty
            // collection, which clears them.
            CloudFileCollection selectedItems = new();

            for (int i = 0; i < DataGridCloudFiles.SelectedItems.Count; i++)
            {
                selectedItems.Add((CloudFile)DataGridCloudFiles.SelectedItems[i]);
            }

            Vm.SelectedCloudFiles = selectedItems;

            return;
        }

        private void DataGridCloudFiles_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {

            Debug.WriteLine("datagrid files selection changed");
            CloudFileCollection SelectedItems = new();

            for (int i = 0; i < DataGridCloudFiles.SelectedItems.Count; i++)
            {
                SelectedItems.Add((CloudFile)DataGridCloudFiles.SelectedItems[i]);
            }

            Vm.SelectedCloudFiles = SelectedItems;

            return;
        }

        private void DataGridShares_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // Share grid counterpart: a new ShareItemCollection makes SelectedShares recompute its
            // single and multiple selection flags.
            ShareItemCollection selectedItems = new();

            for (int i = 0; i < DataGridShares.SelectedItems.Count; i++)
            {
                selectedItems.Add((ShareItem)DataGridShares.SelectedItems[i]);
            }

            Vm.SelectedShares = selectedItems;

            return;
        }

        private void DataGridShares_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {

            Debug.WriteLine("datagrid shareitems selection changed");
            ShareItemCollection SelectedItems = new();

            for (int i = 0; i < DataGridShares.SelectedItems.Count; i++)
            {
                SelectedItems.Add((ShareItem)DataGridShares.SelectedItems[i]);
            }

            Vm.SelectedShares = SelectedItems;

            return;
        }

        private void TextBoxFilter_TextChanged(object sender, TextChangedEventArgs e)
        {
            Debug.WriteLine("TextBoxFilter_TextChanged");

            // Skips nested calls raised while this handler is running, and events without a
            // sender.
            if (textChangedIsRaised) return;
            if (sender is null) return;

            textChangedIsRaised = true;
            TextBox textBox = sender as TextBox;

            // The handler is shared, and the box name picks which filter it writes; a box with any
            // other name changes nothing.
            if (textBox.Name == "TbFilterName")
            {
                // The t: test ignores case, but only the exact forms T: and t: are removed,
                // wherever they occur. For example, "t:valve" stores "valve" and sets tag-only
                // search, while "motor" is stored as typed and clears it.
                if (textBox.Text.ToLowerInvariant().Contains("t:"))
                {
                    Vm.Settings.Filter = textBox.Text.Replace("T:", "").Replace("t:", "");

                    Vm.SearchOnlyInTags = true;
                }
                else
                {
                    Vm.Settings.Filter = textBox.Text;

                    Vm.SearchOnlyInTags = false;
                }
            }

            if (textBox.Name == "TbFilterShareName")
            {
                if (textBox.Text.ToLowerInvariant().Contains("t:"))
                {
                    Vm.Settings.FilterShares = textBox.Text.Replace("T:", "").Replace("t:", "");

                    Vm.SearchOnlyInTags = true;
                }
                else
                {
                    Vm.Settings.FilterShares = textBox.Text;

                    Vm.SearchOnlyInTags = false;
                }
            }



            textChangedIsRaised = false;
        }

    }

}
