/*
 * Adds a documentation item with a project folder path and a flag that controls whether its
 * markdown editor is visible.
 */
using System.Net.Mime;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using Dorrerix.Controls;
using Dorrerix.Grafcet.View.Other;
using System.ComponentModel;

namespace Dorrerix.Grafcet.View.Controls
{
    /// <summary>
    /// Interaction logic for DocumentationBox.xaml
    /// </summary>
    public partial class DocumentationBox : GrafcetItem, INotifyPropertyChanged
    {
        public string ProjectFolder { get; set; }

        private bool _markdownEditorIsVisible = true;
        /// <summary>
        /// Starts true. Raises PropertyChanged with the name MarkdownEditorIsVisible on every set,
        /// even when the value is unchanged.
        /// </summary>
        public bool MarkdownEditorIsVisible
        {
            get => _markdownEditorIsVisible;
            set
            {
                _markdownEditorIsVisible = value;
                OnPropertyChanged();
            }
        }

        private string _previuousMarkdownText;

    }
}
