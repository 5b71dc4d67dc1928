/*
 * Message payload pairing each old symbol item with its new one, plus the SymbolChanges value sent
 * with them.
 */
using Dorrerix.SpsVisu.Ui.Views.SymbolTable;
using System.Collections.Generic;

namespace Dorrerix.SpsVisu.Ui.Messages
{
  public class InvestigateSymbolChangesInCSharpScriptDataCommandObj
  {
    public Dictionary<SymbolItem, SymbolItem> OldNewSymbolItems;
    public SymbolChanges SymbolChanges;
  }
}
