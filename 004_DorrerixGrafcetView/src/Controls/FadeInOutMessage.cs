namespace Dorrerix.Grafcet.View.Controls {
  using System.Windows;
  using System.Windows.Media.Animation;
  using Views;

  public class GrafcetAppLogo : System.Windows.Controls.UserControl {
  }

  /// <summary>
  /// Info is 0, the default when no level is set, followed by Warning 1 and Error 2.
  /// </summary>
  public enum FadeInOutMessageLevel {
    Info,
    Warning,
    Error,
  }

  public class Jump : GrafcetItem {
    internal Jump JumpGrafcetControl;
  }

  public class IoPanel : System.Windows.Controls.UserControl {
    bool isInitialized;
  }
}
