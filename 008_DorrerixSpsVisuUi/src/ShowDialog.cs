/*
 * Static class holding one private flag, false at start, for whether a show window is open.
 */
using Dorrerix.SpsVisu.Ui.SpsVisuObjects;
using Dorrerix.SpsVisu.Ui.Views.Dialogs;
using System.Windows;
using Dorrerix.Dialogs;
using Dorrerix.SpsVisu.Ui.PlcOperandsAndDevices;
using Dorrerix.SpsVisu.Core;
using Dorrerix.SpsVisu.Ui.Localize;

namespace Dorrerix.SpsVisu.Ui
{
  public static class ShowDialog
  {
    private static bool _showWindowIsOpen = false;
  }
}
