using System;
using System.Collections.Generic;

namespace QLabelSDK
{
    public static class EnumerableExtension
    {
        /// <summary>
        /// The index of the first item that matches, or -1 when none does.
        /// </summary>
        public static int FindFirstIndex<T>(this IEnumerable<T> items, Func<T, bool> match)
        {
            int index = 0;
            foreach (T item in items)
            {
                if (match(item))
                    return index;
                index++;
            }
            return -1;
        }
    }
}
