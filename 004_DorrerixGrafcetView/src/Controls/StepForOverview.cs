/*
 * Declares two WPF user controls with no members: one for a step in the overview and one for a
 * jump arrow.
 */
namespace Dorrerix.Grafcet.View.Controls {
  using System.Windows;
  using System.Windows.Controls;
  using System.Windows.Media.Animation;
  using Annotations;
  using Business;
  using Business.rt;
  using Model;

  public class StepForOverview : System.Windows.Controls.UserControl {
  }

  public class JumpArrow : System.Windows.Controls.UserControl {
  }
}
