/*
 * Stores group data for the visualization and carries it through serialization. GroupSpecificData
 * implements ISerializable by hand: GetObjectData writes each of its eight fields under the name
 * of its property, and the protected constructor reads them back under the same names.
 * SpsVisuGroupSpecific holds a group's width, height and minimum rotation, its parent and a
 * DrawingVisual. It also keeps the root GroupSpecificData, a list of sub-group data and the frozen
 * joints. By its own notes, the frozen joints and their Random belong to the UI thread, and the
 * loop thread works on clones.
 */
using System;
using System.Collections.Generic;
using System.Windows.Media;
using System.Runtime.Serialization;
using System.Windows;
using Dorrerix.SpsVisu.Ui.SpsVisuObjects.ObjectsUserDataClasses;

namespace Dorrerix.SpsVisu.Ui.SpsVisuObjects.ObjectSpecificClasses
{
    [Serializable]
    public partial class GroupSpecificData : ISerializable
    {
        /// <summary>
        /// Group members are referenced by Guid, not by object, so the group data can be serialized
        /// without the objects themselves.
        /// </summary>
        private List<Guid> _groupMembersGuids;
        private int _groupLevel;
        /// <summary>
        /// These three fields record the group's rotation, physics status and master object as they
        /// were when it became a sub-group.
        /// </summary>
        private double _rotateAngleDegreesOfGroupWhenBecomeSubGroup;
        private bool _groupWasPhysicsGroupWhenBecomeSubGroup;
        private Guid _masterObjektGuidWhenGroupBecomesSubGroup;
        /// <summary>
        /// These three fields hold theme-group settings: its type, the Guid of its active object
        /// and a Rect per member Guid.
        /// </summary>
        private ThemeGroupTypes _themeGroupType;
        private Guid _themeGroupActiveObject;
        /// <summary>
        /// Keyed by member Guid, so each member has one Rect; it is null until a caller assigns a
        /// dictionary.
        /// </summary>
        private Dictionary<Guid, Rect> _themeGroupRelPositionData;

        public List<Guid> GroupMembersGuids
        {
            get { return _groupMembersGuids; }
            set { _groupMembersGuids = value; }
        }

        public int GroupLevel
        {
            get { return _groupLevel; }
            set { _groupLevel = value; }
        }

        public double RotateAngleDegreesOfGroupWhenBecomeSubGroup
        {
            get { return _rotateAngleDegreesOfGroupWhenBecomeSubGroup; }
            set { _rotateAngleDegreesOfGroupWhenBecomeSubGroup = value; }
        }

        public bool GroupWasPhysicsGroupWhenBecomeSubGroup
        {
            get { return _groupWasPhysicsGroupWhenBecomeSubGroup; }
            set { _groupWasPhysicsGroupWhenBecomeSubGroup = value; }
        }

        public Guid MasterObjektGuidWhenGroupBecomesSubGroup
        {
            get { return _masterObjektGuidWhenGroupBecomesSubGroup; }
            set { _masterObjektGuidWhenGroupBecomesSubGroup = value; }
        }

        public ThemeGroupTypes ThemeGroupType
        {
            get => _themeGroupType;
            set => _themeGroupType = value;
        }

        public Guid ThemeGroupActiveObject
        {
            get { return _themeGroupActiveObject; }
            set { _themeGroupActiveObject = value; }
        }

        public Dictionary<Guid, Rect> ThemeGroupRelPositionData
        {
            get { return _themeGroupRelPositionData; }
            set { _themeGroupRelPositionData = value; }
        }

        /// <summary>
        /// Leaves every field at its default: references null, numbers zero and the bool false;
        /// callers fill in values afterwards.
        /// </summary>
        public GroupSpecificData()
        {
        }

        /// <summary>
        /// Deserialization constructor used by ISerializable; each key read here must match one
        /// written in GetObjectData, since SerializationInfo throws SerializationException for a
        /// missing name.
        /// </summary>
        protected GroupSpecificData(SerializationInfo info, StreamingContext context)
        {
            // GetValue returns object, so reference types, Guids and the enum are cast, while int,
            // double and bool use the typed getters.
            _groupMembersGuids = (List<Guid>)info.GetValue(nameof(GroupMembersGuids), typeof(List<Guid>));
            _groupLevel = info.GetInt32(nameof(GroupLevel));
            _rotateAngleDegreesOfGroupWhenBecomeSubGroup = info.GetDouble(nameof(RotateAngleDegreesOfGroupWhenBecomeSubGroup));
            _groupWasPhysicsGroupWhenBecomeSubGroup = info.GetBoolean(nameof(GroupWasPhysicsGroupWhenBecomeSubGroup));
            // Keys come from nameof, so renaming a property changes its key and data written under
            // the old name no longer loads.
            _masterObjektGuidWhenGroupBecomesSubGroup = (Guid)info.GetValue(nameof(MasterObjektGuidWhenGroupBecomesSubGroup), typeof(Guid));
            _themeGroupType = (ThemeGroupTypes)info.GetValue(nameof(ThemeGroupType), typeof(ThemeGroupTypes));
            _themeGroupActiveObject = (Guid)info.GetValue(nameof(ThemeGroupActiveObject), typeof(Guid));
            _themeGroupRelPositionData = (Dictionary<Guid, Rect>)info.GetValue(nameof(ThemeGroupRelPositionData), typeof(Dictionary<Guid, Rect>));
        }

