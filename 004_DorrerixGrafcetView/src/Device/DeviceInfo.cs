/*
 * Two plain data carriers: DeviceInfoV1 holds a device's engine availability and state, version,
 * error, cycle time, password flag and memory figures, and MessageToGrafcetEngine bundles run/stop
 * and initial-step requests with new step, transition, action and interpreter arrays plus I/O
 * settings for an engine.
 */
using System;
using Dorrerix.Grafcet.View.Business.rt;

namespace Dorrerix.Grafcet.View.Device
{
    public class DeviceInfoV1
    {
        public bool IsGrafcetEngineAvailable { get; set; }
        public bool IsGrafcetActive { get; set; }
        public bool IsRunMode { get; set; }
        public UInt16 GrafcetEngineVersion { get; set; }
        public UInt16 GrafcetEngineError { get; set; }
        public string GrafcetEngineErrorStr { get; set; }
        /// <summary>
        /// Zeit in ms 
        /// </summary>
        public int CyclicTimeInMs { get; set; }
        public bool IsPasswordProtected { get; set; }

        public bool MemoryInfoAvailable { get; set; }
        public UInt32 MemoryTotalKb { get; set; }
        public UInt32 MemoryFreeKb { get; set; }

     }


    public class MessageToGrafcetEngine
    {
        public bool ToggleRunStop { get; set; }
        public bool DoInitialSteps { get; set; }
        /// <summary>
        /// The arrays stay null until assigned; nothing here checks that their lengths agree with
        /// each other.
        /// </summary>
        public GrafcetStepStruct[] NewDataSteps { get; set; }
        public GrafcetTransitionStruct[] NewDataTransitions { get; set; }
        public GrafcetActionStruct[] NewDataActions { get; set; }
        public UInt16[] NewDataInterpreter { get; set; }
        public UInt16[] InitStepArray { get; set; }
        public Int64 NewTicksGrafcetStructure { get; set; }
        public Int64 NewTicksInterpreterData { get; set; }

        public GrafcetDeviceIoSettings IoSettings { get; set; }


    }



}
