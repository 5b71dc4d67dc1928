using System.Windows;
using System.Windows.Controls;
using System.Resources;
using System.Runtime.Remoting.Messaging;
using System.Xml.Serialization;
using LicensingTestApp.Utils2;
using LicensingTestApp.Helper;
using GalaSoft.MvvmLight;
using LicensingTestApp.Dialogs;

namespace LicensingTestApp.Language
{
    public class LanguageManager : ViewModelBase
    {
        #region Columns

        private LanguageDict strings = null;
        /// <summary>
        /// Swapping the dictionary raises no PropertyChanged, so bindings to Str keep the old
        /// instance until they are refreshed.
        /// </summary>
        public LanguageDict Str
        {
            get
            {
                return strings;
            }
            set
            {
                strings = value;
            }
        }
        #endregion // Columns
    }
}
