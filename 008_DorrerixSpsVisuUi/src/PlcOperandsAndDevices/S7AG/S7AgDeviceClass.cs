/*
 * Device class that works through S7AgConnector, with byte limits for the input, output, flag,
 * timer, counter and data block areas. Of the PlcDeviceBase members it overrides only the device
 * type and the store data. Operands are collected in three ConcurrentQueue instances, which any
 * thread may fill, next to plain read and write run-cycle lists. ConnectionToDeviceBreaks latches
 * at true and raises its event once per rise while a handler is attached.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using Dorrerix.SpsVisu.Ui.PropertyOperand;
using Dorrerix.SpsVisu.Ui.Views;
using System.Windows;
using Dorrerix.SpsVisu.Ui.Views.SymbolTable;


namespace Dorrerix.SpsVisu.Ui.PlcOperandsAndDevices.S7AG
{
    public class S7AgDeviceClass : PlcDeviceBase
    {
        
        /// <summary>
        /// 2047 bytes each for inputs, outputs and flags.
        /// </summary>
        private const int _byteAmountInputAddress = 2047;
        private const int _byteAmountOutputAddress = 2047;
        private const int _byteAmountFlagAddress = 2047;

        /// <summary>
        /// Data blocks allow 65534 bytes, far more than the other areas.
        /// </summary>
        private const int _byteAmountDataBlockAddress = 65534;

        /// <summary>
        /// 2047 each for timers and counters.
        /// </summary>
        private const int _byteAmountTimerAddress = 2047;
        private const int _byteAmountCounterAddress = 2047;

        /// <summary>
        /// Memory images for inputs, outputs and flags; they start as null.
        /// </summary>
        private PlcMemoryBase _inputMemory;
        private PlcMemoryBase _outputMemory;
        private PlcMemoryBase _flagMemory;
        private S7AgConnector _s7AgConnector;

        // ############################################################################
        public override PlcDeviceTypes PlcDeviceType { get; set; } = PlcDeviceTypes.S7Ag;

        /// <summary>
        /// Starts as a fresh object, so PlcDeviceStoreDataBase is not null unless null is assigned.
        /// </summary>
        private S7AgDeviceStoreData _s7AgDeviceStoreData = new S7AgDeviceStoreData();
        // ############################################################################
        public S7AgDeviceStoreData S7AgDeviceStoreData { get {return _s7AgDeviceStoreData;} set { _s7AgDeviceStoreData = value; } }
        /// <summary>
        /// Reads the property on each call, so a newly assigned store object is seen at once.
        /// </summary>
        public override PlcDeviceStoreDataBase PlcDeviceStoreDataBase => S7AgDeviceStoreData;
        // ############################################################################

        public ConcurrentQueue<PropertyOperandWithParentObject> AddReadPropertyOperandWithParentObjects { get; set; } =
            new ConcurrentQueue<PropertyOperandWithParentObject>();

        /// <summary>
        /// Queue of operands to be written, safe to enqueue from several threads.
        /// </summary>
        public ConcurrentQueue<PropertyOperandWithParentObject> AddWritePropertyOperandWithParentObjects { get; set; } =
            new ConcurrentQueue<PropertyOperandWithParentObject>();

        /// <summary>
        /// Queue of read operands to be taken out.
        /// </summary>
        public ConcurrentQueue<PropertyOperandWithParentObject> RemoveReadPropertyOperandWithParentObjects { get; set; } =
            new ConcurrentQueue<PropertyOperandWithParentObject>();

        /// <summary>
        /// A List has no locking, so one thread at a time should use it.
        /// </summary>
        public List<PropertyOperandWithParentObject> RunCycleReadPropertyOperandWithParentObjects { get; set; } =
            new List<PropertyOperandWithParentObject>();

        public List<PropertyOperandWithParentObject> RunCycleWritePropertyOperandWithParentObjects { get; set; } =
            new List<PropertyOperandWithParentObject>();

        private bool _connectionToDeviceBreaks = false;
        public bool ConnectionToDeviceBreaks
        {
            get
            {
                return _connectionToDeviceBreaks;
            }
            set
            {
                // Clearing, or setting with no handler attached, only stores the value.
                if (value == false || ConnectionToDeviceBreaksEvent == null)
                {
                    _connectionToDeviceBreaks = value;
                    return;
                }

                // A second true while latched raises nothing until false is set again.
                if (_connectionToDeviceBreaks == true) return;

                _connectionToDeviceBreaks = value;
                ConnectionToDeviceBreaksEvent?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Raised by the setter above with EventArgs.Empty.
        /// </summary>
        public event EventHandler ConnectionToDeviceBreaksEvent;

    }
}
