/*
 * Commands between symbol table and script editor for inserting read/write functions and reporting
 * symbol changes.
 */
namespace Dorrerix.SpsVisu.Ui.Messages
{
  public enum MessageBetweenSymbolTableAndCSharpScriptEditorCommands
  {
    InsertReadFunctionsIntoEditor,
    InsertWriteFunctionsIntoEditor,
    FunctionsWereInsertedIntoEditor,
    SymbolsHaveBeenChanged,
  }
}
