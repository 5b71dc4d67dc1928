using Dorrerix.SpsVisu.Ui;
using Dorrerix.SpsVisu.Ui.SpsVisuObjects;
using Xunit;

namespace Dorrerix.Tests
{
    /// <summary>
    /// Object kinds the canvas bands and informers tell apart: joints and built objects.
    /// </summary>
    public class ObjGlobalDataTests
    {
        [Theory]
        [InlineData(SpsVisuObjectTypes.RevoluteJoint, true, false)]
        [InlineData(SpsVisuObjectTypes.LampObj, false, true)]
        [InlineData(SpsVisuObjectTypes.CylinderObj, false, false)]
        public void JointAndBuiltObjectKinds(SpsVisuObjectTypes objectType, bool isJoint, bool isBuilt)
        {
            Assert.Equal(isJoint, SpsVisuAppGlobalData.IsSpsVisuJointObject(objectType));
            Assert.Equal(isBuilt, SpsVisuAppGlobalData.IsSpsVisuBuiltObject(objectType));
        }
    }
}
