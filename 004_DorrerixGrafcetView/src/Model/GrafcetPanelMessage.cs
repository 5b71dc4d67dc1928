/*
 * Pairs a new Grafcet title name with a file path.
 */
namespace Dorrerix.Grafcet.View.Model
{
    public class GrafcetPanelMessage
    {
        public string NewGrafcetNameForTitle { get; set; }

        public string FilePath { get; set; }
    }
}
