/*
 * Gathers the shared state of the physics simulation behind the visualization in one object. It
 * holds a back reference to the PhysicsEngine, the Farseer world and loop, a FixedMouseJoint (a
 * Farseer joint that pulls a body toward a target point) and a boundary body. It also holds lists
 * and a dictionary of pending conveyor-belt, destroyer, magnetic and welding work. Flags and a
 * counter track a start-up phase.
 */
using FarseerPhysics.Dynamics;
using FarseerPhysics.Dynamics.Joints;
using Dorrerix.SpsVisu.Ui.Views;
using System.Collections.Generic;

namespace Dorrerix.SpsVisu.Ui.Physics
{
    public class SpsVisuPhysicsEngine
    {
        #region Public Fields

        /// <summary>
        /// Back reference, so the two engine objects can reach each other; it is null until a
        /// caller assigns it.
        /// </summary>
        public PhysicsEngine PhysicsEngine;

        #endregion Public Fields

        #region Private InstanceFields

        private Body _worldBoundaryBody;

        #endregion Private InstanceFields

        #region Public Fields

        public CanvasViewModel CanvasViewModel;
        public List<ConveyorBeltContactData> ConveyorBeltContacts;
        public List<DestroyerContactData> DestroyerContacts;
        /// <summary>
        /// Keyed by int, so each key holds at most one DestroyerDestroyData; a second Add with the
        /// same key throws.
        /// </summary>
        public Dictionary<int, DestroyerDestroyData> DestroyerDestroyDatasDictionary;
        public List<MagneticProofData> MagneticProofList;
        public List<MagneticJointData> MagneticJointList;
        /// <summary>
        /// Holds Farseer WeldJoint instances themselves rather than the data records kept in
        /// WeldJointRemoveDataList.
        /// </summary>
        public List<WeldJoint> WeldJointDeleteList;
        public List<WelderData> WelderDataList;
        public List<WeldJointRemoveData> WeldJointRemoveDataList;

        #endregion Public Fields

        #region Private InstanceFields

        /// <summary>
        /// Exposed only through the get-only PhysicsWorld property, so outside code cannot replace
        /// the world through this class.
        /// </summary>
        private World _physicsWorld;
        private PhysicsEngineLoop _physicsEngineLoop;
        private FixedMouseJoint _mouseJoint;
        private List<JointChangingInRunModeData> _jointChangingInRunModeList;
        /// <summary>
        /// _startUpIsActive and _startUpIsFinished are two separate flags, so both can be false
        /// before start-up begins.
        /// </summary>
        private bool _startUpIsActive;
        private bool _startUpIsFinished;
        /// <summary>
        /// An int counter of cycles spent in start-up mode; it starts at zero.
        /// </summary>
        private int _cyclesInStartUpMode;

        #endregion Private InstanceFields

        #region Public Properties

        public World PhysicsWorld
        {
            get { return _physicsWorld; }
        }

        public PhysicsEngineLoop PhysicsEngineLoop
        {
            get { return _physicsEngineLoop; }
            set { _physicsEngineLoop = value; }
        }

        /// <summary>
        /// Settable from outside; null means no mouse joint is stored.
        /// </summary>
        public FixedMouseJoint MouseJoint
        {
            get { return _mouseJoint; }
            set { _mouseJoint = value; }
        }

        public List<JointChangingInRunModeData> JointChangingInRunModeList
        {
            get { return _jointChangingInRunModeList; }
            set { _jointChangingInRunModeList = value; }
        }

        public bool StartUpIsActive
        {
            get { return _startUpIsActive; }
            set { _startUpIsActive = value; }
        }

        public bool StartUpIsFinished
        {
            get { return _startUpIsFinished; }
            set { _startUpIsFinished = value; }
        }

        public int CyclesInStartUpMode
        {
            get { return _cyclesInStartUpMode; }
            set { _cyclesInStartUpMode = value; }
        }

        #endregion Public Properties
    }
}
