#region

using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Dratavo.MobiControl.DeviceConfiguration.Model;
using Dratavo.Utilities;

#endregion

namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking
{
    [GeneratedCode("T4 Template Generator", "1.0")]
    public class DeviceProfileDecisionsChangeTracker
    {
        private List<DeviceProfileDecisionChange> _changes;
        private bool _changesCalculated;
        private readonly Collection<DeviceProfileDecision> _oldValues;
        private readonly Dictionary<DeviceProfileDecision, DeviceProfileDecisionChangeTracker> _changeTrackers;
        private bool _isCollectionLoaded = true;
        private ICollection<DeviceProfileDecision> _collection;
        private readonly Func<ICollection<DeviceProfileDecision>> _getter;

        internal DeviceProfileDecisionsChangeTracker(Func<ICollection<DeviceProfileDecision>> getter)
        {
            _getter = getter;
            _oldValues = new Collection<DeviceProfileDecision>();
            _changeTrackers = new Dictionary<DeviceProfileDecision, DeviceProfileDecisionChangeTracker>(ByReferenceEqualityComparer<DeviceProfileDecision>.Instance);
            _changes = new List<DeviceProfileDecisionChange>();
            Refresh();
        }

        public DeviceProfileDecisionChange[] GetChanges()
        {
            if (!HasChanges)
            {
                return new DeviceProfileDecisionChange[0];
            }

            var changes = CalculateChanges();

            return changes.Any() ? changes.ToArray() : new DeviceProfileDecisionChange[0];
        }

        public void Refresh()
        {
            _changesCalculated = false;
            _changes = new List<DeviceProfileDecisionChange>();
            _oldValues.Clear();
            _changeTrackers.Clear();
            DisableEventHandlerIfAny(_collection as ILazyLoadingCollection<DeviceProfileDecision>);
            _collection = _getter();

            if (_collection == null)
            {
                _isCollectionLoaded = true;
                return;
            }

            var lazyCollection = _collection as ILazyLoadingCollection<DeviceProfileDecision>;

            _isCollectionLoaded = lazyCollection == null || lazyCollection.IsLoaded;

            if (!_isCollectionLoaded)
            {
                EnableEventHandlerIfAny(lazyCollection);
                return;
            }

            foreach (var item in _collection)
            {
                _oldValues.Add(item);

                var capturedItem = item;

                _changeTrackers.Add(capturedItem, new DeviceProfileDecisionChangeTracker(capturedItem));
            }
        }

        public bool HasChanges
        {
            get { return CalculateChanges().Any(); }
        }

        private void EnableEventHandlerIfAny(ILazyLoadingCollection<DeviceProfileDecision> collection)
        {
            collection.Loaded += LazyCollectionLoaded;
        }

        private void DisableEventHandlerIfAny(ILazyLoadingCollection<DeviceProfileDecision> collection)
        {
            if (collection == null)
            {
                return;
            }

            collection.Loaded -= LazyCollectionLoaded;
        }

        private DeviceProfileDecisionChange[] CalculateChanges()
        {
            if (!_isCollectionLoaded)
            {
                return _changes.ToArray();
            }

            _changes = new List<DeviceProfileDecisionChange>();
            var items = _getter() ?? new List<DeviceProfileDecision>();
            foreach (var item in _oldValues.Intersect(items, ByReferenceEqualityComparer<DeviceProfileDecision>.Instance))
            {
                if (!_changeTrackers[item].HasChanges)
                {
                    continue;
                }

                _changes.Add(_changeTrackers[item].GetChange());
            }

            _changes.AddRange(_oldValues.Except(items, ByReferenceEqualityComparer<DeviceProfileDecision>.Instance).Select(DeviceProfileDecisionChange.CreateAsRemoved));
            _changes.AddRange(items.Except(_oldValues, ByReferenceEqualityComparer<DeviceProfileDecision>.Instance).Select(DeviceProfileDecisionChange.CreateAsAdded));

            _changesCalculated = true;
            return _changes.ToArray();
        }

        private void LazyCollectionLoaded(object collection, EventArgs args)
        {
            _isCollectionLoaded = true;

            DisableEventHandlerIfAny(collection as ILazyLoadingCollection<DeviceProfileDecision>);

            Refresh();
        }
    }
}
