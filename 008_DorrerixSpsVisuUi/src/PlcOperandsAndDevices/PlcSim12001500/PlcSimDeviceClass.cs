using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using DorrerixPlcSimAdvEasyWrapper;
using Dorrerix.Controls;

namespace Dorrerix.SpsVisu.Ui.PlcOperandsAndDevices.PlcSim12001500
{
    /// <summary>
    /// class for storing and restoring datas
    /// </summary>
    [Serializable()]
    public class PlcSimMemoryDeviceStoreData:PlcDeviceStoreDataBase
    {
        /// <summary>
        /// symboltable
        /// </summary>
        public Dictionary<string, PlcSim1500OperandType> SymbolTable { get; set; }
        /// <summary>
        /// is the setting plcSim1500 ?
        /// </summary>
        public bool IsPlcSim1500 { get; set; }
 

    }
    /// <summary>
    /// class for TiaPortal Plc Simulator Connection
    /// </summary>
    public class PlcSimMemoryDeviceClass:PlcDeviceBase
    {

        PlcMemoryBase Operand_I_MemoryClass;
        PlcMemoryBase Operand_Q_MemoryClass;
      

        /// <summary>
        /// The log writer is only meaningful while WriteLogInfosToFile is true.
        /// </summary>
        StreamWriter PlcSimLogFile;
        bool WriteLogInfosToFile;
        

        /// <summary>
        /// PLC Sim Simatic Manager Connection
        /// </summary>
        TiaPlcSimConnector TiaPlcSimConnector;
        
        /// <summary>
        /// is Timer working ?
        /// </summary>
        bool timerBusy;

        /// <summary>
        /// Stopwatch for measuring time
        /// </summary>
        Stopwatch Stopwatch;

        /// <summary>
        /// store  data class
        /// </summary>
        public PlcSimMemoryDeviceStoreData PlcSimMemoryDeviceStoreData { get; set; }

        /// <summary>
        /// store or restore Operand.MemoryAddress and Value
        /// </summary>
        public override PlcDeviceStoreDataBase PlcDeviceStoreDataBase
        {
            // Returns the same object as PlcSimMemoryDeviceStoreData, typed as the base class so
            // shared store and restore code can reach it. It is null until that property is set.
            get { return PlcSimMemoryDeviceStoreData; }

        }

        /// <summary>
        /// Type of this Device Class
        /// </summary>
        public  override  PlcDeviceTypes  PlcDeviceType { get; set; } = PlcDeviceTypes.PlcSim1500Mem;
        
        /// <summary>
        /// list of all Properties with added operand , will be read
        /// </summary>
        public ConcurrentQueue< PropertyOperandWithParentObject> AddReadPropertyOperandWithParentObjects { get; set; }


        /// <summary>
        /// List of all Properties with added operand , will be writte
        /// </summary>
        public ConcurrentQueue<PropertyOperandWithParentObject>  AddWritePropertyOperandWithParentObjects { get; set; }

        /// <summary>
        /// List of all propertys,whos parentobject and operand should be removed from deviceclass read cycle
        /// </summary>
        public ConcurrentQueue<PropertyOperandWithParentObject> RemoveReadPropertyOperandWithParentObjects { get; set; }

        /// <summary>
        /// List of all Properties with added operand , will be readed , this list will be filled out Media.Thread Timer Loop 
        /// </summary>
        public List< PropertyOperandWithParentObject> RunCycleReadPropertyOperandWithParentObjects { get; set; }

        /// <summary>
        /// List of all Properties with added operand , will be writte, this list will be filled out  Media.Thread Timer Loop
        /// </summary>
        public List<PropertyOperandWithParentObject>  RunCycleWritePropertyOperandWithParentObjects { get; set; }

        /// <summary>
        /// connection to device has broken
        /// </summary>
        public bool ConnectionToDeviceBreaks { get; set; }



        /// <summary>
        /// event for connection to device has broken
        /// </summary>
        public event EventHandler ConnectionToDeviceBreaksEvent;



    }
}
