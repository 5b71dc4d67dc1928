/*
 * Per-object data for a weld-joint visual. WeldJointSpecificData records the owning object, the
 * Guids of the joined members and a z-index. SpsVisuWeldJointSpecific pairs that data with a WPF
 * Line and a DrawingVisual.
 */
using System;
using System.Collections.Generic;
using System.Windows.Media;
using System.Windows.Shapes;

namespace Dorrerix.SpsVisu.Ui.SpsVisuObjects.ObjectSpecificClasses
{
    public class WeldJointSpecificData
    {
        public SpsVisuObject Parent;

        /// <summary>
        /// Members are referenced by Guid; the list is null until a caller assigns one.
        /// </summary>
        private List<Guid> _jointMembersGuids;
        //Z-Index fpr WeldJoint
        private int _zIndex;

        public List<Guid> JointMembersGuids
        {
            get { return _jointMembersGuids; }
            // Stores the caller's list itself, not a copy.
            set { _jointMembersGuids = value; }
        }

        public int ZIndex
        {
            get { return _zIndex; }
            set { _zIndex = value; }
        }
    }

    /// <summary>
    /// Object Specific Class for SpsVisuObject with ObjectType WeldJoint. \n
    /// Objektspezifische Klasse für SpsVisuObjekte vom ObjectType WeldJoint.
    /// </summary>
    public partial class SpsVisuWeldJointSpecific : SpsVisuObjSpecificBase
    {
        #region Private InstanceFields

        private DrawingVisual _drawingVisual;

        private WeldJointSpecificData _data;
        //WeldJoint
        private Line _line;

        #endregion Private InstanceFields

        /// <summary>
        /// Null until assigned.
        /// </summary>
        public WeldJointSpecificData Data
        {
            get { return _data; }
            set { _data = value; }
        }

        /// <summary>
        /// Holds the WPF Line drawn for the weld joint.
        /// </summary>
        public Line Line
        {
            get { return _line; }
            set { _line = value; }
        }
    }
}
