/*
 * Holds a solid joint's editable settings as auto-properties: a rotation angle and two anchor
 * points added to SpsVisuObjectUserDataJointBase. Attributes on each property give its localized
 * category path, its display-name and description keys, and its editor type; the class has no
 * methods of its own.
 */
using ActiproSoftware.Windows.Controls.Grids.PropertyEditors;
using Dorrerix.SpsVisu.Ui.Localize;
using Dorrerix.SpsVisu.Ui.PropertyGridUtils;
using Dorrerix.SpsVisu.Ui.PropertyGridUtils.PropertyGridEditors;
using PropertyGridAttributes = Dorrerix.SpsVisu.Ui.PropertyGridUtils.PropertyGridAttributes;
using System.ComponentModel;
using System.Security;
using System.Windows;

namespace Dorrerix.SpsVisu.Ui.SpsVisuObjects.ObjectsUserDataClasses
{
    /// <summary>
    /// Gives the physics general subcategory sort order 1; both anchor points below are placed in
    /// it.
    /// </summary>
    [PropertyGridAttributes.LocalizedCategorySortOrder(
           "MasterCat_MainSettings\\Cat_Physics\\SubCat_PhysicsGeneral", 1)]
    public class SpsVisuObjectUserDataSolidJoint : SpsVisuObjectUserDataJointBase
    {
        /// <summary>
        /// Held in degrees with default 0; it carries both FixedReadOnly and FixedNotVisible, keyed
        /// by its own name, while the anchor points carry only FixedReadOnly.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Appearance")]
        [LocalizedDisplayNameAttributes("RotateAngleDegrees")]
        [LocalizedDescriptionAttributes("RotateAngleDegrees")]

        [Editor(typeof(DorrerixRotateDoublePropertyEditor), typeof(PropertyEditor))]
        [PropertyGridAttributes.FixedReadOnly(nameof(RotateAngleDegrees))]
        [PropertyGridAttributes.FixedNotVisible(nameof(RotateAngleDegrees))]
        public double RotateAngleDegrees { get; set; } = 0;

        /// <summary>
        /// SortOrder 1 and 2 list A before B in the physics subcategory; both start at (0, 0) and
        /// share one point editor.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Physics\\SubCat_PhysicsGeneral")]
        [LocalizedDisplayNameAttributes("AnchorPointA")]
        [LocalizedDescriptionAttributes("AnchorPointA")]
        [PropertyGridAttributes.SortOrder(1)]

        [Editor(typeof(PropertyGridUtils.PropertyGridEditors.DorrerixPointPropertyEditor), typeof(PropertyEditor))]
        [PropertyGridAttributes.FixedReadOnly(nameof(AnchorPointA))]
        public Point AnchorPointA { get; set; } = new Point(0, 0);

        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Physics\\SubCat_PhysicsGeneral")]
        [LocalizedDisplayNameAttributes("AnchorPointB")]
        [LocalizedDescriptionAttributes("AnchorPointB")]
        [PropertyGridAttributes.SortOrder(2)]

        [Editor(typeof(PropertyGridUtils.PropertyGridEditors.DorrerixPointPropertyEditor), typeof(PropertyEditor))]
        [PropertyGridAttributes.FixedReadOnly(nameof(AnchorPointB))]
        public Point AnchorPointB { get; set; } = new Point(0, 0);
    }
}
