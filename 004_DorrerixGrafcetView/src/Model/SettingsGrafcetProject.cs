/*
 * Stores project-level settings that travel with a project: print options, step situations,
 * Arduino Due serial settings, I/O panel layout, step numbering, timestamps and version strings.
 * Properties marked XmlIgnore hold runtime state only, so they are neither written to nor read
 * from the file.
 */
using Dorrerix.Grafcet.View.Business;
using Dorrerix.Grafcet.View.Controls;
using Dorrerix.Grafcet.View.Dialogs;
using Dorrerix.Grafcet.View.Mvvm;
using System;
using System.Xml.Serialization;

namespace Dorrerix.Grafcet.View.Model
{
    public class SettingsGrafcetProject : GrafcetModelBase
    {
        public string Setting1 { get; set; }

        public string Setting2 { get; set; }

        public PrintSettings PrintSettings { get; set; }

        public StepSituationManager StepSituationSettings { get; set; }

        public DeviceSettingsRs232Device ArduinoDueSettings { get; set; }


        /// <summary>
        /// The timestamps are nullable, so null means no time has been recorded yet.
        /// </summary>
        public DateTime? DtGrafcetStructure { get; set; }

        public DateTime? DtInterpreterData { get; set; }

        public DateTime? TimeStampGrafcetDataOnline { get; set; }

        public DateTime? TimeStampInterpreterDataOnline { get; set; }

        [XmlIgnore]
        public bool IsOnlineOfflineIdentical { get; set; } //wird in der online-offline-Funktion verwendet

        public IoPanelSettings IoPanelSettings { get; set; } //daten die den Layout/Breite der IO Liste etc betreffen

        public string CreateInfo { get; set; }

        public NextStepNumberSetting StepNumberSetting { get; set; }

        [XmlIgnore]
        public bool GotoWatchModeIfIsOnlineOfflineIdentical { get; set; }

        [XmlIgnore]
        public bool CheckGrafcetDone { get; set; }

        /// <summary>
        /// As a ushort, the extra cyclic delay is limited to 0 to 65535 milliseconds.
        /// </summary>
        public ushort AdditionalCyclicDelayMs { get; set; }

        /// <summary>
        /// The version strings are stored as plain text, and no parsing or comparison happens here.
        /// </summary>
        public string CreatedWithVersion { get; set; }

        public string SavedWithVersion { get; set; }

        public string MinimumVersionToLoad { get; set; }

        public string PlcLabProjectPath { get; set; } //new 2.3.9a

    }
}
