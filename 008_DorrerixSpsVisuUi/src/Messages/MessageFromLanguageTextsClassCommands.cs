/*
 * Holds a single command, asking for the language dictionary to be refreshed.
 */
namespace Dorrerix.SpsVisu.Ui.Messages
{
  public enum MessageFromLanguageTextsClassCommands
  {
    RefreshLanguageDictionary,
  }
}
