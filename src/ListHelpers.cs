using System;
using System.Collections.Generic;

internal static class ListHelpers
{
    /// <summary>
    /// Returns the list's first element, or default(T) when the list is empty; a null list throws
    /// ArgumentNullException.
    /// </summary>
    internal static T GetFirstOrDefault<T>(List<T> c)
    {
        if (c == null) throw new ArgumentNullException();
        if (c.Count > 0) return c[0];
        return default(T);
    }
}
