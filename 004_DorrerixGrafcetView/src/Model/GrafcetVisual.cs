/*
 * Declares three enums. GrafcetItemSelect names a side or the middle of an item with values 1 to
 * 5, so 0 has no name. GrafcetVisual names the kinds of drawn item in numbered blocks: actions
 * from 0, steps from 100, transitions from 1000, connections at 5000 and 6000, the group border at
 * 7000 and other objects from 10000. Position names sides and groups of sides.
 */
namespace Dorrerix.Grafcet.View.Model
{
    public enum GrafcetItemSelect
    {
        Top = 1,
        Middle = 2,
        Bottom = 3,
        Left = 4,
        Right = 5,
    };

    public enum GrafcetVisual
    {
        // Actions
        ActionNormal = 0,
        ActionActivation = 1,
        ActionDeactivation = 2,
        ActionConditional = 3,
        ActionEvent = 4,
        ActionForcing = 5,

        // Steps
        StepNormal = 100,
        StepInitial = 101,
        StepTask = 102,
        StepMakro = 103,
        StepEnclosing = 104,
        StepInitialEnclosing = 105,
        StepActivationLink = 106,

        // Transitions
        Transition = 1000,
        Jump = 1001,
        TransitionAndNormalStep = 1002,
        /// <summary>
        /// Has no explicit value, so it takes 1003, one past TransitionAndNormalStep.
        /// </summary>
        TransitionH,

        // Connections
        Connection = 5000,
        ConnectionLine = 6000,
        /// <summary>
        /// ParallelConnectionTop becomes 6001 and ParallelConnectionBottom becomes 6002.
        /// </summary>
        ParallelConnectionTop,
        ParallelConnectionBottom,

        // Others
        GroupBorder = 7000,

        // Other Objects
        Comment = 10000,
        Documentation = 10001,
        Charts = 10002,
        ShapeArrow = 10003,
        ShapeRectangle = 10004,
        // Names used by the item classification (GrafcetItemProperties)
        ShapeArrowRight,
        /// <summary>
        /// ShapeArrowRight above continues after ShapeRectangle as 10005 and this name is 10006.
        /// The values then rise by one per name up to ParallelLineBottom at 10022, so inserting a
        /// name anywhere here renumbers every later name.
        /// </summary>
        ShapeArrowLeft,
        Chart,
        Action,
        ContinuousAction,
        Step,
        Group,
        ActionWithCondition,
        LineArrowRightH,
        LineArrowLeftH,
        LineRightH,
        LineV,
        ParallelJointTop,
        ParallelLineTop,
        ParallelJumpTop,
        ParallelLoopTop,
        ParallelJointBottom,
        ParallelLineBottom,
    }

    public enum Position
    {
        Left,
        Right,
        Top,
        Bottom,
        TopAll,
        BottomAll,
        None,
        All
    }
}
