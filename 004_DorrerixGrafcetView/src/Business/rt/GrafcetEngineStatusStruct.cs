/*
 * A mutable bag of settable values describing an engine state: element counts, byte counts, run
 * and event flags, 16-bit counters, timing and error codes, tick values, text fields and an array
 * of 16-bit values. It declares no logic, so keeping the fields consistent with each other is left
 * to the code that fills and reads it.
 */
using System;
using Dorrerix.Grafcet.View.Device;
using Dorrerix.Grafcet.View.Model;
using Dorrerix.Grafcet.View.Mvvm;

namespace Dorrerix.Grafcet.View.Business.rt
{
    public class GrafcetEngineStatusStruct : GrafcetModelBase
    {
        public GrafcetDimensions Limits { get; set; }
        public int CountSteps { get; set; }
        public int CountTransitions { get; set; }
        public int CountActions { get; set; }
        public int CntInterpreterBytes { get; set; }
        public int CntMonitoringByte { get; set; }
        public bool GrafcetRun { get; set; }
        public bool NewGrafcetDataEvent { get; set; }
        public bool NewInterpreterDataEvent { get; set; }
        public bool IsGrafcetReadPossible { get; set; }
        /// <summary>
        /// These counters are UInt16, so an unchecked increment past 65535 wraps to 0.
        /// </summary>
        public UInt16 CyclicCounter { get; set; }
        public UInt16 ActiveCounter { get; set; }
        public UInt16 AdditionalCyclicDelayMs { get; set; }
        public UInt16 PlcCyclicTimeMs { get; set; }
        public UInt16 RuntimeErrorCode { get; set; }
        public UInt16 RuntimeErrorCode2 { get; set; }
        public bool DeviceGrafcetReadFromFileError { get; set; }
        public bool DeviceGrafcetWriteToFileError { get; set; }
        public UInt16 Version { get; set; }
        public UInt16 Level { get; set; }
        public string Password { get; set; }
        public Int64 TicksGrafcetStructure { get; set; }
        public Int64 TicksInterpreterData { get; set; }
        public string OemName{ get; set; }
        public bool FirstLoop { get; set; }
        /// <summary>
        /// Null until assigned; the setter keeps the caller's array reference, not a copy.
        /// </summary>
        public UInt16[] InitStepArray { get; set; }
    }
}
