/*
 * Holds the settings of a PID control block: three gains, a process-value range and an output
 * range, all as public auto-properties. The class declares no methods, so it performs no
 * calculation itself.
 */
using System;
using Dorrerix.SpsVisu.Ui.Localize;
using Dorrerix.SpsVisu.Ui.PropertyGridUtils.PropertyGridAttributes;
using Dorrerix.SpsVisu.Ui.PropertyGridUtils.PropertyGridEditors;
using ActiproSoftware.Windows.Controls.Grids.PropertyEditors;

namespace Dorrerix.SpsVisu.Ui.SpsVisuObjects.ObjectsUserDataClasses
{
    public class PidController
    {
        private double _errorSum;
        private double _lastProcessValue;
        private double _lastError;
        private DateTime _lastUpdate;
        private double _processValue;
        private double _setPoint;
        private double _outputValue;
        private double _scaledProcessValue;
        private double _scaledSetPoint;
        private double _error;
        private double _proportionalTerm;
        private double _integralTerm;
        private double _derivativeTerm;
        private double _deltaTime;
        private double _scaledOutput;
        /// <summary>
        /// Gains default to 0 and have no range check, so zero or negative values are accepted.
        /// </summary>
        public double PGain { get; set; }
        public double IGain { get; set; }
        public double DGain { get; set; }
        public double PvMin { get; set; }
        public double PvMax { get; set; }
        public double OutMin { get; set; }
        public double OutMax { get; set; }
        /// <summary>
        /// Get-only auto-property: it can be assigned only inside a constructor of this class, and
        /// otherwise reads false.
        /// </summary>
        public bool PidOk { get; }
    }
}
