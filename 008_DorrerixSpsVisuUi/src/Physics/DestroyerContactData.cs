/*
 * Pairs a destroyer's int id and Guid with its per-object info list, which stays null until
 * assigned.
 */
using System;
using System.Collections.Generic;

namespace Dorrerix.SpsVisu.Ui.Physics
{
    public class DestroyerContactData
    {
        public int DestroyerId;
        public Guid DestroyerGuid;
        public List<DestroyerObjInfo> DestroyerObjectInfos;
    }
}
