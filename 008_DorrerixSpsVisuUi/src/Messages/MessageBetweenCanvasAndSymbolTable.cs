/*
 * Message between canvas and symbol table: a command and an untyped payload.
 */
namespace Dorrerix.SpsVisu.Ui.Messages
{
  public class MessageBetweenCanvasAndSymbolTable
  {
    public MessageBetweenCanvasAndSymbolTableCommands Command;
    public object CommandObject;
  }
}
