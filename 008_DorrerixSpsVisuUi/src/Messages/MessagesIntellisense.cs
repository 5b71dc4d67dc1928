/*
 * Intellisense message: a command and an untyped payload object whose type depends on the command.
 */
namespace Dorrerix.SpsVisu.Ui.Messages
{
  using Dorrerix.SpsVisu.Ui.PlcOperandsAndDevices;

  public class MessagesIntellisense
  {
    public MessagesIntellisenseCommands Command;
    public object CommandObject;
  }
}
