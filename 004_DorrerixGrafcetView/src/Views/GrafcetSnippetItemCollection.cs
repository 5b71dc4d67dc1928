using System.Collections.ObjectModel;

namespace Dorrerix.Grafcet.View.Views
{
    /// <summary>
    /// The snippets of the snippet library.
    /// </summary>
    public class GrafcetSnippetItemCollection : ObservableCollection<GrafcetSnippetItem>
    {
    }
}
