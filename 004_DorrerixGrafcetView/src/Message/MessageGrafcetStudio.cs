/*
 * Message type with independent flags for project loaded, symbolic changed, watch mode on, watch
 * mode off and app settings loaded.
 */
using Dorrerix.Grafcet.View.Canvas;

namespace Dorrerix.Grafcet.View.Message
{
  public class MessageGrafcetStudio
  {
    public bool ProjectWasLoaded { get; set; }
    public bool SymbolicChanged { get; set; }
    public bool WatchModeIsOn { get; set; }
    public bool WatchModeIsOff { get; set; }
    public bool AppSettingsLoaded { get; set; }
  }
}
