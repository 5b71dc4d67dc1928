/*
 * Holds the gradient and intercept of a straight line as two plain doubles.
 */
namespace Dorrerix.SpsVisu.Ui
{
  public class MathLineClass
  {
    public double Gradient;
    public double Intercept;
  }
}
