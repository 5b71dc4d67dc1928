/*
 * Partial code-behind for the Grafcet properties panel, holding the name of the focused element
 * plus a dispatcher timer and a counter that starts at 0.
 */
using Dorrerix.Grafcet.View.Mvvm;

using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

namespace Dorrerix.Grafcet.View.Views
{
    /// <summary>
    /// Interaction logic for GrafcetPropertiesView.xaml
    /// </summary>
    public partial class GrafcetPropertiesView : GrafcetUserControl
    {
        private string focusedElement;
        private DispatcherTimer FocusTimer;
        private int FocusTimerCount = 0;

        public string FocusedElement { get => focusedElement; set => focusedElement = value; }
    }
}
