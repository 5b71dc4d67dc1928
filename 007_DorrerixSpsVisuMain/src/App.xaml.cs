using System.Windows;

namespace Dorrerix.SpsVisu.Main
{
    /// <summary>
    /// Interaction logic for App.xaml: starts MainWindow.
    /// </summary>
    public partial class App : Application
    {
    }
}
