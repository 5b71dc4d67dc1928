/*
 * Lists three named themes, Default, Dark and OfficeBlue, which take the values 0 to 2.
 */
using GalaSoft.MvvmLight.Messaging;
using Dorrerix.Grafcet.View.Canvas;
using Dorrerix.Grafcet.View.Model;
using System.Windows;

namespace Dorrerix.Grafcet.View.Message
{
    public enum GrafcetStudioTheme
    {
        Default,
        Dark,
        OfficeBlue
    }
}
