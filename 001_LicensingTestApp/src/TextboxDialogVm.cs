/*
 * Carries a single text value for the text box dialog.
 */
using LicensingTestApp.Utils2;
using Dorrerix.Mvvm;

namespace LicensingTestApp
{
    public class TextboxDialogVm : DorrerixViewModelBase
    {
        private string _text;

        public string Text { get; set; }
    }
}
