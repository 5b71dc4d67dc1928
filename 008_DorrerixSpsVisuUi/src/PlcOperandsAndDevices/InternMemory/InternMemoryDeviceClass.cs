using Dorrerix.Controls;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;

namespace Dorrerix.SpsVisu.Ui.PlcOperandsAndDevices.InternMemory
{
    /// <summary>
    /// class for storing and restoring datas
    /// </summary>
    [Serializable()]
    public class InternMemoryDeviceStoreData : PlcDeviceStoreDataBase
    {
        /// <summary>
        /// symboltable
        /// </summary>
        public Dictionary<string, InternOperandType> SymbolTable { get; set; }


    }
    /// <summary>
    /// class for Intern PlcMemory
    /// </summary>
    public class InternMemoryDeviceClass : PlcDeviceBase
    {
        PlcMemoryBase _operand_0_MemoryClass;

      
        InternMemoryDeviceStoreData _internMemoryDeviceStoreData;
        /// <summary>
        /// store  data class
        /// </summary>
        public InternMemoryDeviceStoreData InternMemoryDeviceStoreData { get => _internMemoryDeviceStoreData; set => _internMemoryDeviceStoreData = value; }

        /// <summary>
        /// store or restore Operand.MemoryAddress and Value
        /// </summary>
        public override PlcDeviceStoreDataBase PlcDeviceStoreDataBase
        {
            // Returns the same instance as InternMemoryDeviceStoreData, and is null until that
            // property is set.
            get => InternMemoryDeviceStoreData;

        }


        /// <summary>
        /// Type of this Device Class
        /// </summary>
        public override PlcDeviceTypes PlcDeviceType { get; set; } = PlcDeviceTypes.InternMemoryDevice;


        /// <summary>
        /// list of all Properties with added operand , will be read
        /// </summary>
        public ConcurrentQueue<PropertyOperandWithParentObject> AddReadPropertyOperandWithParentObjects { get; set; }


        /// <summary>
        /// List of all Properties with added operand , will be writte
        /// </summary>
        public ConcurrentQueue<PropertyOperandWithParentObject> AddWritePropertyOperandWithParentObjects { get; set; }

        /// <summary>
        /// List of all propertys,whos parentobject and operand should be removed from deviceclass read cycle
        /// </summary>
        public ConcurrentQueue<PropertyOperandWithParentObject> RemoveReadPropertyOperandWithParentObjects { get; set; }

        /// <summary>
        /// List of all Properties with added operand , will be readed , this list will be filled out Media.Thread Timer Loop 
        /// </summary>
        public List<PropertyOperandWithParentObject> RunCycleReadPropertyOperandWithParentObjects { get; set; }

        /// <summary>
        /// List of all Properties with added operand , will be writte, this list will be filled out  Media.Thread Timer Loop
        /// </summary>
        public List<PropertyOperandWithParentObject> RunCycleWritePropertyOperandWithParentObjects { get; set; }

    }

    /// <summary>
    /// Class inherit from PlcOperand Base class
    /// </summary>
    [Serializable()]
    public class InternOperandType : PlcOperandBase
    {

        //privat fields
        string _opStrGerman;

        string _opStrEnglish;

        /// <summary>
        /// The German and English texts are stored independently, and either one may be null.
        /// </summary>
        public string OpStrGerman { get => _opStrGerman; set => _opStrGerman = value; }
        public string OpStrEnglish { get => _opStrEnglish; set => _opStrEnglish = value; }
    }
}
