/*
 * Tracks additions and removals in a collection of values by comparing what the getter returns now
 * against a snapshot taken at the last Refresh. The constructor takes the first snapshot, and
 * GetChanges and HasChanges each rerun the diff through CalculateChanges. If the getter yields a
 * lazy-loading collection that is not loaded yet, no snapshot is taken and diffs return the stored
 * result until the collection's Loaded event triggers a fresh Refresh.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

// ReSharper disable once CheckNamespace
namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking
{
    public class PrimitiveCollectionPropertyTracker<T>
    {
        private readonly Func<ICollection<T>> _getter;
        
        /// <summary>
        /// Snapshot of the items at the last Refresh; it stays empty while the collection is
        /// unloaded or null.
        /// </summary>
        private readonly Collection<T> _oldValues;

        private bool _isCollectionLoaded = true;

        /// <summary>
        /// Result of the last diff; CalculateChanges rebuilds it on every query.
        /// </summary>
        private List<Change<T>> _changes;
        private bool _changesCalculated;

        private ICollection<T> _collection;

        public PrimitiveCollectionPropertyTracker(Func<ICollection<T>> getter)
        {
            _getter = getter;
            _oldValues = new Collection<T>();
            _changes = new List<Change<T>>();

            Refresh();
        }

        public Change<T>[] GetChanges()
        {
            if (!HasChanges)
            {
                return new Change<T>[0];
            }

            var changes = CalculateChanges();

            if (!changes.Any())
            {
                return new Change<T>[0];
            }

            return changes;
        }

        public void Refresh()
        {
            _changesCalculated = false;
            _changes = new List<Change<T>>();

            _oldValues.Clear();
            // Detaching from the previous collection first keeps a late Loaded event on it from
            // rebaselining against the new one.
            DisableEventHandlerIfAny(_collection as ILazyLoadingCollection<T>);
            _collection = _getter();

            if (_collection == null)
            {
                _isCollectionLoaded = true;
                return;
            }

            var newLazyCollection = _collection as ILazyLoadingCollection<T>;

            // Collections without lazy loading count as loaded, so they are snapshotted right
            // away.
            _isCollectionLoaded = newLazyCollection == null || newLazyCollection.IsLoaded;

            if (!_isCollectionLoaded)
            {
                EnableEventHandlerIfAny(newLazyCollection);
                return;
            }

            foreach (T item in _collection)
            {
                _oldValues.Add(item);
            }
        }

        public bool HasChanges
        {
            get
            {
                var changes = CalculateChanges();

                return changes.Any();
            }
        }

        private void EnableEventHandlerIfAny(ILazyLoadingCollection<T> collection)
        {
            collection.Loaded += LazyCollectionLoaded;
        }

        private void DisableEventHandlerIfAny(ILazyLoadingCollection<T> collection)
        {
            if (collection == null) { return; }
            collection.Loaded -= LazyCollectionLoaded;
        }

        private Change<T>[] CalculateChanges()
        {
            // While the collection is unloaded, the last stored diff is returned instead, and
            // after Refresh that diff is empty.
            if (!_isCollectionLoaded)
            {
                return _changes.ToArray();
            }

            _changes = new List<Change<T>>();

            // A null current value is compared as empty, so every snapshot item reads as Removed.
            var currentValue = _getter() ?? new List<T>();

            // Except compares distinct values, so duplicates collapse: old {1, 2, 2} against new
            // {2, 3} gives Removed 1 and Added 3, and the dropped second 2 is not reported.
            _changes.AddRange(
                _oldValues
                    .Except(currentValue)
                    .Select(v => new Change<T>(v, default(T), ChangeType.Removed))
                );

            _changes.AddRange(
                currentValue
                    .Except(_oldValues)
                    .Select(v => new Change<T>(default(T), v, ChangeType.Added))
                );

            _changesCalculated = true;

            return _changes.ToArray();
        }

        private void LazyCollectionLoaded(object collection, EventArgs args)
        {
            // Runs once the lazy collection loads: it unsubscribes, then retakes the snapshot from
            // the loaded contents.
            _isCollectionLoaded = true;
            DisableEventHandlerIfAny(collection as ILazyLoadingCollection<T>);
            Refresh();
        }
    }
}
