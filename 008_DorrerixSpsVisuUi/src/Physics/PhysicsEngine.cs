/*
 * Holds the run state of a physics simulation built on a Farseer World: the loop object, two
 * stopwatches, an accumulated time value, run and stop flags and a loop thread. Outside code reads
 * the world only through PhysicsWorld, but uses InUpdateFunction and the conveyor-belt dictionary
 * directly as fields.
 */
using FarseerPhysics.Dynamics;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;

namespace Dorrerix.SpsVisu.Ui.Physics
{
    public class PhysicsEngine
    {
        #region Private InstanceFields

        private PhysicsEngineLoop _physicsEngineLoop;
        private readonly World _physicsWorld;
        private readonly SpsVisuPhysicsEngine _spsVisuPhysicsEngine;
        private Stopwatch _loopStopwatch;
        private bool _isRunning;
        private double _accumulatedTime;
        private bool _stopRequested;
        private bool _isStopped;
        private Stopwatch _updateStopwatch;
        private Thread _loopThread;

        #endregion Private InstanceFields

        #region Public Fields

        public bool InUpdateFunction;

        /// <summary>
        /// Keyed by Fixture, so each fixture has at most one entry; Dictionary.Add with an existing
        /// fixture throws.
        /// </summary>
        public Dictionary<Fixture, ConveyorBeltContactData> ConvBeltGraduallyRotationDictionary;

        #endregion Public Fields

        #region Public Properties

        public World PhysicsWorld
        {
            get { return _physicsWorld; }
        }

        #endregion Public Properties
    }
}
