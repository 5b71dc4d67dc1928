/*
 * Eight edge, centre and distribute directions, numbered consecutively from 100 through 107.
 */
namespace Dorrerix.SpsVisu.Ui
{
  public enum Directions
  {
    Left = 100,
    Top = 101,
    Right = 102,
    Bottom = 103,
    HorizontalCenter = 104,
    VerticalCenter = 105,
    DistributeHorizontal = 106,
    DistributeVertical = 107,
  }
}
