/*
 * Specialises GrafcetItem for a connection line and exposes a direction-change command. The
 * get-only command can be assigned only in a constructor.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;
using Dorrerix.Grafcet.View.Other;
using Dorrerix.Grafcet.View.Canvas;

namespace Dorrerix.Grafcet.View.Controls
{
    /// <summary>
    /// Interaction logic for ConnectionLineControl.xaml
    /// </summary>
    public class ConnectionLineControl : GrafcetItem
    {
        public ICommand ChangeDirectionCommand
        {
            get;

        }
    }
}
