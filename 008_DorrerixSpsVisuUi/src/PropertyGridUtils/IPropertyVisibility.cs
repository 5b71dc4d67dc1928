/*
 * Callers inside a property may omit the name; the compiler supplies it.
 */
using System.Runtime.CompilerServices;

namespace Dorrerix.SpsVisu.Ui.PropertyGridUtils
{
    public interface IPropertyVisibility
    {
        bool GetPropertyVisibility([CallerMemberName] string propertyName = null);
    }
}
