/*
 * X and Y offsets plus a rotation offset in degrees, all doubles.
 */
namespace Dorrerix.SpsVisu.Ui.SpsVisuObjects.CreatorDestroyerClasses
{
    public class CreatorPosOffsetData
    {
        public double XOffset;
        public double YOffset;
        public double RotationOffsetAngleDegrees;
    }
}
