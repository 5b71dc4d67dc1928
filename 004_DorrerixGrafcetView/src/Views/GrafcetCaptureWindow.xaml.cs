using Dorrerix.Grafcet.View.Business;

using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Brushes = System.Windows.Media.Brushes;
using Point = System.Windows.Point;
using Rectangle = System.Drawing.Rectangle;
using Size = System.Windows.Size;

namespace Dorrerix.Grafcet.View.Views
{
    /// <summary>
    /// Interaction logic for GrafcetCaptureWindow.xaml
    /// </summary>
    public partial class GrafcetCaptureWindow : Window
    {
        /// <summary>
        /// Holds a snapshot of all grafcet elements (PDF print screen view purpose)
        /// </summary>
        private GrafcetItemPropertiesCollection grafcetItems;

        /// <summary>
        /// Index values for GetDeviceCaps. Comparing the two heights gives the display scaling, for
        /// example 2160 / 1080 = 2.0.
        /// </summary>
        public enum DeviceCap
        {
            VERTRES = 10,
            DESKTOPVERTRES = 117
        }

        /// <summary>
        /// Holds a snapshot of all objects.
        /// </summary>
        public GrafcetItemPropertiesCollection GrafcetItems
        {
            get { return grafcetItems; }
            set { grafcetItems = value; }
        }

        [DllImport("gdi32.dll")]
        private static extern int GetDeviceCaps(nint hdc, int capindex);
    }
}
