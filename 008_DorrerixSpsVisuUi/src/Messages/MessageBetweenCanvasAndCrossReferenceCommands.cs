/*
 * Commands between canvas and cross-reference view for references, refresh, highlighting and
 * read-only state; values count from zero.
 */
namespace Dorrerix.SpsVisu.Ui.Messages
{
  public enum MessageBetweenCanvasAndCrossReferenceCommands
  {
    CanvasViewModelClosed,
    NewCanvasViewModelReference,
    RefreshCrossReference,
    NewCrossReferenceObservableCollection,
    CrossReferenceIsDirty,
    HighLightGivenObject,
    SetCrossReferenceReadOnly,
    ResetCrossReferenceReadOnly,
  }
}
