/*
 * Delegate type for handlers told of a new started state as a bool.
 */
namespace Dorrerix.SpsVisu.Ui.Physics
{
    public delegate void IsStartedChangedDelegate(bool isStarted);
}
