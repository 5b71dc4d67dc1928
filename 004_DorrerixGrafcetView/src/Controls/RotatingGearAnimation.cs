/*
 * Declares the rotating gear animation as a Viewbox subclass with no members.
 */
namespace Dorrerix.Grafcet.View.Controls {
  public class RotatingGearAnimation : System.Windows.Controls.Viewbox {
  }
}
