/*
 * Device class for the simulator reached through PlcSimAdvConnector. Of the PlcDeviceBase members
 * it overrides only the device type and the store data, so parsing, symbols and read/write cycles
 * keep the base defaults. Operands are collected in three ConcurrentQueue instances for adding
 * read, adding write and removing read entries, which any thread may fill, next to two plain
 * run-cycle lists for reading and writing. Two latching flags, ConnectionToDeviceBreaks and
 * ShowPlcSimAdvReadWriteError, raise their events at most once per rise from false to true while a
 * handler is attached, and setting either back to false arms it again.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using Dorrerix.SpsVisu.Ui.PropertyOperand;
using Dorrerix.SpsVisu.Ui.Views;
using System.Windows;
using Dorrerix.SpsVisu.Ui.Properties;
using Dorrerix.SpsVisu.Ui.Views.SymbolTable;
using GalaSoft.MvvmLight.Messaging;

namespace Dorrerix.SpsVisu.Ui.PlcOperandsAndDevices.PLCSimAdvanced
{
    public class PlcSimAdvDeviceClass : PlcDeviceBase
    {
        /// <summary>
        /// 0xFFFE is 65534, the byte amount for the input area; the output and Merker constants use
        /// the same value.
        /// </summary>
        private const int _byteAmountInputAddress = 0xFFFE;
        private const int _byteAmountOutputAddress = 0xFFFE;
        private const int _byteAmountMerkerAddress = 0xFFFE;

        /// <summary>
        /// Lowest byte address, 0.
        /// </summary>
        private const int _minAddress = 0x0000;

        private PlcSimAdvConnector _plcSimAdvConnector;

        /// <summary>
        /// Separate from the connector's own abort flag; starts false.
        /// </summary>
        private bool _internalConnectAbort = false;

        /// <summary>
        /// Memory images for the input, output and Merker areas; they start as null.
        /// </summary>
        private PlcMemoryBase _inputDb;
        private PlcMemoryBase _outputDb;
        private PlcMemoryBase _merkerDb;

        /// <summary>
        /// PlcSimAdvErrorEvent copies this text at the moment the flag rises, so it must be set
        /// before ShowPlcSimAdvReadWriteError is set to true.
        /// </summary>
        private string _s7PlcSimAdvErrorStr = "";
        public string S7PlcSimAdvErrorStr { get { return _s7PlcSimAdvErrorStr; } set { _s7PlcSimAdvErrorStr = value; } }


        // ############################################################################
        public override PlcDeviceTypes PlcDeviceType { get; set; } = PlcDeviceTypes.PlcSimAdv;

        /// <summary>
        /// Starts as a fresh object, so PlcDeviceStoreDataBase is not null unless null is assigned
        /// to the property.
        /// </summary>
        private PlcSimAdvDeviceStoreData _plcSimAdvDeviceStoreData = new PlcSimAdvDeviceStoreData();
        // ############################################################################
        public PlcSimAdvDeviceStoreData PlcSimAdvDeviceStoreData { get { return _plcSimAdvDeviceStoreData; } set { _plcSimAdvDeviceStoreData = value; } }
        /// <summary>
        /// Reads the property on each call, so a store object assigned later through
        /// PlcSimAdvDeviceStoreData is returned at once.
        /// </summary>
        public override PlcDeviceStoreDataBase PlcDeviceStoreDataBase => PlcSimAdvDeviceStoreData;
        // ############################################################################

        public ConcurrentQueue<PropertyOperandWithParentObject> AddReadPropertyOperandWithParentObjects { get; set; } = 
            new ConcurrentQueue<PropertyOperandWithParentObject>();

        /// <summary>
        /// Queue of operands to be written; ConcurrentQueue allows enqueueing from several threads
        /// without a lock.
        /// </summary>
        public ConcurrentQueue<PropertyOperandWithParentObject> AddWritePropertyOperandWithParentObjects { get; set; } =
            new ConcurrentQueue<PropertyOperandWithParentObject>();

        /// <summary>
        /// Queue of read operands to be taken out again, filled separately from the add queues.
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
                // Clearing the flag, or setting it while no handler is attached, only stores the
                // value and raises nothing.
                if (value == false || ConnectionToDeviceBreaksEvent == null)
                {
                    _connectionToDeviceBreaks = value;
                    return;
                }

                // Already true: a repeated break raises no second event. Example: false to true
                // with a handler raises once, a second true does nothing, and false then true
                // raises again.
                if (_connectionToDeviceBreaks == true) return;

                _connectionToDeviceBreaks = value;
                ConnectionToDeviceBreaksEvent?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Raised by the setter above with EventArgs.Empty.
        /// </summary>
        public event EventHandler ConnectionToDeviceBreaksEvent;

        private bool _showPlcSimAdvReadWriteError = false;
        public bool ShowPlcSimAdvReadWriteError
        {
            get { return _showPlcSimAdvReadWriteError; }
            // Setting false always clears the flag. PlcSimAdvErrorEvent is raised only on the
            // change from false to true while subscribed, with S7PlcSimAdvErrorStr as its text.
            set
            {
                if (value == false || PlcSimAdvErrorEvent == null)
                {
                    _showPlcSimAdvReadWriteError = value;
                }
                else
                {
                    // If true was stored while no handler was attached, later true settings raise
                    // nothing until false is set.
                    if (_showPlcSimAdvReadWriteError == true) return;
                    _showPlcSimAdvReadWriteError = value;
                    PlcSimAdvErrorEvent?.Invoke(this, new PlcSimAdvErrorEventArgs { ErrorStr = S7PlcSimAdvErrorStr });
                }
            }
        }

        /// <summary>
        /// Its ErrorStr carries S7PlcSimAdvErrorStr as it was when the flag rose.
        /// </summary>
        public event EventHandler<PlcSimAdvErrorEventArgs> PlcSimAdvErrorEvent;

    }
}
