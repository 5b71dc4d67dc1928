using System.Collections.ObjectModel;

namespace Dorrerix.Grafcet.View.Controls
{
    /// <summary>
    /// Text editor of a condition or action term.
    /// </summary>
    public class TermEditor
    {
        public string Text { get; set; }
    }

    /// <summary>
    /// The tokens of a term.
    /// </summary>
    public class TermItemPropertiesCollection : ObservableCollection<TermItemProperties>
    {
    }

    /// <summary>
    /// The negation lines drawn over a term.
    /// </summary>
    public class NegateLineCollection : ObservableCollection<NegateLineInfo>
    {
    }
}
