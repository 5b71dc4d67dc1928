/*
 * Collects runtime context for a Grafcet element. It holds lists of transitions, actions, steps,
 * reset steps, synchronized steps and macro exit steps, plus a forcing mode, behaviour flags, a
 * group number and a parent step. All members are plain settable state with no logic.
 */
using Dorrerix.Grafcet.View.Business;
using Dorrerix.Grafcet.View.Dialogs;
using Dorrerix.Grafcet.View.Mvvm;
using System.Collections.Generic;

namespace Dorrerix.Grafcet.View.Model
{
    public class RuntimeInfo : GrafcetModelBase
    {
        public List<GrafcetItemProperties> Transitions { get; set; }

        public List<GrafcetItemProperties> Actions { get; set; }

        public List<GrafcetItemProperties> Steps { get; set; }

        public List<GrafcetItemProperties> ResetSteps { get; set; }

        public List<GrafcetItemProperties> SynchronizedSteps { get; set; }

        public Dorrerix.Grafcet.View.Business.GrafcetItemPropertiesCollection MacroExitSteps { get; set; }

        public EnumForcingMode ForcingMode { get; set; }

        public bool IfNotParentThenFalse { get; set; }

        public bool IsFreezeAction { get; set; }

        public bool IfActiveThenResetGroup { get; set; }

        /// <summary>
        /// As a byte, the group number ranges from 0 to 255.
        /// </summary>
        public byte GroupNr { get; set; }

        public GrafcetItemProperties ParentStep { get; set; }
    }
}
