/*
 * Pairs a joint visu object with an int access code.
 */
namespace Dorrerix.SpsVisu.Ui.SpsVisuObjects.ObjectSpecificClasses
{
    public class FrozenJointClass
    {
        public SpsVisuObject JointSpsVisuObject;
        public int AccessCode;
    }
}
