/*
 * Holds two grafcet item property objects, Action and Step, as plain settable properties.
 */
using Dorrerix.Grafcet.View.Model;

namespace Dorrerix.Grafcet.View.Business;

public class ActionOnStep
{
    #region properties

    GrafcetItemProperties _action;
    GrafcetItemProperties _step;

    public GrafcetItemProperties Action { get; set; }
    public GrafcetItemProperties Step { get; set; }
}
#endregion
