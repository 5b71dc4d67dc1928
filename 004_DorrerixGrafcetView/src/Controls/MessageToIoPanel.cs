/*
 * A message type for an I/O panel with a single flag, UpdateIoTags, which defaults to false.
 */
using System.Windows;
using System.Windows.Controls;
using Dorrerix.Grafcet.View.Mvvm;
using System.Windows.Threading;
using Dorrerix.Grafcet.View.Other;
namespace Dorrerix.Grafcet.View.Controls
{
    public class MessageToIoPanel
    {
        public bool UpdateIoTags { get; set; }
    }
}
