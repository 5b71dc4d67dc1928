/*
 * Message between canvas and C# script editor: a command and an untyped payload.
 */
namespace Dorrerix.SpsVisu.Ui.Messages
{
  public class MessageBetweenCanvasAndCSharpScriptEditor
  {
    public MessageBetweenCanvasAndCSharpScriptEditorCommands Command;
    public object CommandObject;
  }
}
