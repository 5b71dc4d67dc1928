/*
 * Holds a counter and a lock flag as statics shared by all code.
 */
namespace Dorrerix.SpsVisu.Ui.Undo
{
    public class DoNotInsertToUndoClass
    {
        public static int DoNotInsertToUndoCounter = 0;
        public static bool MasterLock = false;
    }
}