        /// <summary>
        /// Values are stored by name, so the order of the AddValue calls does not matter; a new
        /// field needs both an AddValue here and a matching read in the constructor.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // The list and the dictionary are written as object graphs, so their Guid and Rect
            // contents are serialized with them.
            info.AddValue(nameof(GroupMembersGuids), _groupMembersGuids);
            info.AddValue(nameof(GroupLevel), _groupLevel);
            info.AddValue(nameof(RotateAngleDegreesOfGroupWhenBecomeSubGroup), _rotateAngleDegreesOfGroupWhenBecomeSubGroup);
            info.AddValue(nameof(GroupWasPhysicsGroupWhenBecomeSubGroup), _groupWasPhysicsGroupWhenBecomeSubGroup);
            info.AddValue(nameof(MasterObjektGuidWhenGroupBecomesSubGroup), _masterObjektGuidWhenGroupBecomesSubGroup);
            info.AddValue(nameof(ThemeGroupType), _themeGroupType);
            info.AddValue(nameof(ThemeGroupActiveObject), _themeGroupActiveObject);
            info.AddValue(nameof(ThemeGroupRelPositionData), _themeGroupRelPositionData);
        }
    }

    /// <summary>
    /// Object Specific Class for SpsVisuObject with ObjectType Group. \n
    /// Objektspezifische Klasse für SpsVisuObjekte vom ObjectType Gruppe.
    /// </summary>
    public partial class SpsVisuGroupSpecific : SpsVisuObjSpecificBase
    {
        #region Private InstanceFields

        /// <summary>
        /// Width and height of the group kept as doubles on the specific object.
        /// </summary>
        private double _groupWidth;
        private double _groupHeight;
        private double _minRotateAngleDegreesOfGroup;

        /// <summary>
        /// A private parent field next to the Parent property that the base class already declares;
        /// the two are separate fields.
        /// </summary>
        private SpsVisuObject _parent;

        private DrawingVisual _drawingVisual;

        /// <summary>
        /// The field name differs from the GroupSpecificData property that wraps it.
        /// </summary>
        private GroupSpecificData _groupSpecificDatUi;
        private List<GroupSpecificData> _subGroupsSpecificDatas;
        //# nur im UI-Thread lesend bzw. schreibend nutzen, im Loop-Thread als Kopie (Clone) verwenden!
        private List<FrozenJointClass> _frozenJoints;
        /// <summary>
        /// Warning: only use in UI-Thread ! Im Loop-Thread bitte eine Kopie (Clone) verwenden !
        /// </summary>
        public Random FrozenJointsRandom;

        #endregion Private InstanceFields

        #region Public Properties

        /// <summary>
        /// Used GroupSpecificData when root group or when became themegroup. \n
        /// Benutzte GroupSpecificData wenn Hauptgruppe oder Themegruppe wurde.
        /// </summary>
        public GroupSpecificData GroupSpecificData
        {
            // Returns the stored instance itself, so changes to its members change this group's
            // data.
            get { return _groupSpecificDatUi; }
            set { _groupSpecificDatUi = value; }
        }

        /// <summary>
        /// Saves the objects that are members of the group. \n
        /// Speichert die Objekts die Mitglied der Gruppe sind.
        /// </summary>
        public List<GroupSpecificData> SubGroupsSpecificDatas
        {
            // Holds one GroupSpecificData per sub-group, each kept apart from the root data above.
            get { return _subGroupsSpecificDatas; }
            set { _subGroupsSpecificDatas = value; }
        }

        /// <summary>
        /// Returns the list itself, not a copy, so any clone for the loop thread must be made by
        /// the caller.
        /// </summary>
        public List<FrozenJointClass> FrozenJoints
        {
            get { return _frozenJoints; }
            set { _frozenJoints = value; }
        }

        #endregion Public Properties
    }
}
