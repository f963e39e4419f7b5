namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking
{
    using System;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.Collections.ObjectModel;
    using System.Linq;

    using Dratavo.MobiControl.Entities;
    using Dratavo.Utilities;

    [GeneratedCode("T4 Template Generator", "1.0")]
    public class DeviceReportActionsChangeTracker
    {
        private List<DeviceReportActionChange> _changes;
        private bool _changesCalculated;
        private Collection<DeviceReportAction> _oldValues;
        private Dictionary<DeviceReportAction, DeviceReportActionChangeTracker> _changeTrackers;
        private ICollection<DeviceReportAction> _collection;
        private Func<ICollection<DeviceReportAction>> _getter;
        private bool _isCollectionLoaded = true;

        internal DeviceReportActionsChangeTracker(Func<ICollection<DeviceReportAction>> getter)
        {
            _getter = getter;
            _oldValues = new Collection<DeviceReportAction>();
            _changeTrackers = new Dictionary<DeviceReportAction, DeviceReportActionChangeTracker>(ByReferenceEqualityComparer<DeviceReportAction>.Instance);
            _changes = new List<DeviceReportActionChange>();
            Refresh();
        }

        /// <summary>
        /// Gets an array of instances of the <see cref="DeviceReportActionChange"/> class describing the changes to the underlying collection property.
        /// </summary>
        /// <returns>An array of instances of the <see cref="DeviceReportActionChange"/> class or an empty array if no changes are detected.</returns>
        public DeviceReportActionChange[] GetChanges()
        {
            if (!HasChanges)
            {
                return new DeviceReportActionChange[0];
            }

            var changes = CalculateChanges();

            return changes.Any()
                ? changes.ToArray()
                : new DeviceReportActionChange[0];
        }

        /// <summary>
        /// Refreshes the tracker to begin tracking from the current state of the collection.
        /// </summary>
        public void Refresh()
        {
            _changesCalculated = false;
            _changes = new List<DeviceReportActionChange>();

            _oldValues.Clear();
            _changeTrackers.Clear();

            DisableEventHandlerIfAny(_collection as ILazyLoadingCollection<DeviceReportAction>);
            _collection = _getter();

            if (_collection == null)
            {
                _isCollectionLoaded = true;
                return;
            }

            var lazyLoadingCollection = _collection as ILazyLoadingCollection<DeviceReportAction>;

            _isCollectionLoaded = lazyLoadingCollection == null || lazyLoadingCollection.IsLoaded;

            if (!_isCollectionLoaded)
            {
                EnableEventHandlerIfAny(lazyLoadingCollection);

                return;
            }

            foreach (var reportAction in _collection)
            {
                _oldValues.Add(reportAction);

                var reportActionCopy = reportAction;
                _changeTrackers.Add(reportActionCopy, new DeviceReportActionChangeTracker(reportActionCopy));
            }
        }

        /// <summary>
        /// Gets a value indicating whether the collection has changes based on the 'Refresh'.
        /// </summary>
        /// <value>
        /// <c>true</c> if has changes; otherwise, <c>false</c>.
        /// </value>
        public bool HasChanges
        {
            get { return CalculateChanges().Any(); }
        }

        private void EnableEventHandlerIfAny(ILazyLoadingCollection<DeviceReportAction> collection)
        {
            collection.Loaded += LazyCollectionLoaded;
        }

        private void DisableEventHandlerIfAny(ILazyLoadingCollection<DeviceReportAction> collection)
        {
            if (collection == null)
            {
                return;
            }

            collection.Loaded -= LazyCollectionLoaded;
        }

        private DeviceReportActionChange[] CalculateChanges()
        {
            if (!_isCollectionLoaded)
            {
                return _changes.ToArray();
            }

            _changes = new List<DeviceReportActionChange>();

            var current = _getter() ?? new List<DeviceReportAction>();

            foreach (var old in _oldValues.Intersect(current, ByReferenceEqualityComparer<DeviceReportAction>.Instance))
            {
                if (_changeTrackers[old].HasChanges)
                {
                    _changes.Add(_changeTrackers[old].GetChange());
                }
            }

            _changes.AddRange(_oldValues.Except(current, ByReferenceEqualityComparer<DeviceReportAction>.Instance)
                                    .Select(DeviceReportActionChange.CreateAsRemoved));

            _changes.AddRange(current.Except(_oldValues, ByReferenceEqualityComparer<DeviceReportAction>.Instance)
                                    .Select(DeviceReportActionChange.CreateAsAdded));

            _changesCalculated = true;

            return _changes.ToArray();
        }

        private void LazyCollectionLoaded(object collection, EventArgs args)
        {
            _isCollectionLoaded = true;
            DisableEventHandlerIfAny(collection as ILazyLoadingCollection<DeviceReportAction>);
            Refresh();
        }
    }
}
