/*
 * Describes an action chosen from the action tree: a holder with one ActionTreeType field, the
 * enum of actions, and a parallel enum of icon kinds.
 */
namespace Dorrerix.SpsVisu.Ui.Views.ActionsTree
{
    public class NewActionTypeToDo
    {
        /// <summary>
        /// Defaults to ActionTreeTypes.None, because None is 0.
        /// </summary>
        public ActionTreeTypes ActionTreeType;
    }

    public enum ActionTreeTypes
    {
        None = 0,
        GroupToDrawGroup = 1,
        GroupDissolveGroup = 2,
        GroupSeparateObjectFromGroup = 3,
        GroupSelectAllObjOfGroup = 4,
        GroupBodyGroup = 5,
        AddObjectToBodyGroup = 6,
        SeparateObjectFromBodyGroup = 7,
        DissolveBodyGroup = 8,
        AlignObjectsLeft = 9,
        AlignObjectsRight = 10,
        AlignObjectsAbove = 11,
        BottomAlignObjects = 12,
        AlignToGridLines = 13,
        ShowGridLines = 14,
        ResetHighlighting = 15,
        SetDrawMoveStencil = 16,
        ResetDrawMoveStencil = 17,
        DrawCanvasSettings = 18,
        SetSizeTemplate = 19,
        AlignVerticalCenter = 20,
        AlignHorizontalCenter = 21,
        AlignDistributeVertical = 22,
        AlignDistributeHorizontal = 23,
        ShowDrawMoveLines = 24
    }

    /// <summary>
    /// The numbers are not in step with ActionTreeTypes. The extra Main entries shift them, so
    /// GroupToDrawGroup is 1 there and 2 here. The two distribute members also swap order:
    /// AlignDistributeVertical is 22 there and 26 here. A numeric cast therefore picks a different
    /// member.
    /// </summary>
    public enum ActionTreeUsedIconTypes
    {
        None = 0,
        DrawGroupMain = 1,
        GroupToDrawGroup = 2,
        GroupDissolveGroup = 3,
        GroupSeparateObjectFromGroup = 4,
        GroupSelectAllObjOfGroup = 5,
        BodyGroupMain = 6,
        GroupBodyGroup = 7,
        AddObjectToBodyGroup = 8,
        SeparateObjectFromBodyGroup = 9,
        DissolveBodyGroup = 10,
        AlignObjectsMain = 11,
        AlignObjectsLeft = 12,
        AlignObjectsRight = 13,
        AlignObjectsAbove = 14,
        BottomAlignObjects = 15,
        AlignToGridLines = 16,
        ShowGridLines = 17,
        ResetHighlighting = 18,
        DrawMoveStencilMain = 19,
        ResetDrawMoveStencil = 20,
        DrawCanvasSettings = 21,
        SetSizeTemplate = 22,
        AlignVerticalCenter = 23,
        AlignHorizontalCenter = 24,
        AlignDistributeHorizontal = 25,
        AlignDistributeVertical = 26,
        ShowDrawMoveLines = 27
    }
}
