using System;
using System.Collections.Generic;

namespace RenreVo.CollectionExtensions
{
    public static class CollectionExtensions
    {
        /// <summary>
        /// Calls the action on each item in order; a null sequence does nothing.
        /// </summary>
        public static void ForEachExt<T>(this IEnumerable<T> items, Action<T> action)
        {
            if (items == null)
            {
                return;
            }

            foreach (var item in items)
            {
                action(item);
            }
        }
    }
}
