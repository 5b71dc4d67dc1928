/*
 * Per-object data for a wheel-joint visual. WheelJointSpecificData records the owning object, the
 * Guids of the joined members and a z-index. SpsVisuWheelJointSpecific pairs that data with a WPF
 * Line and a DrawingVisual, and adds a transparency switch.
 */
using System;
using System.Collections.Generic;
using System.Windows.Media;
using System.Windows.Shapes;

namespace Dorrerix.SpsVisu.Ui.SpsVisuObjects.ObjectSpecificClasses
{
    public class WheelJointSpecificData
    {
        public SpsVisuObject Parent;

        /// <summary>
        /// Members are referenced by Guid rather than by object; the list is null until a caller
        /// assigns one.
        /// </summary>
        private List<Guid> _jointMembersGuids;
        //Z-Index fpr WheelJoint
        private int _zIndex;

        public List<Guid> JointMembersGuids
        {
            get { return _jointMembersGuids; }
            // Stores the caller's list itself, so later changes to it show through here.
            set { _jointMembersGuids = value; }
        }

        public int ZIndex
        {
            get { return _zIndex; }
            set { _zIndex = value; }
        }
    }

    /// <summary>
    /// Object Specific Class for SpsVisuObject with ObjectType WheelJoint. \n
    /// Objektspezifische Klasse für SpsVisuObjekte vom ObjectType WheelJoint.
    /// </summary>
    public partial class SpsVisuWheelJointSpecific : SpsVisuObjSpecificBase
    {
        #region Private InstanceFields

        private DrawingVisual _drawingVisual;

        /// <summary>
        /// Defaults to false until set.
        /// </summary>
        private bool _drawTransparent;

        private WheelJointSpecificData _data;
        //WheelJoint
        private Line _line;

        #endregion Private InstanceFields

        #region Public Properties

        public bool DrawTransparent
        {
            get { return _drawTransparent; }
            set { _drawTransparent = value; }
        }

        /// <summary>
        /// Null until assigned, so Data members can only be read after a set.
        /// </summary>
        public WheelJointSpecificData Data
        {
            get { return _data; }
            set { _data = value; }
        }

        /// <summary>
        /// Holds the WPF Line drawn for the joint.
        /// </summary>
        public Line Line
        {
            get { return _line; }
            set { _line = value; }
        }
        #endregion Public Properties
    }
}
