/*
 * Numbered error kinds: NoError is zero, and the six failures run from 1 to 6.
 */
namespace Dorrerix.SpsVisu.Ui
{
  public enum SpsVisuExeptionType
  {
    NoError = 0,
    NoSuchObjectGuid = 1,
    SpsVisuObjectNullReference = 2,
    DistanceJointsNeedTwoObjects = 3,
    DistanceJointHaveOnlyTwoSelectSymbols = 4,
    UnknownJointType = 5,
    NotImplemented = 6,
  }
}
