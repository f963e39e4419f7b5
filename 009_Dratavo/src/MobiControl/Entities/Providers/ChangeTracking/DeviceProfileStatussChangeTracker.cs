namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using Dratavo.MobiControl.DeviceConfiguration.Model;
    using Dratavo.Utilities;

    [System.CodeDom.Compiler.GeneratedCode("T4 Template Generator", "1.0")]
    public class DeviceProfileStatussChangeTracker
    {
        private List<DeviceProfileStatusChange> _changes;
        private Boolean _changesCalculated;
        private Collection<DeviceProfileStatus> _oldValues;
        private Dictionary<DeviceProfileStatus, DeviceProfileStatusChangeTracker> _changeTrackers;
        private ICollection<DeviceProfileStatus> _collection;
        private readonly Func<ICollection<DeviceProfileStatus>> _getter;
        private Boolean _isCollectionLoaded = true;
        internal DeviceProfileStatussChangeTracker(Func<ICollection<DeviceProfileStatus>> getter)
        {
            _getter = getter;
            _oldValues = new Collection<DeviceProfileStatus>();
            _changeTrackers = new Dictionary<DeviceProfileStatus, DeviceProfileStatusChangeTracker>(ByReferenceEqualityComparer<DeviceProfileStatus>.Instance);
            _changes = new List<DeviceProfileStatusChange>();
            Refresh();
        }

        public DeviceProfileStatusChange[] GetChanges()
        {
            if (!HasChanges)
                return new DeviceProfileStatusChange[0];
            var result = CalculateChanges();
            if (!result.Any())
                return new DeviceProfileStatusChange[0];
            return result.ToArray();
        }

        public void Refresh()
        {
            _changesCalculated = false;
            _changes = new List<DeviceProfileStatusChange>();
            _oldValues.Clear();
            _changeTrackers.Clear();
            DisableEventHandlerIfAny(_collection as ILazyLoadingCollection<DeviceProfileStatus>);
            _collection = _getter.Invoke();
            if (_collection == null)
            {
                _isCollectionLoaded = true;
                return;
            }
            var lazyLoadingCollection = _collection as ILazyLoadingCollection<DeviceProfileStatus>;
            _isCollectionLoaded = (lazyLoadingCollection == null || lazyLoadingCollection.IsLoaded);
            if (!_isCollectionLoaded)
            {
                EnableEventHandlerIfAny(lazyLoadingCollection);
                return;
            }
            foreach (var oldValue in _collection)
            {
                _oldValues.Add(oldValue);
                var value = oldValue;
                _changeTrackers.Add(value, new DeviceProfileStatusChangeTracker(value));
            }
        }

        public Boolean HasChanges
        {
            get
            {
                return CalculateChanges().Any();
            }
        }

        private void EnableEventHandlerIfAny(ILazyLoadingCollection<DeviceProfileStatus> collection)
        {
            collection.Loaded += LazyCollectionLoaded;
        }

        private void DisableEventHandlerIfAny(ILazyLoadingCollection<DeviceProfileStatus> collection)
        {
            if (collection == null)
                return;
            collection.Loaded -= LazyCollectionLoaded;
        }

        private DeviceProfileStatusChange[] CalculateChanges()
        {
            if (!_isCollectionLoaded)
                return _changes.ToArray();
            _changes = new List<DeviceProfileStatusChange>();
            ICollection<DeviceProfileStatus> newValues = _getter.Invoke();
            if (newValues == null)
                newValues = new List<DeviceProfileStatus>();
            foreach (var oldValue in _oldValues.Intersect(newValues, ByReferenceEqualityComparer<DeviceProfileStatus>.Instance))
            {
                if (_changeTrackers[oldValue].HasChanges)
                    _changes.Add(_changeTrackers[oldValue].GetChange());
            }
            _changes.AddRange(_oldValues.Except(newValues, ByReferenceEqualityComparer<DeviceProfileStatus>.Instance).Select(DeviceProfileStatusChange.CreateAsRemoved));
            _changes.AddRange(newValues.Except(_oldValues, ByReferenceEqualityComparer<DeviceProfileStatus>.Instance).Select(DeviceProfileStatusChange.CreateAsAdded));
            _changesCalculated = true;

            return _changes.ToArray();
        }

        private void LazyCollectionLoaded(object collection, EventArgs args)
        {
            _isCollectionLoaded = true;
            DisableEventHandlerIfAny(collection as ILazyLoadingCollection<DeviceProfileStatus>);
            Refresh();
        }
    }
}
