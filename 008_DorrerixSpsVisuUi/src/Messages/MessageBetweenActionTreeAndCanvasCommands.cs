/*
 * Commands exchanged between action tree and canvas; implicit values follow declaration order from
 * zero.
 */
namespace Dorrerix.SpsVisu.Ui.Messages
{
  public enum MessageBetweenActionTreeAndCanvasCommands
  {
    SetActionTreeToNone,
    DisableActionTree,
    EnableActionTree,
    DoAction,
    SetAlignToGridLinesMode,
    SetShowGridLinesMode,
    SetShowDrawMoveLines,
  }
}
