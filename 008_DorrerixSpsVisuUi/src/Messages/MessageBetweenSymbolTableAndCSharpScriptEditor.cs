/*
 * Message between symbol table and script editor: a command and an untyped payload.
 */
namespace Dorrerix.SpsVisu.Ui.Messages
{
  public class MessageBetweenSymbolTableAndCSharpScriptEditor
  {
    public MessageBetweenSymbolTableAndCSharpScriptEditorCommands Command;
    public object CommandObject;
  }
}
