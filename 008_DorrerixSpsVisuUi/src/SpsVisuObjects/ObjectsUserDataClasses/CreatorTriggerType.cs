/*
 * Four trigger kinds valued 100 to 103; here the Description texts differ from the member names,
 * e.g. PositiveEdge carries CreatorTriggerPosEdge, and 0 is no member.
 */
using System.ComponentModel;

namespace Dorrerix.SpsVisu.Ui.SpsVisuObjects.ObjectsUserDataClasses
{
    public enum CreatorTriggerType
    {
        [Description("CreatorTriggerPosEdge")]
        PositiveEdge = 100,
        [Description("CreatorTriggerNegEdge")]
        NegativeEdge = 101,
        [Description("CreatorTriggerStatusHighWithPause")]
        StatusHighWithPause = 102,
        [Description("CreatorTriggerStatusLowWithPause")]
        StatusLowWithPause = 103
    }
}
