/*
 * Has one command, closing the connect-to-devices dialog.
 */
namespace Dorrerix.SpsVisu.Ui.Messages
{
  public enum MessagesToConnectToDevicesViewCommands
  {
    CloseDialog,
  }
}
