/*
 * Holds page size, margin, row height and font settings for WPF printing.
 */
namespace Dorrerix.Grafcet.View.Business {
  using System.Printing;
  using System.Windows;
  using System.Windows.Controls;

  public class WpfPrinting {
    public double Margin;
    public double PageWidth;
    public double PageHeight;
    public double RowHeight;
    public bool PageNumberVisibility;
    public bool DateVisibility;
    public double FontSize;
    public double HeaderFontSize;
    public bool IsBold;
    /// <summary>
    /// Scale per centimeter: WPF measures in 1/96 inch, about 37.8 units per centimeter, so 2 cm
    /// becomes 74 here.
    /// </summary>
    public const double CentimeterScale = 37d;
  }
}
