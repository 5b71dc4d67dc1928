/*
 * Commands between object tree and canvas for choosing drawn object types and enabling the tree.
 */
namespace Dorrerix.SpsVisu.Ui.Messages
{
  public enum MessageBetweenObjectTreeAndCanvasCommands
  {
    SetNewObjectTypeToDraw,
    SetObjectTypeOfTreeToNone,
    DisableObjectTree,
    EnableObjectTree,
    SetObjectTypeOfTreeToGivenType,
  }
}
