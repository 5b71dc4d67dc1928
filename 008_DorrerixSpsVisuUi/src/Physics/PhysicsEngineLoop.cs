/*
 * One part of a partial, disposable loop class that keeps the time of its last iteration and a
 * started flag, and declares events for each iteration and for changes of the started state.
 */
using System;

namespace Dorrerix.SpsVisu.Ui.Physics
{
    public partial class PhysicsEngineLoop : IDisposable
    {
        #region Private InstanceFields

        private DateTime _timeOfLastIteration;

        private bool _isStarted;

        #endregion Private InstanceFields

        #region Public Events

        public event LoopIterationDelegate LoopIteration;

        public event IsStartedChangedDelegate IsStartedChanged;

        #endregion Public Events

        #region Public Properties

        public bool IsStarted
        {
            get { return _isStarted; }
            // The setter only stores the value and raises no IsStartedChanged, so a change made
            // through it goes unannounced here.
            set { _isStarted = value; }
        }

        #endregion Public Properties

        /// <summary>
        /// The loop holds no resources of its own; disposing it stops it.
        /// </summary>
        public void Dispose()
        {
            IsStarted = false;
        }
    }
}
