/*
 * Plain state record linking a conveyor belt object and a dependent object with their fixtures and
 * the physics contact between them, plus flags and counters; nothing here updates itself.
 */
using FarseerPhysics.Dynamics.Contacts;
using FarseerPhysics.Dynamics;
using Dorrerix.SpsVisu.Ui.SpsVisuObjects;

namespace Dorrerix.SpsVisu.Ui.Physics
{
    public class ConveyorBeltContactData
    {
        public SpsVisuObject ConvBeltSpsVisuObject;
        public Fixture ConvBeltFixture;

        public SpsVisuObject ConvBeltDependentSpsVisuObject;
        public Fixture ConvBeltDependentFixture;

        public Contact ConvBeltContact;

        /// <summary>
        /// All flags start false and all numbers at 0 until the owning code sets them.
        /// </summary>
        public double MaxMassHeaviestObjectOnConvBelt;
        public bool IsExclusiveConvBelt;
        public bool ChangeRotationOfCollidingObjectsWasDone;
        public bool CheckIfChangingOfRotationWasAlreadyDoneFromOtherFixturesOfTheBody;
        public bool ChangeThePosOfCollidingObjectToTheGuidRailWasDone;

        public double GraduallyRotationSequence;
        public int DoneGraduallyRotationSequences;
        public int AmountGraduallyRotationSequences;
    }
}
