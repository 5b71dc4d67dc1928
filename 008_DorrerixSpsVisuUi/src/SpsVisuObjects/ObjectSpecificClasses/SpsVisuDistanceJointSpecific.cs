/*
 * Per-object data for a rope (distance joint) visual. DistanceJointSpecificData records the owning
 * object, the Guids of the joined members and a z-index. SpsVisuDistanceJointSpecific pairs that
 * data with a WPF Line and a DrawingVisual.
 */
using System;
using System.Collections.Generic;
using System.Windows.Media;
using System.Windows.Shapes;

namespace Dorrerix.SpsVisu.Ui.SpsVisuObjects.ObjectSpecificClasses
{
    public class DistanceJointSpecificData
    {
        public SpsVisuObject Parent;

        /// <summary>
        /// Members are referenced by Guid rather than by object reference; the list is null until a
        /// caller assigns one.
        /// </summary>
        private List<Guid> _jointMembersGuids;
        //Z-Index fpr DistanceJoint
        private int _zIndex;

        public List<Guid> JointMembersGuids
        {
            get { return _jointMembersGuids; }
            // Stores the caller's list itself, not a copy, so later changes to that list show
            // through this property.
            set { _jointMembersGuids = value; }
        }

        public int ZIndex
        {
            get { return _zIndex; }
            set { _zIndex = value; }
        }
    }

    /// <summary>
    /// Object Specific Class for SpsVisuObject with ObjectType Rope. \n
    /// Objektspezifische Klasse für SpsVisuObjekte vom ObjectType Seil.
    /// </summary>
    public partial class SpsVisuDistanceJointSpecific : SpsVisuObjSpecificBase
    {
        #region Private InstanceFields

        private DrawingVisual _drawingVisual;

        private DistanceJointSpecificData _data;
        //DistanceJoint
        private Line _line;

        #endregion Private InstanceFields

        #region Public Properties

        /// <summary>
        /// Null until assigned, so code that reads Data.JointMembersGuids must set Data first.
        /// </summary>
        public DistanceJointSpecificData Data
        {
            get { return _data; }
            set { _data = value; }
        }

        /// <summary>
        /// Holds the WPF Line that stands for the joint on screen.
        /// </summary>
        public Line Line
        {
            get { return _line; }
            set { _line = value; }
        }

        #endregion Public Properties
    }
}
