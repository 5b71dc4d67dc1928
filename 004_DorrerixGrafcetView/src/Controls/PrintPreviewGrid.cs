/*
 * Declares the print preview grid as a WPF user control with no members.
 */
namespace Dorrerix.Grafcet.View.Controls {
  public class PrintPreviewGrid : System.Windows.Controls.UserControl {
  }
}
