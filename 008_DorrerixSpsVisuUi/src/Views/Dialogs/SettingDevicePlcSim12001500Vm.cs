/*
 * Holds the values of a settings dialog for a PlcSim12001500 device, where several chosen values
 * sit beside the list they are picked from. The class never checks that UsedTiaVersion appears in
 * PossibleTiaVersions or that UsedTimeOutForConnection appears in PossibleTimeOutsForConnection.
 * TiaSpeedUpLevelIsPossible does not gate UsedSpeedUpLevelV19, and each setter only assigns its
 * field.
 */
using System;
using System.Collections.Generic;

using Dorrerix.Mvvm;
using Dorrerix.SpsVisu.Core.Model;
using Dorrerix.SpsVisu.Ui.PlcOperandsAndDevices;
using Dorrerix.SpsVisu.Ui.PlcOperandsAndDevices.PlcSim12001500;
using Dorrerix.SpsVisu.Ui.SpsVisuObjects;
using Dorrerix.SpsVisu.Ui.Views.SymbolTable;
using Microsoft.Win32;


namespace Dorrerix.SpsVisu.Ui.Views.Dialogs
{
    public class SettingDevicePlcSim12001500Vm : DorrerixViewModelBase
    {
        private Dorrerix.SpsVisu.Core.Model.SimDeviceTypes _usedSimDeviceType;
        private string _usedTiaVersion;
        private List<string> _possibleTiaVersions;
        /// <summary>
        /// Null until assigned, which differs from an empty list. The setter keeps the caller's
        /// list, so later edits to that list show up here.
        /// </summary>
        private List<uint> _possibleTimeOutsForConnection;
        /// <summary>
        /// Declared as uint, so a negative timeout cannot be stored. It starts at 0, and no unit is
        /// fixed in this class.
        /// </summary>
        private uint _usedTimeOutForConnection;
        /// <summary>
        /// Starts at 0 and keeps its value even while TiaSpeedUpLevelIsPossible is false.
        /// </summary>
        private uint _usedSpeedUpLevelV19;
        private bool _tiaSpeedUpLevelIsPossible;
        private PlcSimMemoryDeviceStoreData _plcSimMemoryDeviceStoreData;

        public Dictionary<string, string> LanguageDictionary
        {
            get;
            set;
        }

        public Dorrerix.SpsVisu.Core.Model.SimDeviceTypes UsedSimDeviceType
        {
            get { return _usedSimDeviceType; }
            set { _usedSimDeviceType = value; }
        }

        public String UsedTiaVersion
        {
            get { return _usedTiaVersion; }
            set { _usedTiaVersion = value; }
        }            

        public List<string> PossibleTiaVersions
        {
            get { return _possibleTiaVersions; }
            set { _possibleTiaVersions = value; }
        }

        public List<uint> PossibleTimeOutsForConnection
        {
            get { return _possibleTimeOutsForConnection; }
            set { _possibleTimeOutsForConnection = value; }
        }

        public uint UsedTimeOutForConnection
        {
            get { return _usedTimeOutForConnection; }
            set { _usedTimeOutForConnection = value; }
        }            
                
        public uint UsedSpeedUpLevelV19
        {
            get { return _usedSpeedUpLevelV19; }
            set { _usedSpeedUpLevelV19 = value; }
        }

        public bool TiaSpeedUpLevelIsPossible
        {
            get { return _tiaSpeedUpLevelIsPossible; }
            set { _tiaSpeedUpLevelIsPossible = value; }
        }

        public PlcSimMemoryDeviceStoreData PlcSimMemoryDeviceStoreData
        {
            get { return _plcSimMemoryDeviceStoreData; }
            set { _plcSimMemoryDeviceStoreData = value; }
        }
    }
}
