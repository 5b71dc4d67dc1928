/*
 * A position in X and Y plus a body rotation in degrees.
 */
namespace Dorrerix.SpsVisu.Ui.SpsVisuObjects.CreatorDestroyerClasses
{
    public class CreatorPosData
    {
        public double XPos;
        public double YPos;
        public double RotationBodyAngleDegrees;
    }
}
