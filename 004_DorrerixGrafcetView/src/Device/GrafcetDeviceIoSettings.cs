/*
 * Holds the address layout that ties Grafcet I/O to a device. Each of the Di, Do, Ai and Ao areas
 * has a start address in the PLC, a start address in the DB and a byte length in the DB. The bool,
 * digital and steps data areas have a DB start and length, and there is a total length. Every
 * value is a plain stored int with no checks. Ranges, overlaps and agreement with TotalLenght are
 * left to whoever fills the object, such as the serialisable XmlSettingsRs232Device and
 * DeviceSettingsS7Plc that embed it.
 */
namespace Dorrerix.Grafcet.View.Device
{
    using System.ComponentModel;

    using Dorrerix.Grafcet.View.Business;
    using Dorrerix.Grafcet.View.Business.rt;
    using Dorrerix.Grafcet.View.Mvvm;

    public class GrafcetDeviceIoSettings : INotifyPropertyChanged
    {
        #region Fields

        /// <summary>
        /// Sys is readonly, so it can be assigned only in a field initializer or constructor. Its
        /// reference cannot change afterwards, though the SystemVar it points to still can.
        /// </summary>
        public readonly SystemVar Sys;

        private int _startAddrDiInPlc;

        private int _startAddrDiInDb;

        private int _startAddrDoInPlc;

        private int _startAddrDoInDb;

        private int _startAddrAiInPlc;

        private int _startAddrAiInDb;

        private int _startAddrAoInPlc;

        private int _startAddrAoInDb;

        private int _startAddrDataBoolInDb;

        private int _startAddrDataDigitalInDb;

        private int _startAddrDataStepsInDb;

        private int _totalLenght;

        private int _lenghtDataStepsInDb;

        private int _lenghtDataDigitalInDb;

        private int _lenghtDataBoolInDb;

        private int _lenghtBytesAoInDb;

        private int _lenghtBytesAiInDb;

        private int _lenghtBytesDoInDb;

        private int _lenghtBytesDiInDb;

        #endregion

        #region Public Events

        /// <summary>
        /// Declared to satisfy INotifyPropertyChanged, which WPF bindings subscribe to when this
        /// object is a binding source.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        #endregion

        #region Public Properties

        /// <summary>
        /// The PLC-side start and the DB-side start of an area are independent values. Setting
        /// StartAddrDiInPlc does not move StartAddrDiInDb, and nothing compares either with the Do
        /// area.
        /// </summary>
        public int StartAddrDiInPlc { get; set; }

        public int StartAddrDiInDb { get; set; }

        public int LenghtBytesDiInDb { get; set; }

        public int StartAddrDoInPlc { get; set; }

        public int StartAddrDoInDb { get; set; }

        public int LenghtBytesDoInDb { get; set; }

        public int StartAddrAiInPlc { get; set; }

        public int StartAddrAiInDb { get; set; }

        public int LenghtBytesAiInDb { get; set; }

        public int StartAddrAoInPlc { get; set; }

        public int StartAddrAoInDb { get; set; }

        public int LenghtBytesAoInDb { get; set; }

        /// <summary>
        /// The bool, digital and steps data areas carry only a DB start and length, with no
        /// PLC-side address.
        /// </summary>
        public int StartAddrDataBoolInDb { get; set; }

        public int LenghtDataBoolInDb { get; set; }

        public int StartAddrDataDigitalInDb { get; set; }

        public int LenghtDataDigitalInDb { get; set; }

        public int StartAddrDataStepsInDb { get; set; }

        public int LenghtDataStepsInDb { get; set; }

        /// <summary>
        /// TotalLenght is stored, not computed. Changing any area length leaves it as it was until
        /// it is set too.
        /// </summary>
        public int TotalLenght { get; set; }

        #endregion
    }
}
