/*
 * When called inside a property without an argument, the compiler passes that property's name.
 */
using System.Runtime.CompilerServices;

namespace Dorrerix.SpsVisu.Ui.PropertyGridUtils
{
    public interface IPropertyReadOnly
    {
        bool GetPropertyReadOnly([CallerMemberName] string propertyName = null);
    }
}
