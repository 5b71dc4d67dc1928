using Dorrerix.SpsVisu.Core.Model;
using System.Windows;

namespace Dorrerix.SpsVisu.Main
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        bool _ready;
        /// <summary>
        /// Synchronization link to the companion PLC simulation and Grafcet design tools.
        /// </summary>
        PlcLabGrafcetStudioSync _context;
        bool _loaded;
    }
}
