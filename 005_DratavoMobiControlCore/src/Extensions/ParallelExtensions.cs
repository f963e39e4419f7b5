using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Dratavo.MobiControl.Core.Extensions
{
    /// <summary>
    /// Defines additional methods for task parallel library.
    /// </summary>
    public static class ParallelExtensions
    {
        /// <summary>
        /// Executes the specified function in parallel for each item and returns first non-null result.
        /// </summary>
        /// <typeparam name="T">The type of the items in specified collection.</typeparam>
        /// <typeparam name="TResult">The type of the results.</typeparam>
        /// <param name="items">The items.</param>
        /// <param name="function">The function that will be executed for each item.</param>
        /// <returns>First non-null result.</returns>
        public static TResult ExecuteInParallel<T, TResult>(IEnumerable<T> items, Func<T, TResult> function)
            where TResult : class
        {
            if (items == null)
                return null;

            var itemsArray = items.ToArray();
            // A single item runs on the caller's thread, and its exception propagates, unlike the
            // parallel path.
            if (itemsArray.Length == 1)
                return function(itemsArray[0]);

            TResult result = null;
            var exceptions = new ConcurrentDictionary<T, Exception>();

            Parallel.ForEach(itemsArray, (item, parallelState) =>
                {
                    try
                    {
                        var currentResult = function(item);
                        // The result check and assignment are not atomic, so two items finishing
                        // together may both assign. Break only stops items not yet started.
                        if (currentResult != null && result == null)
                        {
                            result = currentResult;
                            parallelState.Break();
                        }
                    }
                    catch (Exception exception)
                    {
                        exceptions.AddOrUpdate(item, exception, (key, ex) => exception);
                    }
                });

            return result;
        }
    }
}
