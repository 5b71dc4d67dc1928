using Dorrerix.SpsVisu.Ui.Views;

namespace Dorrerix.SpsVisu.Licensing
{
    /// <summary>
    /// Licence facts of this program that the dialogs read: which edition runs (the runtime or the editor,
    /// fixed by MainViewModelSpsVisu.IsRuntime).
    /// </summary>
    public class LicenceManager
    {
        public static LicenceManager Instance { get; } = new LicenceManager();

        public bool IsRuntimeVersion => MainViewModelSpsVisu.IsRuntime;
    }
}
