/*
 * Message type that carries a single flag for a device disconnection.
 */
using Dorrerix.Grafcet.View.Canvas;
using Dorrerix.Grafcet.View.Model;

namespace Dorrerix.Grafcet.View.Message
{
  public class MessageFromGrafcetDevice
  {
    public bool Disconnected { get; set; }
  }
}
