/*
 * Holds one flag, ShowAtStartup, for a help dialog to bind to. It starts false and its setter
 * raises no notification.
 */
using Dorrerix.Dialogs;
using System.Windows;
using Dorrerix.SpsVisu.Core;
using Dorrerix.Utils;
using Dorrerix.Mvvm;
using Dorrerix.SpsVisu.Ui.Views;

namespace Dorrerix.SpsVisu.Ui.Dialogs
{
    public class HelpViewModel : DorrerixViewModelBase
    {
        bool showAtStartup;

        public bool ShowAtStartup
        {
            get => showAtStartup;
            set => showAtStartup = value;
        }


    }
}
