/*
 * Keeps one on/off flag and one Guid as statics shared process-wide.
 */
using System;

namespace Dorrerix.SpsVisu.Ui.Undo
{
    public static class InsertChildItemToUndoClass
    {
        public static bool InsertChildItemToUndoIsOn = false;

        public static Guid UndoMasterItemGuid = new Guid();
    }
}
