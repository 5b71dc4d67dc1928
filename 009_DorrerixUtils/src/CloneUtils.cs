// ReSharper disable InconsistentNaming


// ReSharper disable once CheckNamespace

namespace Dorrerix.Utils;

public static class CloneUtils
{
    /// <summary>
    /// Process-wide and unsynchronised; every thread sees the same flag, so overlapping clones
    /// share one state.
    /// </summary>
    public static bool CloningIsActive;
}
