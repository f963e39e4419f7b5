/*
 * Runs an action on each item of a sequence, rejecting a null sequence or action before any
 * enumeration starts.
 */
using System;
using System.Collections.Generic;

namespace Dratavo.Utilities.Extensions.CollectionExtensions
{
    public static class CollectionActions
    {
        /// <summary>Calls the action for each item.</summary>
        public static void DoForEach<T>(this IEnumerable<T> items, Action<T> action)
        {
            if (items == null)
            {
                throw new ArgumentNullException("items");
            }

            if (action == null)
            {
                throw new ArgumentNullException("action");
            }

            // Items are handled in enumeration order; an exception from the action ends the loop
            // after the earlier calls are done.
            foreach (var item in items)
            {
                action(item);
            }
        }
    }
}
