using GalaSoft.MvvmLight.CommandWpf;
using GalaSoft.MvvmLight.Threading;
using Dorrerix.Utils;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Controls;
using System.Xml.Serialization;

namespace Dorrerix.Mvvm
{
    public partial class DorrerixViewModelBase : GalaSoft.MvvmLight.ViewModelBase, IDataErrorInfo, IValidationSupport
    {
        /// <summary>
        /// Static and shared by every view model, unlike the per-instance Language property.
        /// </summary>
        public static LanguageManager SharedLanguage;


        public LanguageManager Language { get; }


        bool _validationExceptionOccured;

        Dictionary<string, List<string>> _errors;

        IValidationSupport _parentValidation;

        ObservableCollection<object> _items;

        #region Public properties

        #region Properties for DataGrid

        /// <summary>
        /// Excluded from XML serialisation, like the other UI-only state in this class.
        /// </summary>
        [XmlIgnore]
        public bool ValidationErrorsPresent { get; set; }

        /// <summary>
        /// ParentValidation
        /// </summary>
        [XmlIgnore]
        public IValidationSupport ParentValidation
        {
            set => _parentValidation = value;
            get => _parentValidation;
        }

        bool _noValidationErrors = true;

        public bool NoValidationErrors
        {
            set => _noValidationErrors = value;
            // Derived from the error count on every read; a value written through the setter lasts
            // only until the next read.
            get
            {
                _noValidationErrors = ValidationErrorsCount == 0;
                return _noValidationErrors;
            }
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

        [XmlIgnore]
        public ObservableCollection<object> Items
        {
            get => _items;
            set => _items = value;
        }

        [XmlIgnore]
        public object SelectedObjectInDataGrid { get; set; }

        [XmlIgnore]
        public object SelectedObjectsInDataGrid { get; set; }
        #endregion
        #endregion  // Public Properties

        #region Notification and validation

        /// <summary>
        /// Raises PropertyChanged for the given property (MVVM Light RaisePropertyChanged).
        /// </summary>
        public void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            RaisePropertyChanged(propertyName);
        }

        /// <summary>
        /// Number of properties that hold at least one validation error.
        /// </summary>
        [XmlIgnore]
        public int ValidationErrorsCount => _errors?.Count ?? 0;

        /// <summary>
        /// True while any property holds a validation error; the dialog frame keeps OK from closing then.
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
