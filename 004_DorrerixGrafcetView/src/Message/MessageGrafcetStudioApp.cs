/*
 * Message type that carries a single GrafcetStudioTheme value.
 */
using System.Windows;
using System.Windows.Shapes;
using Dorrerix.Grafcet.View.Canvas;
using Dorrerix.Grafcet.View.Device;
using Dorrerix.Utils;
using IOPath = System.IO.Path;


namespace Dorrerix.Grafcet.View.Message
{
  public class MessageGrafcetStudioApp
  {
    public GrafcetStudioTheme Theme { get; set; } 
  }
}
