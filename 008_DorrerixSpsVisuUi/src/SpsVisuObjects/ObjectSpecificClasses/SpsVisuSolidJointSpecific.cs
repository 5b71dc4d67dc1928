/*
 * Per-object data for a solid-joint visual. SolidJointSpecificData records the owning object, the
 * Guids of the joined members and a z-index. SpsVisuSolidJointSpecific pairs that data with a WPF
 * Line and a DrawingVisual.
 */
using FarseerPhysics.Dynamics;
using FarseerPhysics.Dynamics.Contacts;
using Dorrerix.SpsVisu.Ui.PropertyGridUtils.PropertyGridAttributes;
using Dorrerix.SpsVisu.Ui.PropertyGridUtils.PropertyGridEditors;
using Dorrerix.SpsVisu.Ui.PropertyOperand;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;
using System.Windows.Shapes;

namespace Dorrerix.SpsVisu.Ui.SpsVisuObjects.ObjectSpecificClasses
{
    public class SolidJointSpecificData
    {
        /// <summary>
        /// Public field linking the data back to its object; it is null until set.
        /// </summary>
        public SpsVisuObject Parent;

        /// <summary>
        /// Members are referenced by Guid rather than by object; the list is null until a caller
        /// assigns one.
        /// </summary>
        private List<Guid> _jointMembersGuids;
        //Z-Index fpr SolidJoint
        private int _zIndex;

        public List<Guid> JointMembersGuids
        {
            get { return _jointMembersGuids; }
            // Stores the caller's list itself, not a copy, so edits to either are shared.
            set { _jointMembersGuids = value; }
        }

        public int ZIndex
        {
            get { return _zIndex; }
            // A plain int with no range check; any value is accepted.
            set { _zIndex = value; }
        }
    }

    /// <summary>
    /// Object Specific Class for SpsVisuObject with ObjectType SolidJoint. \n
    /// Objektspezifische Klasse für SpsVisuObjekte vom ObjectType SolidJoint.
    /// </summary>
    public partial class SpsVisuSolidJointSpecific : SpsVisuObjSpecificBase
    {
        #region Private InstanceFields

        private DrawingVisual _drawingVisual;

        private SolidJointSpecificData _data;
        //SolidJoint
        private Line _line;

        #endregion Private InstanceFields

        /// <summary>
        /// Null until assigned, so reading Data members first needs a set.
        /// </summary>
        public SolidJointSpecificData Data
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
    }
}
