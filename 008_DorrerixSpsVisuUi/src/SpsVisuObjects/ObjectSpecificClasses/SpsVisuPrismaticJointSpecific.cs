/*
 * Per-object data for a prismatic-joint visual. PrismaticJointSpecificData records the owning
 * object, the Guids of the joined members and a z-index. SpsVisuPrismaticJointSpecific pairs that
 * data with a WPF Line and adds switches for transparent drawing and for an auxiliary line.
 */
using System;
using System.Collections.Generic;
using System.Windows.Media;
using System.Windows.Shapes;

namespace Dorrerix.SpsVisu.Ui.SpsVisuObjects.ObjectSpecificClasses
{
    public class PrismaticJointSpecificData
    {
        public SpsVisuObject Parent;

        /// <summary>
        /// The joined members are kept as Guids; the list is null until a caller assigns one.
        /// </summary>
        private List<Guid> _jointMembersGuids;
        //Z-Index fpr PrismaticJoint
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
    /// Object Specific Class for SpsVisuObject with ObjectType PrismaticJoint. \n
    /// Objektspezifische Klasse für SpsVisuObjekte vom ObjectType PrismaticJoint.
    /// </summary>
    public partial class SpsVisuPrismaticJointSpecific : SpsVisuObjSpecificBase
    {
        #region Private InstanceFields

        private DrawingVisual _drawingVisual;

        /// <summary>
        /// A double with no accessor in this class; it starts at zero.
        /// </summary>
        private double _oldTachoObjWidthValue;

        /// <summary>
        /// Both flags default to false until set through their properties.
        /// </summary>
        private bool _drawTransparent;

        private bool _showAuxiliaryLine;

        private PrismaticJointSpecificData _data;
        //Real Prismatic Joint
        private Line _line;

        #endregion Private InstanceFields

        #region Public Properties

        public bool DrawTransparent
        {
            get { return _drawTransparent; }
            set { _drawTransparent = value; }
        }

        public bool ShowAuxiliaryLine
        {
            get { return _showAuxiliaryLine; }
            set { _showAuxiliaryLine = value; }
        }

        /// <summary>
        /// Null until assigned, so code that reads Data members must set it first.
        /// </summary>
        public PrismaticJointSpecificData Data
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
