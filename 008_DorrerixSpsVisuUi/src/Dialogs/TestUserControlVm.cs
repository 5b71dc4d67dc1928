using GalaSoft.MvvmLight.Command;
using Dorrerix.SpsVisu.Core;
using Dorrerix.Dialogs;
using Dorrerix.Mvvm;

namespace Dorrerix.SpsVisu.Ui.Dialogs
{
    /// <summary>
    /// A minimal view model that only exposes a string for binding.
    /// </summary>
    public class TestUserControlVm : DorrerixViewModelBase
    {

        /// <summary>
        /// test string to bind label
        /// </summary>
        string testString;

        /// <summary>
        /// test string to bind label
        /// </summary>
        public string TestString { get=> testString; set => testString=value; }

    }
}
