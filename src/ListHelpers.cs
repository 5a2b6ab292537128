/*
 * Returns a list's first element, or the type's default if empty; null throws.
 */
using System;
using System.Collections.Generic;

internal static class ListHelpers
{
    internal static T GetFirstOrDefault<T>(List<T> list)
    {
        if (list == null) throw new ArgumentNullException();
        if (list.Count > 0) return list[0];
        return default(T);
    }
}
