/*
 * Commands between canvas and object selection board for selection, highlighting, z-index,
 * read-only state and view-model references; implicit values count from zero in declaration order.
 */
namespace Dorrerix.SpsVisu.Ui.Messages
{
  public enum MessageBetweenCanvasAndObjSelectionBoardCommands
  {
    CanvasViewModelClosed,
    GetSelectedObjectsForObjSelectionBoard,
    NewObjSelectionBoardObservableCollection,
    ObjSelectionBoardIsDirty,
    SelectGivenObject,
    SetObjSelectionBoardReadOnly,
    ResetSetObjSelectionBoardReadOnly,
    HighLightGivenObject,
    SetZindexOfGivenObject,
    OldZindexOfGivenObject,
    SetNewCanvasViewModelReference,
    ResetCanvasViewModelReference,
  }
}
