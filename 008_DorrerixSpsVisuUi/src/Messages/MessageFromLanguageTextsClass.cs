/*
 * Message sent from the language texts class: a command and an untyped payload.
 */
namespace Dorrerix.SpsVisu.Ui.Messages
{
  public class MessageFromLanguageTextsClass
  {
    public MessageFromLanguageTextsClassCommands Command;
    public object CommandObject;
  }
}
