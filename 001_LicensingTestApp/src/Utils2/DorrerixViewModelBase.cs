using GalaSoft.MvvmLight.CommandWpf;
using GalaSoft.MvvmLight.Threading;
using LicensingTestApp.Language;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Controls;
using System.Xml.Serialization;

namespace LicensingTestApp.Utils2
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
    }
}
