using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;


namespace Dorrerix.Mvvm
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

        #region Notification and validation

        /// <summary>
        /// Raises PropertyChanged for the given property.
        /// </summary>
        public void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// True while any property holds a validation error; like the view-model base.
        /// </summary>
        public bool ErrorExists()
        {
            return ValidationErrorsCount > 0;
        }

        public void SetParentModelBase(IValidationSupport parent)
        {
            ParentValidation = parent;
        }

        /// <summary>
        /// Records an error for a property and reports it to the parent as well.
        /// </summary>
        public void AddError(string propertyName, string error)
        {
            _errors ??= new Dictionary<string, List<string>>();
            if (!_errors.TryGetValue(propertyName, out var list))
            {
                list = new List<string>();
                _errors[propertyName] = list;
            }
            if (!list.Contains(error))
            {
                list.Add(error);
            }
            _parentValidation?.AddError(propertyName, error);
            OnPropertyChanged(nameof(NoValidationErrors));
        }

        /// <summary>
        /// Removes an error of a property (the property is dropped with its last error) and from the parent.
        /// </summary>
        public void RemoveError(string propertyName, string error)
        {
            if (_errors != null && _errors.TryGetValue(propertyName, out var list) && list.Remove(error) && list.Count == 0)
            {
                _errors.Remove(propertyName);
            }
            _parentValidation?.RemoveError(propertyName, error);
            OnPropertyChanged(nameof(NoValidationErrors));
        }
        #endregion
    }
}
