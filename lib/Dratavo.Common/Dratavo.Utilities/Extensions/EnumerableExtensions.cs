using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Dratavo.Utilities.Extensions
{
    public static class EnumerableExtensions
    {
        /// <summary>Calls the action for each item.</summary>
        public static void DoForEach<T>(this IEnumerable<T> items, Action<T> action)
        {
            CollectionExtensions.CollectionActions.DoForEach(items, action);
        }

        /// <summary>Joins the strings with the separator.</summary>
        public static string Join(this IEnumerable<string> values, string separator)
        {
            if (values == null)
            {
                throw new ArgumentNullException("values");
            }

            return string.Join(separator, values);
        }

        /// <summary>True when both hold equal items in the same order (two nulls are equal).</summary>
        public static bool CollectionsEqual<T>(this IEnumerable<T> first, IEnumerable<T> second)
        {
            return first.CollectionsEqual(second, null);
        }

        public static bool CollectionsEqual<T>(this IEnumerable<T> first, IEnumerable<T> second, IEqualityComparer<T> comparer)
        {
            if (ReferenceEquals(first, second))
            {
                return true;
            }

            if (first == null || second == null)
            {
                return false;
            }

            return first.SequenceEqual(second, comparer ?? EqualityComparer<T>.Default);
        }

        /// <summary>True when both hold the same items as many times each, in any order (two nulls are equivalent).</summary>
        public static bool CollectionsEquivalent<T>(this IEnumerable<T> first, IEnumerable<T> second)
        {
            return first.CollectionsEquivalent(second, null);
        }

        public static bool CollectionsEquivalent<T>(this IEnumerable<T> first, IEnumerable<T> second, IEqualityComparer<T> comparer)
        {
            if (ReferenceEquals(first, second))
            {
                return true;
            }

            if (first == null || second == null)
            {
                return false;
            }

            comparer = comparer ?? EqualityComparer<T>.Default;
            var nullCount = 0;
            var counts = new Dictionary<T, int>(comparer);
            foreach (var item in first)
            {
                if (item == null)
                {
                    nullCount++;
                    continue;
                }

                int count;
                counts.TryGetValue(item, out count);
                counts[item] = count + 1;
            }

            foreach (var item in second)
            {
                if (item == null)
                {
                    if (--nullCount < 0)
                    {
                        return false;
                    }

                    continue;
                }

                int count;
                if (!counts.TryGetValue(item, out count) || count == 0)
                {
                    return false;
                }

                counts[item] = count - 1;
            }

            return nullCount == 0 && counts.Values.All(count => count == 0);
        }

        /// <summary>The number of items when it is known without enumerating, otherwise null.</summary>
        public static int? GetFastCount<T>(this IEnumerable<T> items)
        {
            var collection = items as ICollection<T>;
            if (collection != null)
            {
                return collection.Count;
            }

            var readOnlyCollection = items as IReadOnlyCollection<T>;
            if (readOnlyCollection != null)
            {
                return readOnlyCollection.Count;
            }

            var nonGenericCollection = items as ICollection;
            return nonGenericCollection != null ? nonGenericCollection.Count : (int?)null;
        }

        /// <summary>A collection holding only the item.</summary>
        public static ICollection<T> AsCollection<T>(this T item)
        {
            return new[] { item };
        }

        /// <summary>A read-only wrapper of the array.</summary>
        public static ReadOnlyCollection<T> AsReadOnly<T>(this T[] array)
        {
            return Array.AsReadOnly(array);
        }

        /// <summary>
        /// Merges <paramref name="source"/> into <paramref name="target"/>, matching items by key: an item
        /// without a match is added; a matched item is handed to <paramref name="update"/> with the new
        /// item (its result tells whether it changed; without it the match counts as unchanged); an
        /// item of the target that the source lacks is handed to <paramref name="onMissing"/> or, without
        /// it, removed. Returns true when the target was changed.
        /// </summary>
        public static bool Update<T, TKey>(this ICollection<T> target, IEnumerable<T> source, Func<T, TKey> keySelector,
            Func<T, T, bool> update = null, Action<T> onMissing = null)
        {
            if (target == null)
            {
                throw new ArgumentNullException("target");
            }

            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            if (keySelector == null)
            {
                throw new ArgumentNullException("keySelector");
            }

            var changed = false;
            var existing = new Dictionary<TKey, T>();
            foreach (var item in target)
            {
                existing[keySelector(item)] = item;
            }

            var seen = new HashSet<TKey>();
            foreach (var item in source.ToList())
            {
                var key = keySelector(item);
                seen.Add(key);
                T current;
                if (existing.TryGetValue(key, out current))
                {
                    if (update != null && update(current, item))
                    {
                        changed = true;
                    }
                }
                else
                {
                    target.Add(item);
                    existing[key] = item;
                    changed = true;
                }
            }

            foreach (var pair in existing.Where(pair => !seen.Contains(pair.Key)).ToList())
            {
                if (onMissing != null)
                {
                    onMissing(pair.Value);
                }
                else
                {
                    target.Remove(pair.Value);
                }

                changed = true;
            }

            return changed;
        }
    }
}
