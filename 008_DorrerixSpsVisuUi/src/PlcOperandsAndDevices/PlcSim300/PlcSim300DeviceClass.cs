/*
 * Device class for the simulator reached through PlcSim300Connector and S7PROSIMLib. Of the
 * PlcDeviceBase members it overrides only the device type and the store data, so the other virtual
 * members keep the base defaults. Operands are collected in three ConcurrentQueue instances for
 * adding read, adding write and removing read entries, next to two plain run-cycle lists.
 * ConnectionToDeviceBreaks and ShowPlcSim300ReadWriteError latch at true and raise their events
 * only on a rise from false while a handler is attached.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using Dorrerix.SpsVisu.Ui.PropertyOperand;
using Dorrerix.SpsVisu.Ui.Views;
using S7PROSIMLib;
using System.Windows;
using Dorrerix.SpsVisu.Ui.Views.SymbolTable;
using GalaSoft.MvvmLight.Messaging;


namespace Dorrerix.SpsVisu.Ui.PlcOperandsAndDevices.PlcSim300
{
    public class PlcSim300DeviceClass : PlcDeviceBase
    {
        /// <summary>
        /// 0xFFFE is 65534 bytes, used for the input, output, Merker and data block constants
        /// alike.
        /// </summary>
        private const int _byteAmountInputAddress = 0xFFFE;
        private const int _byteAmountOutputAddress = 0xFFFE;
        private const int _byteAmountMerkerAddress = 0xFFFE;
        private const int _byteAmountDataBlockAddress = 0xFFFE;

        private PlcSim300Connector _plcSim300Connector;

        /// <summary>
        /// Memory images for the input, output and Merker areas; they start as null.
        /// </summary>
        private PlcMemoryBase _inputDb;
        private PlcMemoryBase _outputDb;
        private PlcMemoryBase _merkerDb;

        /// <summary>
        /// Copied into PlcSim300ErrorEvent when the flag rises, so it must be set before
        /// ShowPlcSim300ReadWriteError is set to true.
        /// </summary>
        private string _s7ProSimErrorStr = "";
        public string S7ProSimErrorStr { get { return _s7ProSimErrorStr; } set { _s7ProSimErrorStr = value; } }

        // ############################################################################
        public override PlcDeviceTypes PlcDeviceType { get; set; } = PlcDeviceTypes.PlcSim300;

        /// <summary>
        /// Starts as a fresh object, so PlcDeviceStoreDataBase is not null unless null is assigned
        /// to the property.
        /// </summary>
        private PlcSim300DeviceStoreData _plcSim300DeviceStoreData = new PlcSim300DeviceStoreData();
        // ############################################################################
        public PlcSim300DeviceStoreData PlcSim300DeviceStoreData { get { return _plcSim300DeviceStoreData; } set { _plcSim300DeviceStoreData = value; } }
        /// <summary>
        /// Reads the property on each call, so a newly assigned store object is seen at once.
        /// </summary>
        public override PlcDeviceStoreDataBase PlcDeviceStoreDataBase => PlcSim300DeviceStoreData;
        // ############################################################################

        public ConcurrentQueue<PropertyOperandWithParentObject> AddReadPropertyOperandWithParentObjects { get; set; } =
            new ConcurrentQueue<PropertyOperandWithParentObject>();

        /// <summary>
        /// Queue of operands to be written, safe to enqueue from several threads.
        /// </summary>
        public ConcurrentQueue<PropertyOperandWithParentObject> AddWritePropertyOperandWithParentObjects { get; set; } =
            new ConcurrentQueue<PropertyOperandWithParentObject>();

        /// <summary>
        /// Queue of read operands to be taken out, kept apart from the add queues.
        /// </summary>
        public ConcurrentQueue<PropertyOperandWithParentObject> RemoveReadPropertyOperandWithParentObjects { get; set; } =
            new ConcurrentQueue<PropertyOperandWithParentObject>();
              
        /// <summary>
        /// A List has no locking, unlike the queues, so one thread at a time should use it.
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
                // Clearing, or setting while no handler is attached, only stores the value.
                if (value == false || ConnectionToDeviceBreaksEvent == null)
                {
                    _connectionToDeviceBreaks = value;
                    return;
                }

                // A second true while latched raises nothing. Example: false to true raises once,
                // true again does nothing, and false then true raises again.
                if (_connectionToDeviceBreaks == true) return;

                _connectionToDeviceBreaks = value;
                ConnectionToDeviceBreaksEvent?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Raised by the setter above with EventArgs.Empty.
        /// </summary>
        public event EventHandler ConnectionToDeviceBreaksEvent;

        private bool _showPlcSim300ReadWriteError = false;
        public bool ShowPlcSim300ReadWriteError
        {
            get { return _showPlcSim300ReadWriteError; }
            set
            {
                // Setting false always clears the flag. PlcSim300ErrorEvent is raised only on the
                // change from false to true while subscribed, with S7ProSimErrorStr as its text.
                if (value == false || PlcSim300ErrorEvent == null)
                {
                    _showPlcSim300ReadWriteError = value;
                }
                else
                {
                    // If true was stored while no handler was attached, later true settings raise
                    // nothing until false is set.
                    if (_showPlcSim300ReadWriteError == true) return;
                    _showPlcSim300ReadWriteError = value;
                    PlcSim300ErrorEvent?.Invoke(this, new PlcSim300ErrorEventArgs { ErrorStr = S7ProSimErrorStr });
                }
            }
        }

        /// <summary>
        /// Its ErrorStr carries S7ProSimErrorStr as it was when the flag rose.
        /// </summary>
        public event EventHandler<PlcSim300ErrorEventArgs> PlcSim300ErrorEvent;

    }

}
