/*
 * Declares an app logo control, a Jump Grafcet item and an I/O panel control.
 */
namespace Dorrerix.Grafcet.View.Controls {
  using System.Windows;
  using System.Windows.Media.Animation;
  using Views;

  public class GrafcetAppLogo : System.Windows.Controls.UserControl {
  }

  public class Jump : GrafcetItem {
    internal Jump JumpGrafcetControl;
  }

  public class IoPanel : System.Windows.Controls.UserControl {
    bool isInitialized;
  }
}
