/*
 * Describes one node of the book tree: a display name, a file name with its folder path, flags for
 * selected, expanded and main node, and a collection of child nodes of the same type, so nodes can
 * nest to any depth.
 */
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;

namespace Dorrerix.SpsVisu.Ui.Views
{
    public class TreeNodeCollection
    {
        private ObservableCollection<TreeNodeCollection> children;

        public ObservableCollection<TreeNodeCollection> Children { get; set; }

        private bool isSelected;

        private bool isExpanded;

        private bool isMainNode;

        /// <summary>
        /// Anzeigename des BO.
        /// </summary>
        private string name;

        /// <summary>
        /// Dateiname inkl. Ordnerpfad.
        /// </summary>
        private string fileNameWithPath;

        public string Name { get; set; }

        public string FileNameWithPath { get; set; }

        public bool IsSelected { get; set; }

        public bool IsExpanded { get; set; }

        public bool IsMainNode { get; set; }
    }
}
