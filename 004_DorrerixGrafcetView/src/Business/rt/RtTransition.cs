/*
 * A mutable record for one transition: current and previous truth flags for the transition and its
 * term, two timer-use flags with their target times, a byte and bit address, a parallel flag and
 * two int index arrays, both null until assigned.
 */
using System;
using System.Runtime.CompilerServices;
#pragma warning disable 1591

namespace Dorrerix.Grafcet.View.Business.rt
{
    public class RtTransition
    {
        public bool IsTrue { get; set; }
        public bool IsTrueTerm { get; set; }
        public bool IsTrueTermOld { get; set; }
        public bool T1Used { get; set; }
        public bool T2Used { get; set; }
        public int[] StepsIndexAfterTransition { get; set; }
        public bool IsParallel { get; set; }
        public int[] SynchronizeSteps { get; set; }
        public bool IsTrueOld { get; set; }
        public int ByteAddr { get; set; }
        public int BitAddr { get; set; }
        public DateTime T1TargetTime { get; set; }
        public DateTime T2TargetTime { get; set; }
    }
}
