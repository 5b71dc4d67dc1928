using Dorrerix.SpsVisu.Ui.Views.CSharpScript;

namespace Dorrerix.Plc_Lab.Scripting
{
    /// <summary>
    /// Host object handed to the user's script (PlcLabScript.Init), reached there as G. It holds what the
    /// standard script uses: the loop counter and the debug output.
    /// </summary>
    public class PlcLabScriptHost
    {
        private readonly CSharpScriptManager _manager;

        public PlcLabScriptHost(CSharpScriptManager manager)
        {
            _manager = manager;
        }

        /// <summary>
        /// Number of Loop() calls done so far; 0 during the first call.
        /// </summary>
        public long LoopCount { get; set; }

        /// <summary>
        /// Writes a line to the script manager's output.
        /// </summary>
        public void DebugMessage(string message)
        {
            _manager.Output += message + "\r\n";
        }
    }
}
