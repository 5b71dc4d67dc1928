/*
 * Commands between canvas and symbol table for view-model references, devices, index lists,
 * read-only state and C# access data; implicit values count from zero in declaration order.
 */
namespace Dorrerix.SpsVisu.Ui.Messages
{
  public enum MessageBetweenCanvasAndSymbolTableCommands
  {
    SetNewCanvasViewModelReference,
    ResetCanvasViewModelReference,
    InitDevices,
    HighLightGivenObject,
    DetermineSymbolTableIndexList,
    SymbolTableIndexListWasDetermined,
    SendLoadedTableIndexListToSymbolTable,
    ClearSymbolTable,
    SetSymbolTableReadOnly,
    ResetSymbolTableReadOnly,
    InsertNewSymbolOnlyIntoSymbolTable,
    InsertNewDevice,
    InsertNewDeviceWithoutSymbols,
    RefreshCSharpAccessDatas,
    ResetCSharpAccessDatas,
  }
}
