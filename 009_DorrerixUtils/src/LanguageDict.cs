/*
 * A string-to-string dictionary type that adds no members of its own.
 */
using System.Collections.Generic;

namespace Dorrerix.Utils
{
    public class LanguageDict:Dictionary<string,string>
    {
        
    }
}
