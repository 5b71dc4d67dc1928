/*
 * Holds settable integers, several paired with a separate bit-address integer, plus a static
 * lookup that turns certain codes into negative values. The lookup reads no instance state, so it
 * works without any SystemVar object.
 */
using System.Runtime.CompilerServices;

#pragma warning disable 1591

namespace Dorrerix.Grafcet.View.Business.rt
{
    public class SystemVar
    {
        public int SI_RTC_YEAR { get; set; }
        public int SI_RTC_MONTH { get; set; }
        public int SI_RTC_DAY { get; set; }
        public int SI_RTC_H { get; set; }
        public int SI_RTC_M { get; set; }
        public int SI_RTC_S { get; set; }
        public int SI_RTC_MS { get; set; }
        /// <summary>
        /// Each value with a _BITADDR partner stores its bit position in a separate property; the
        /// two are set independently and nothing here keeps them in step.
        /// </summary>
        public int SI_TOGGLE { get; set; }
        public int SI_TOGGLE_BITADDR { get; set; }
        public int SI_1HZ { get; set; }
        public int SI_1HZ_BITADDR { get; set; }
        public int SI_10HZ { get; set; }
        public int SI_10HZ_BITADDR { get; set; }
        public int SI_100HZ { get; set; }
        public int SI_100HZ_BITADDR { get; set; }
        public int SI_TICKS { get; set; }
        public int SI_CYCLIC_COUNTER { get; set; }
        public int SI_CYCLIC_TIME { get; set; }
        public int SI_VERSION { get; set; }
        public int SI_WBYTES { get; set; }
        public int SQ_INIT { get; set; }
        public int SQ_INIT_BITADDR { get; set; }

        /// <summary>
        /// Maps a code through a fixed table: five listed codes each get their own negative result,
        /// and every other code, including zero and negatives, gives -1. No listed code maps to -1,
        /// so -1 marks an unmatched input. Example: 82 yields -5, while 83 yields -1.
        /// </summary>
        internal static int ResolveSystemVarIndex(int value)
        {
            switch (value)
            {
                case 74:
                    return -13;
                case 80:
                    return -12;
                case 82:
                    return -5;
                case 85:
                    return -16;
                case 91:
                    return -9;
                default:
                    return -1;
            }
        }
    }
}
