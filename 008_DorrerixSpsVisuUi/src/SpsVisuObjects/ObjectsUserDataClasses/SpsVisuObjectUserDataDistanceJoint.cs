/*
 * Holds the editable settings of a distance joint between two anchor points as plain fields behind
 * properties. A property grid shows them through the attached localized category, name,
 * description, sort-order and editor attributes. Every setter stores its value unchanged, with no
 * range check, no change notification and no link between properties, so any limits come from the
 * assigned editors or from code that reads these values.
 */
using Dorrerix.SpsVisu.Ui.PropertyGridUtils;
using System;
using System.ComponentModel;
using System.Windows;
using NpJointHandle = System.Int32;
using Dorrerix.SpsVisu.Ui.Localize;
using Dorrerix.SpsVisu.Ui.PropertyOperand;
using CSScriptLibrary;
using Dorrerix.SpsVisu.Ui.PropertyGridUtils.PropertyGridAttributes;
using System.Windows.Controls;
using Dorrerix.SpsVisu.Ui.Physics;
using Dorrerix.SpsVisu.Ui.PropertyGridUtils.PropertyGridEditors;
using ActiproSoftware.Windows.Controls.Grids.PropertyEditors;

namespace Dorrerix.SpsVisu.Ui.SpsVisuObjects.ObjectsUserDataClasses
{
    /// <summary>
    /// Gives the physics-general sub-category order 1 among categories; the per-property SortOrder
    /// values 1 to 5 below then list FrequencyHz, Damping, AnchorsCollide, AnchorPointA and
    /// AnchorPointB in that order inside it.
    /// </summary>
    [LocalizedCategorySortOrder("MasterCat_MainSettings\\Cat_Physics\\SubCat_PhysicsGeneral", 1)]
    public class SpsVisuObjectUserDataDistanceJoint : SpsVisuObjectUserDataJointBase
    {
        /// <summary>
        /// These fields start at their defaults until a setter runs: 0 for the doubles, false for
        /// the flag and (0,0) for both points.
        /// </summary>
        double _rotateAngleDegrees;
        double _frequencyHz;
        double _damping;
        bool _anchorsCollide;
        Point _anchorPointA;
        Point _anchorPointB;

        /// <summary>
        /// Unlike the other properties, this one sits in the appearance category, has no SortOrder,
        /// and carries FixedReadOnly and FixedNotVisible keyed by its own name.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Appearance")]
        [LocalizedDisplayNameAttributes("RotateAngleDegrees")]
        [LocalizedDescriptionAttributes("RotateAngleDegrees")]
        [Editor(typeof(DorrerixRotateDoublePropertyEditor), typeof(PropertyEditor))]
        [FixedReadOnly(nameof(RotateAngleDegrees))]
        [FixedNotVisible(nameof(RotateAngleDegrees))]
        public double RotateAngleDegrees
        {
            get { return _rotateAngleDegrees; }
            set { _rotateAngleDegrees = value; }
        }



        /// <summary>
        /// The setter accepts any double, including 0, negative values or NaN, so any range for
        /// FrequencyHz can only come from its dedicated editor type.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Physics\\SubCat_PhysicsGeneral")]
        [LocalizedDisplayNameAttributes("FrequencyHz")]
        [LocalizedDescriptionAttributes("FrequencyHz")]
        [SortOrder(1)]
        [Editor(typeof(DorrerixDistanceJointFrequencyPropertyEditor), typeof(PropertyEditor))]
        public double FrequencyHz
        {
            get { return _frequencyHz; }
            set { _frequencyHz = value; }
        }


        /// <summary>
        /// As with FrequencyHz, Damping has its own editor type and the setter stores any double
        /// without checking it.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Physics\\SubCat_PhysicsGeneral")]
        [LocalizedDisplayNameAttributes("Damping")]
        [LocalizedDescriptionAttributes("Damping")]
        [SortOrder(2)]
        [Editor(typeof(DorrerixDistanceJointDampingPropertyEditor), typeof(PropertyEditor))]
        public double Damping
        {
            get { return _damping; }
            set { _damping = value; }
        }

        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Physics\\SubCat_PhysicsGeneral")]
        [LocalizedDisplayNameAttributes("AnchorsCollide")]
        [LocalizedDescriptionAttributes("AnchorsCollide")]
        [SortOrder(3)]
        public bool AnchorsCollide
        {
            get { return _anchorsCollide; }
            set { _anchorsCollide = value; }
        }


        /// <summary>
        /// Point is a value type, so the getter returns a copy; changing X or Y on that copy leaves
        /// _anchorPointA as it was, and a new Point must be assigned through the setter.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Physics\\SubCat_PhysicsGeneral")]
        [LocalizedDisplayNameAttributes("AnchorPointA")]
        [LocalizedDescriptionAttributes("AnchorPointA")]
        [SortOrder(4)]
        [Editor(typeof(DorrerixPointPropertyEditor), typeof(PropertyEditor))]
        public Point AnchorPointA
        {
            get { return _anchorPointA; }
            set { _anchorPointA = value; }
        }

        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Physics\\SubCat_PhysicsGeneral")]
        [LocalizedDisplayNameAttributes("AnchorPointB")]
        [LocalizedDescriptionAttributes("AnchorPointB")]
        [SortOrder(5)]
        [Editor(typeof(DorrerixPointPropertyEditor), typeof(PropertyEditor))]
        public Point AnchorPointB
        {
            get { return _anchorPointB; }
            set { _anchorPointB = value; }
        }

    }
}
