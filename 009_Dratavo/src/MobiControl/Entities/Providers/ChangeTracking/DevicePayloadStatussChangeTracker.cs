namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using Dratavo.MobiControl.DeviceConfiguration.Model;
    using Dratavo.Utilities;

    [System.CodeDom.Compiler.GeneratedCode("T4 Template Generator", "1.0")]
    public class DevicePayloadStatussChangeTracker
    {
        private List<DevicePayloadStatusChange> _changes;
        private Boolean _changesCalculated;
        private Collection<DevicePayloadStatus> _oldValues;
        private Dictionary<DevicePayloadStatus, DevicePayloadStatusChangeTracker> _changeTrackers;
        private ICollection<DevicePayloadStatus> _collection;
        private readonly Func<ICollection<DevicePayloadStatus>> _getter;
        private Boolean _isCollectionLoaded = true;
        internal DevicePayloadStatussChangeTracker(Func<ICollection<DevicePayloadStatus>> getter)
        {
            _getter = getter;
            _oldValues = new Collection<DevicePayloadStatus>();
            _changeTrackers = new Dictionary<DevicePayloadStatus, DevicePayloadStatusChangeTracker>(ByReferenceEqualityComparer<DevicePayloadStatus>.Instance);
            _changes = new List<DevicePayloadStatusChange>();
            Refresh();
        }

        public DevicePayloadStatusChange[] GetChanges()
        {
            if (!HasChanges)
                return new DevicePayloadStatusChange[0];
            var result = CalculateChanges();
            if (!result.Any())
                return new DevicePayloadStatusChange[0];
            return result.ToArray();
        }

        public void Refresh()
        {
            _changesCalculated = false;
            _changes = new List<DevicePayloadStatusChange>();
            _oldValues.Clear();
            _changeTrackers.Clear();
            DisableEventHandlerIfAny(_collection as ILazyLoadingCollection<DevicePayloadStatus>);
            _collection = _getter.Invoke();
            if (_collection == null)
            {
                _isCollectionLoaded = true;
                return;
            }
            var lazyLoadingCollection = _collection as ILazyLoadingCollection<DevicePayloadStatus>;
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
                _changeTrackers.Add(value, new DevicePayloadStatusChangeTracker(value));
            }
        }

        public Boolean HasChanges
        {
            get
            {
                return CalculateChanges().Any();
            }
        }

        private void EnableEventHandlerIfAny(ILazyLoadingCollection<DevicePayloadStatus> collection)
        {
            collection.Loaded += LazyCollectionLoaded;
        }

        private void DisableEventHandlerIfAny(ILazyLoadingCollection<DevicePayloadStatus> collection)
        {
            if (collection == null)
                return;
            collection.Loaded -= LazyCollectionLoaded;
        }

        private DevicePayloadStatusChange[] CalculateChanges()
        {
            if (!_isCollectionLoaded)
                return _changes.ToArray();
            _changes = new List<DevicePayloadStatusChange>();
            ICollection<DevicePayloadStatus> newValues = _getter.Invoke();
            if (newValues == null)
                newValues = new List<DevicePayloadStatus>();
            foreach (var oldValue in _oldValues.Intersect(newValues, ByReferenceEqualityComparer<DevicePayloadStatus>.Instance))
            {
                if (_changeTrackers[oldValue].HasChanges)
                    _changes.Add(_changeTrackers[oldValue].GetChange());
            }
            _changes.AddRange(_oldValues.Except(newValues, ByReferenceEqualityComparer<DevicePayloadStatus>.Instance).Select(DevicePayloadStatusChange.CreateAsRemoved));
            _changes.AddRange(newValues.Except(_oldValues, ByReferenceEqualityComparer<DevicePayloadStatus>.Instance).Select(DevicePayloadStatusChange.CreateAsAdded));
            _changesCalculated = true;

            return _changes.ToArray();
        }

        private void LazyCollectionLoaded(object collection, EventArgs args)
        {
            _isCollectionLoaded = true;
            DisableEventHandlerIfAny(collection as ILazyLoadingCollection<DevicePayloadStatus>);
            Refresh();
        }
    }
}
