/*
 * Mirrors the Win32 LASTINPUTINFO layout: a size field, then an input tick count.
 */
using System.Windows.Threading;

namespace Dorrerix.Utils
{
    internal struct LASTINPUTINFO
    {
        public uint cbSize;

        public uint dwTime;
    }
}
