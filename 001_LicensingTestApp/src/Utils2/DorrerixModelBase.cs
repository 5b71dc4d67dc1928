using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;


namespace LicensingTestApp.Utils2
{
    /// <summary>
    /// Base for models that raise property notifications and report validation state through
    /// IDataErrorInfo.
    /// </summary>
    public class DorrerixModelBase : INotifyPropertyChanged, IDataErrorInfo, IValidationSupport
    {
        private IValidationSupport _parentValidation;
        Dictionary<string, List<string>> _errors;
        bool _noValidationErrors = true;

        #region Public properties
        /// <summary>
        /// Raised when a property on this object has a new value.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        #region IValidatableSUpport impl

        /// <summary>
        /// ParentValidation
        /// </summary>
        [XmlIgnore]
        public IValidationSupport ParentValidation
        {
            get { return _parentValidation; }
            set
            {
                _parentValidation = value;
            }
        }

        [XmlIgnore]
        public int ValidationErrorsCount => _errors?.Count ?? 0;
        #endregion

        public bool NoValidationErrors
        {
            // Recomputed on every read, so a value set through the setter is overwritten at the
            // next read.
            get
            {
                _noValidationErrors = ValidationErrorsCount == 0;
                return _noValidationErrors;
            }
            set { _noValidationErrors = value; }
        }

        #region Indexer

        /// <summary>
        /// Returns the error message for the property with the given name.
        /// </summary>
        [XmlIgnore]
        public string Error => null;

        [XmlIgnore]
        public string this[string propertyName] => "";
        #endregion    // Indexer
        #endregion  // Public Properties
    }
}
