/*
 * Numbers six action kinds 0 to 5, the same numbers that open GrafcetVisual, from ActionNormal to
 * ActionForcing.
 */
using System.Windows;
using Dorrerix.Grafcet.View.Canvas;
using Dorrerix.Grafcet.View.Other;

namespace Dorrerix.Grafcet.View.Model
{
    public enum ActionMode
    {
        Normal = 0,
        Activation = 1,
        Deactivation = 2,
        Conditional = 3,
        Event = 4,
        Forcing = 5
    }
}
