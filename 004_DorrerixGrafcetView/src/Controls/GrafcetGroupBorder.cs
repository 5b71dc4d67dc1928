/*
 * Declares the group border as a GrafcetItem that adds no members.
 */
namespace Dorrerix.Grafcet.View.Controls {
  using System.Windows;
  using System.Windows.Controls;

  public class GrafcetGroupBorder : GrafcetItem {
  }
}
