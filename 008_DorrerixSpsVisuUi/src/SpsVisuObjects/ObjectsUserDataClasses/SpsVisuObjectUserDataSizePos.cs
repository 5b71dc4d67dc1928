using Dorrerix.SpsVisu.Ui.Localize;
using Dorrerix.SpsVisu.Ui.PropertyGridUtils;
using Dorrerix.SpsVisu.Ui.PropertyGridUtils.PropertyGridAttributes;
using Dorrerix.SpsVisu.Ui.PropertyGridUtils.PropertyGridEditors;
using System;
using System.ComponentModel;
using ActiproWindows = ActiproSoftware.Windows;

namespace Dorrerix.SpsVisu.Ui.SpsVisuObjects.ObjectsUserDataClasses
{

    /// <summary>
    /// Represents the data association including all UserData properties that describes a shape or an image
    /// object in size and position. This prop. setting user control will be serialized and stored in a xml file.
    /// </summary>
    [Serializable]
    public class SpsVisuObjectUserDataSizePos : SpsVisuObjectUserDataBase
    {

        /// <summary>
        /// Each property's localization keys repeat its name, so renaming a property also means
        /// renaming its attribute keys, or the grid loses its text.
        /// </summary>
        private string _objectDescription = null;
 
        /// <summary>
        /// Gets or sets an additional description for the object which is available to the user.
        /// </summary>
        [LocalizedCategoryAttributes(@"MasterCat_MainSettings")]
        [LocalizedDisplayNameAttributes("ObjectDescription")]
        [LocalizedDescriptionAttributes("ObjectDescription")]
        [SortOrder(1)]
        public string ObjectDescription { get; set; }


        /// <summary>
        /// Gets or sets the width of the svg object button in points.
        /// </summary>
        [LocalizedCategoryAttributes(@"MasterCat_MainSettings\Cat_Size")]
        [LocalizedDisplayNameAttributes("SvoWidth")]
        [LocalizedDescriptionAttributes("SvoWidth")]
        [Editor(typeof(DorrerixPositiveDoublePropertyEditor), typeof(ActiproWindows.Controls.Grids.PropertyEditors.PropertyEditor))]
        public double SvoWidth { get; set; }


        /// <summary>
        /// Gets or sets the height of the visualization object in points.
        /// </summary>
        [LocalizedCategoryAttributes(@"MasterCat_MainSettings\Cat_Size")]
        [LocalizedDisplayNameAttributes("SvoHeight")]
        [LocalizedDescriptionAttributes("SvoHeight")]
        [Editor(typeof(DorrerixPositiveDoublePropertyEditor), typeof(ActiproWindows.Controls.Grids.PropertyEditors.PropertyEditor))]
        public double SvoHeight { get; set; }


        /// <summary>
        /// LeftPos and TopPos use the same editor as SvoWidth and SvoHeight, so the grid edits size
        /// and position the same way.
        /// </summary>
        private double _leftPos = 0;

        /// <summary>
        /// Gets or sets the left position of the svg object button in points. Synonym for the Appearance Property Left.
        /// </summary>
        [LocalizedCategoryAttributes(@"MasterCat_MainSettings\Cat_Pos")]
        [LocalizedDisplayNameAttributes("LeftPos")]
        [LocalizedDescriptionAttributes("LeftPos")]
        [Editor(typeof(DorrerixPositiveDoublePropertyEditor), typeof(ActiproWindows.Controls.Grids.PropertyEditors.PropertyEditor))]
        public double LeftPos { get; set; }


        private double _topPos = 0;

        /// <summary>
        /// Gets or sets the top position of the visualization object in points. Synonym for the Appearance Property Top.
        /// </summary>
        [LocalizedCategoryAttributes(@"MasterCat_MainSettings\Cat_Pos")]
        [LocalizedDisplayNameAttributes("TopPos")]
        [LocalizedDescriptionAttributes("TopPos")]
        [Editor(typeof(DorrerixPositiveDoublePropertyEditor), typeof(ActiproWindows.Controls.Grids.PropertyEditors.PropertyEditor))]
        public double TopPos { get; set; }


        /// <summary>
        /// This RotateAngleDegrees sits in Cat_Pos and can be edited here, while the wheel joint's
        /// property of the same name is fixed read-only and hidden under Cat_Appearance.
        /// </summary>
        private double _rotateAngleDegrees = 0.0D;

        /// <summary>
        /// Gets or sets the rotate angle degrees of the object in which actually defined in the appearance category. Synonym for the Appearance Property Rotation.
        /// </summary>
        [LocalizedCategoryAttributes(@"MasterCat_MainSettings\Cat_Pos")]
        [LocalizedDisplayNameAttributes("RotateAngleDegrees")]
        [LocalizedDescriptionAttributes("RotateAngleDegrees")]
        [Editor(typeof(DorrerixRotateDoublePropertyEditor), typeof(ActiproWindows.Controls.Grids.PropertyEditors.PropertyEditor))]
        public double RotateAngleDegrees { get; set; }

    }
}
