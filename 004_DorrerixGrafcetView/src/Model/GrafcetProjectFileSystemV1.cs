/*
 * Groups the parts of one project into a single object: its Grafcets, their per-Grafcet property
 * entries, the symbol list, the simulator I/O settings and the project-level settings.
 */
using Dorrerix.Grafcet.View.Business;
using Dorrerix.Grafcet.View.Device;

namespace Dorrerix.Grafcet.View.Model
{
    public class GrafcetProjectFileSystemV1
    {
        public GrafcetCollection Grafcets { get; set; }

        public GrafcetItemCollectionHelperCollection GrafcetsProperties { get; set; }

        public SymbolItemCollection Symbols { get; set; }

        public GrafcetDeviceIoSettings SimulatorIoSettings { get; set; }

        public SettingsGrafcetProject Settings { get; set; } //Punkt "Setting" im Projekt-Explorer [Birne anklicken]
    }
}
