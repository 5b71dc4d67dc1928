/*
 * Ties one destroyer object Guid to an operand flag and a list of contact child Guids.
 */
using System;
using System.Collections.Generic;

namespace Dorrerix.SpsVisu.Ui.Physics
{
    public class DestroyerObjInfo
    {
        public Guid DestroyerObjectGuid;
        public bool IsDestroyerWithOperand;
        public List<Guid> ContactChildGuids;
    }
}
