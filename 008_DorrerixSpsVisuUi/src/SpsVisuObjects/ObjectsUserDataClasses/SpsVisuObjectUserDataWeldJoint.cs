/*
 * Describes the weld-joint settings that the property grid exposes, in addition to whatever
 * SpsVisuObjectUserDataJointBase already supplies. Apart from a rotation angle, every member sits
 * in one physics sub-category, ranked 1 to 7: frequency, damping, anchor collision, breakability,
 * breaking force and the two anchor points. Like the tube data, it only stores values through
 * auto-properties and leaves display, ordering and editing choices to its attributes.
 */
using System.ComponentModel;
using System.Windows;
using Dorrerix.SpsVisu.Ui.Localize;
using Dorrerix.SpsVisu.Ui.PropertyGridUtils.PropertyGridAttributes;
using Dorrerix.SpsVisu.Ui.PropertyGridUtils.PropertyGridEditors;

namespace Dorrerix.SpsVisu.Ui.SpsVisuObjects.ObjectsUserDataClasses
{
    /// <summary>
    /// Only the physics general sub-category gets an explicit category rank here, which is 1.
    /// </summary>
    [LocalizedCategorySortOrder("MasterCat_MainSettings\\Cat_Physics\\SubCat_PhysicsGeneral", 1)]
    public class SpsVisuObjectUserDataWeldJoint : SpsVisuObjectUserDataJointBase
    {
        /// <summary>
        /// The rotation angle is flagged both FixedReadOnly and FixedNotVisible and carries no
        /// SortOrder, while still naming DorrerixRotateDoublePropertyEditor as its editor.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Appearance")]
        [LocalizedDisplayNameAttributes("RotateAngleDegrees")]
        [LocalizedDescriptionAttributes("RotateAngleDegrees")]
        [Editor(typeof(DorrerixRotateDoublePropertyEditor),
            typeof(ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor))]
        [FixedReadOnly("RotateAngleDegrees")]
        [FixedNotVisible("RotateAngleDegrees")]
        public double RotateAngleDegrees { get; set; }
        private double _rotateAngleDegrees;

        /// <summary>
        /// Frequency and damping name editors whose names refer to distance joints:
        /// DorrerixDistanceJointFrequencyPropertyEditor and
        /// DorrerixDistanceJointDampingPropertyEditor. A change to either editor therefore reaches
        /// this class as well.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Physics\\SubCat_PhysicsGeneral")]
        [LocalizedDisplayNameAttributes("FrequencyHz")]
        [LocalizedDescriptionAttributes("FrequencyHz")]
        [SortOrder(1)]
        [Editor(typeof(DorrerixDistanceJointFrequencyPropertyEditor),
            typeof(ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor))]
        public double FrequencyHz { get; set; }
        private double _frequencyHz;

        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Physics\\SubCat_PhysicsGeneral")]
        [LocalizedDisplayNameAttributes("Damping")]
        [LocalizedDescriptionAttributes("Damping")]
        [SortOrder(2)]
        [Editor(typeof(DorrerixDistanceJointDampingPropertyEditor),
            typeof(ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor))]
        public double Damping { get; set; }
        private double _damping;

        /// <summary>
        /// The two bool flags, AnchorsCollide and JointIsBreakable, name no editor.
        /// MaxForceBeforeBreaking, a plain double, names none either.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Physics\\SubCat_PhysicsGeneral")]
        [LocalizedDisplayNameAttributes("AnchorsCollide")]
        [LocalizedDescriptionAttributes("AnchorsCollide")]
        [SortOrder(3)]
        public bool AnchorsCollide { get; set; }
        private bool _anchorsCollide;

        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Physics\\SubCat_PhysicsGeneral")]
        [LocalizedDisplayNameAttributes("JointIsBreakable")]
        [LocalizedDescriptionAttributes("JointIsBreakable")]
        [SortOrder(4)]
        public bool JointIsBreakable { get; set; }
        private bool _jointIsBreakable;

        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Physics\\SubCat_PhysicsGeneral")]
        [LocalizedDisplayNameAttributes("MaxForceBeforeBreaking")]
        [LocalizedDescriptionAttributes("MaxForceBeforeBreaking")]
        [SortOrder(5)]
        public double MaxForceBeforeBreaking { get; set; }
        private double _maxForceBeforeBreaking;

        /// <summary>
        /// The anchor points are System.Windows.Point values edited with
        /// DorrerixPointPropertyEditor, with A ranked 6 and B ranked 7.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Physics\\SubCat_PhysicsGeneral")]
        [LocalizedDisplayNameAttributes("AnchorPointA")]
        [LocalizedDescriptionAttributes("AnchorPointA")]
        [SortOrder(6)]
        [Editor(typeof(DorrerixPointPropertyEditor),
            typeof(ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor))]
        public Point AnchorPointA { get; set; }
        private Point _anchorPointA;

        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Physics\\SubCat_PhysicsGeneral")]
        [LocalizedDisplayNameAttributes("AnchorPointB")]
        [LocalizedDescriptionAttributes("AnchorPointB")]
        [SortOrder(7)]
        [Editor(typeof(DorrerixPointPropertyEditor),
            typeof(ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor))]
        public Point AnchorPointB { get; set; }
        private Point _anchorPointB;
    }
}
