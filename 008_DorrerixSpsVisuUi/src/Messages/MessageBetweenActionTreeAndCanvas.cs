/*
 * Message between action tree and canvas: a command and an untyped payload.
 */
namespace Dorrerix.SpsVisu.Ui.Messages
{
  public class MessageBetweenActionTreeAndCanvas
  {
    public MessageBetweenActionTreeAndCanvasCommands Command;
    public object CommandObject;
  }
}
