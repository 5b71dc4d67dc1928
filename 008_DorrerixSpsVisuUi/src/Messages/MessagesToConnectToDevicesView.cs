/*
 * Message to the connect-to-devices view: a command plus an untyped payload object.
 */
using Dorrerix.SpsVisu.Ui.PlcOperandsAndDevices;
using System.Windows.Controls.Primitives;

namespace Dorrerix.SpsVisu.Ui.Messages
{
  public class MessagesToConnectToDevicesView
  {
    public MessagesToConnectToDevicesViewCommands Command;
    public object CommandObject;
  }
}
