/*
 * Step modes 0 to 6 equal the GrafcetVisual step values minus 100, for example Task is 2 and
 * StepTask is 102; NewCreation follows as 7.
 */
using System.Windows;
using Dorrerix.Grafcet.View.Canvas;
using Dorrerix.Grafcet.View.Other;

namespace Dorrerix.Grafcet.View.Model
{
    public enum StepMode
    {
        Normal = 0,
        Initial = 1,
        Task = 2,
        Makro = 3,
        Enclosing = 4,
        InitialEnclosing = 5,
        ActivationLink = 6,
        NewCreation
    }
}
