/*
 * Per-object data for a revolute-joint visual. RevoluteJointSpecificData records the owning
 * object, the Guids of the joined members and a z-index. SpsVisuRevoluteJointSpecific keeps that
 * data, a DrawingVisual and a transparency switch, and holds no Line, unlike the other joint
 * types.
 */
using System;
using System.Collections.Generic;
using System.Windows.Media;

namespace Dorrerix.SpsVisu.Ui.SpsVisuObjects.ObjectSpecificClasses
{
    public class RevoluteJointSpecificData
    {
        public SpsVisuObject Parent;

        /// <summary>
        /// Members are referenced by Guid; the list is null until a caller assigns one.
        /// </summary>
        private List<Guid> _jointMembersGuids;
        //Z-Index fpr RevoluteJoint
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
    /// Object Specific Class for SpsVisuObject with ObjectType RevoluteJoint. \n
    /// Objektspezifische Klasse für SpsVisuObjekte vom ObjectType RevoluteJoint.
    /// </summary>
    public partial class SpsVisuRevoluteJointSpecific : SpsVisuObjSpecificBase
    {
        #region Private InstanceFields

        private DrawingVisual _drawingVisual;

        /// <summary>
        /// Defaults to false until set.
        /// </summary>
        private bool _drawTransparent;

        private RevoluteJointSpecificData _data;

        #endregion Private InstanceFields

        #region Public Properties

        public bool DrawTransparent
        {
            get { return _drawTransparent; }
            set { _drawTransparent = value; }
        }

        /// <summary>
        /// Null until assigned.
        /// </summary>
        public RevoluteJointSpecificData Data
        {
            get { return _data; }
            set { _data = value; }
        }

        #endregion Public Properties
    }
}
