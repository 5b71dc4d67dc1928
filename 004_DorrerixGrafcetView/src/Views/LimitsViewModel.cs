/*
 * Holds two GrafcetDimensions, for the device and the Grafcet, plus the shared LanguageManager as
 * L; the setters raise no change notification.
 */
using Dorrerix.Grafcet.View.Device;
using Dorrerix.Mvvm;
using Dorrerix.Utils;

using System.Windows;

namespace Dorrerix.Grafcet.View.Views
{
    public class LimitsViewModel : DorrerixViewModelBase
    {
        private GrafcetDimensions device;
        private GrafcetDimensions grafcet;

        public GrafcetDimensions Device { get => device; set => device = value; }
        public GrafcetDimensions Grafcet { get => grafcet; set => grafcet = value; }

        public LanguageManager L => LanguageManager.Instance;

    }

}
