using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;
using System.Linq;
using Dratavo.Utilities;

namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking
{
    /// <summary>
    /// Class of type <c>DeviceUsersChangeTracker</c>.
    /// </summary>
    [GeneratedCode("T4 Template Generator", "1.0")]
    public class DeviceUsersChangeTracker
    {
        private List<DeviceUserChange> _changes;
        private bool _changesCalculated;
        private Collection<Entities.DeviceUser> _oldValues;
        private Dictionary<Entities.DeviceUser, DeviceUserChangeTracker> _changeTrackers;
        private ICollection<Entities.DeviceUser> _collection;
        private Func<ICollection<Entities.DeviceUser>> _getter;
        private bool _isCollectionLoaded = true;

        internal DeviceUsersChangeTracker(Func<ICollection<Entities.DeviceUser>> getter)
        {
            _getter = getter;
            _oldValues = new Collection<Entities.DeviceUser>();
            _changeTrackers = new Dictionary<Entities.DeviceUser, DeviceUserChangeTracker>(ByReferenceEqualityComparer<Entities.DeviceUser>.Instance);
            _changes = new List<DeviceUserChange>();

            Refresh();
        }

        /// <summary>
        ///  Gets the changes applied to the tracked DeviceUsers.
        /// </summary>
        /// <returns>the array of changes.</returns>
        public DeviceUserChange[] GetChanges()
        {
            if (!HasChanges)
            {
                return new DeviceUserChange[0];
            }

            var changes = CalculateChanges();
            if (!changes.Any())
            {
                return new DeviceUserChange[0];
            }

            return changes.ToArray();
        }

        /// <summary>
        /// Discard changes and start change tracking from the new base state.
        /// </summary>
        public void Refresh()
        {
            _changesCalculated = false;
            _changes = new List<DeviceUserChange>();
            _oldValues.Clear();
            _changeTrackers.Clear();
            DisableEventHandlerIfAny(_collection as ILazyLoadingCollection<Entities.DeviceUser>);

            _collection = _getter();
            if (_collection == null)
            {
                _isCollectionLoaded = true;
                return;
            }

            var lazyCollection = _collection as ILazyLoadingCollection<Entities.DeviceUser>;
            _isCollectionLoaded = lazyCollection == null || lazyCollection.IsLoaded;
            if (!_isCollectionLoaded)
            {
                EnableEventHandlerIfAny(lazyCollection);
                return;
            }

            foreach (var value in _collection)
            {
                _oldValues.Add(value);
                _changeTrackers.Add(value, new DeviceUserChangeTracker(value));
            }
        }

        /// <summary>
        /// Returns true if the tracked <c>DeviceUser</c> have any changes.
        /// </summary>
        public Boolean HasChanges
        {
            get { return CalculateChanges().Any(); }
        }

        private void EnableEventHandlerIfAny(ILazyLoadingCollection<Entities.DeviceUser> collection)
        {
            collection.Loaded += LazyCollectionLoaded;
        }

        private void DisableEventHandlerIfAny(ILazyLoadingCollection<Entities.DeviceUser> collection)
        {
            if (collection == null)
            {
                return;
            }

            collection.Loaded -= LazyCollectionLoaded;
        }

        private DeviceUserChange[] CalculateChanges()
        {
            if (!_isCollectionLoaded)
            {
                return _changes.ToArray();
            }

            _changes = new List<DeviceUserChange>();
            ICollection<Entities.DeviceUser> newValues = _getter() ?? new List<Entities.DeviceUser>();

            foreach (var modifiedValue in _oldValues.Intersect(newValues, ByReferenceEqualityComparer<Entities.DeviceUser>.Instance))
            {
                if (_changeTrackers[modifiedValue].HasChanges)
                {
                    _changes.Add(_changeTrackers[modifiedValue].GetChange());
                }
            }

            _changes.AddRange(_oldValues.Except(newValues, ByReferenceEqualityComparer<Entities.DeviceUser>.Instance).Select(DeviceUserChange.CreateAsRemoved));
            _changes.AddRange(newValues.Except(_oldValues, ByReferenceEqualityComparer<Entities.DeviceUser>.Instance).Select(DeviceUserChange.CreateAsAdded));

            _changesCalculated = true;
            return _changes.ToArray();
        }

        private void LazyCollectionLoaded(object collection, EventArgs args)
        {
            _isCollectionLoaded = true;
            DisableEventHandlerIfAny(collection as ILazyLoadingCollection<Entities.DeviceUser>);
            Refresh();
        }
    }
}
