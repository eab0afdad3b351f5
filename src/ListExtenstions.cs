using System.Collections.Generic;

public static class ListExtenstions
{
    /// <summary>
    /// Appends in argument order. No arguments adds nothing, and an explicit null array throws.
    /// </summary>
    public static void AddMany<T>(this List<T> list, params T[] elements)
    {
        list.AddRange(elements);
    }
}
