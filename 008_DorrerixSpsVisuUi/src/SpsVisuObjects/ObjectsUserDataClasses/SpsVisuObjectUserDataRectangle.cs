/*
 * Adds distance-sensor settings to a rectangle's user data, which extends
 * SpsVisuObjectUserDataSwitchFillColorObj. The four properties share the limit-switch category,
 * sorted as operand string 7, change-direction 8, invert-signal 9 and the PropertyOperandBase
 * value 100. The two flags carry NotVisibleIfConvBelt, and the operand string gets the custom
 * operand editor. A public list of Farseer fixtures sits beside them with no grid attributes.
 */
using FarseerPhysics.Dynamics;
using Dorrerix.SpsVisu.Ui.Localize;
using Dorrerix.SpsVisu.Ui.PropertyGridUtils.PropertyGridAttributes;
using Dorrerix.SpsVisu.Ui.PropertyGridUtils.PropertyGridEditors;
using Dorrerix.SpsVisu.Ui.PropertyOperand;
using System.Collections.Generic;
using System.ComponentModel;

namespace Dorrerix.SpsVisu.Ui.SpsVisuObjects.ObjectsUserDataClasses
{
    public class SpsVisuObjectUserDataRectangle : SpsVisuObjectUserDataSwitchFillColorObj
    {
        /// <summary>
        /// The operand object and its string are separate fields, and no code here keeps them in
        /// step.
        /// </summary>
        private PropertyOperandBase _distanceSensorPropertyOperand;
        private string _distanceSensorPropertyOperandStr;
        private bool _distanceSensorChangeDirection;
        private bool _distanceSensorInvertSignal;

        /// <summary>
        /// A public field rather than a property, holding Farseer fixtures; it is null until a
        /// caller assigns a list.
        /// </summary>
        public List<Fixture> DistanceSensorContactList;

        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_LimitSwitchSettings")]
        [LocalizedDisplayNameAttributes("DistanceSensorPropertyOperand")]
        [LocalizedDescriptionAttributes("DistanceSensorPropertyOperand")]
        [SortOrder(100)]
        [FixedNotVisible("DistanceSensorPropertyOperand")]
        public PropertyOperandBase DistanceSensorPropertyOperand
        {
            get { return _distanceSensorPropertyOperand; }
            set { _distanceSensorPropertyOperand = value; }
        }

        /// <summary>
        /// SortOrder 7 places this entry first among the visible limit-switch settings.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_LimitSwitchSettings")]
        [LocalizedDisplayNameAttributes("DistanceSensorPropertyOperandStr")]
        [LocalizedDescriptionAttributes("DistanceSensorPropertyOperandStr")]
        [Editor(typeof(DorrerixOperandEditorForPropertyEditor), typeof(ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor))]
        [SortOrder(7)]
        public string DistanceSensorPropertyOperandStr
        {
            get { return _distanceSensorPropertyOperandStr; }
            set { _distanceSensorPropertyOperandStr = value; }
        }

        /// <summary>
        /// Defaults to false until set; NotVisibleIfConvBelt takes the property name as its
        /// argument.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_LimitSwitchSettings")]
        [LocalizedDisplayNameAttributes("DistanceSensorChangeDirection")]
        [LocalizedDescriptionAttributes("DistanceSensorChangeDirection")]
        [SortOrder(8)]
        [NotVisibleIfConvBelt("DistanceSensorChangeDirection")]
        public bool DistanceSensorChangeDirection
        {
            get => _distanceSensorChangeDirection;
            set => _distanceSensorChangeDirection = value;
        }

        /// <summary>
        /// Like DistanceSensorChangeDirection, a plain bool that defaults to false and carries the
        /// same conveyor-belt attribute.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_LimitSwitchSettings")]
        [LocalizedDisplayNameAttributes("DistanceSensorInvertSignal")]
        [LocalizedDescriptionAttributes("DistanceSensorInvertSignal")]
        [SortOrder(9)]
        [NotVisibleIfConvBelt("DistanceSensorInvertSignal")]
        public bool DistanceSensorInvertSignal
        {
            get => _distanceSensorInvertSignal;
            set => _distanceSensorInvertSignal = value;
        }
    }
}
