/*
 * Carries an arrow's placement: a margin, direction flags, a start point, a length, the item it
 * belongs to, a partner item and a disabled flag. All members are auto-properties, so changing
 * them raises no notifications.
 */
using System.Windows;
using System.Windows.Controls;
using Dorrerix.Grafcet.View.Model;

namespace Dorrerix.Grafcet.View.Controls
{
    public class ArrowSetting
    {
        public Thickness Margin { get; set; }

        public bool ToRight { get; set; }
        public bool ToLeft { get; set; }

        public bool ToUp { get; set; }
        public bool ToDown { get; set; }

        public double StartX { get; set; }
        public double StartY { get; set; }
        public double Length { get; set; }

        public bool DirectionToTop { get; set; }
        public GrafcetItemProperties PartnerItem { get; set; }
        public GrafcetItemProperties Item { get; set; }

        public bool Disabled { get; set; }

    }
}
