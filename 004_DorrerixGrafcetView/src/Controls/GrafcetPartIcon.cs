/*
 * Defines a Viewbox-based part icon with a private selection flag that starts true.
 */
using System.Windows;
using System.Windows.Controls;
using System.Net.Mime;
using System.Windows.Threading;
using Dorrerix.Grafcet.View.Model;

namespace Dorrerix.Grafcet.View.Controls
{
    /// <summary>
    /// Description for GrafcetPart.
    /// </summary>
    public class GrafcetPartIcon : Viewbox
    {
        private bool _isSelected = true;

    }
}
