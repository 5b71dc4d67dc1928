/*
 * Delegate type for handlers called with the elapsed time as a TimeSpan.
 */
using System;

namespace Dorrerix.SpsVisu.Ui.Physics
{
    public delegate void LoopIterationDelegate(TimeSpan elapsedTime);
}
