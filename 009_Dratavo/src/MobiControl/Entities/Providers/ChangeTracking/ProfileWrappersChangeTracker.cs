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
    public class ProfileWrappersChangeTracker
    {
        private List<ProfileWrapperChange> _changes;
        private bool _changesCalculated;
        private readonly Collection<ProfileWrapper> _oldValues;
        private readonly Dictionary<ProfileWrapper, ProfileWrapperChangeTracker> _changeTrackers;
        private bool _isCollectionLoaded = true;
        private ICollection<ProfileWrapper> _collection;
        private readonly Func<ICollection<ProfileWrapper>> _getter;

        internal ProfileWrappersChangeTracker(Func<ICollection<ProfileWrapper>> getter)
        {
            _getter = getter;
            _oldValues = new Collection<ProfileWrapper>();
            _changeTrackers = new Dictionary<ProfileWrapper, ProfileWrapperChangeTracker>(ByReferenceEqualityComparer<ProfileWrapper>.Instance);
            _changes = new List<ProfileWrapperChange>();
            Refresh();
        }

        public ProfileWrapperChange[] GetChanges()
        {
            if (!HasChanges)
            {
                return new ProfileWrapperChange[0];
            }

            var changes = CalculateChanges();

            return changes.Any() ? changes.ToArray() : new ProfileWrapperChange[0];
        }

        public void Refresh()
        {
            _changesCalculated = false;
            _changes = new List<ProfileWrapperChange>();
            _oldValues.Clear();
            _changeTrackers.Clear();
            DisableEventHandlerIfAny(_collection as ILazyLoadingCollection<ProfileWrapper>);
            _collection = _getter();

            if (_collection == null)
            {
                _isCollectionLoaded = true;
                return;
            }

            var lazyCollection = _collection as ILazyLoadingCollection<ProfileWrapper>;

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

                _changeTrackers.Add(capturedItem, new ProfileWrapperChangeTracker(capturedItem));
            }
        }

        public bool HasChanges
        {
            get { return CalculateChanges().Any(); }
        }

        private void EnableEventHandlerIfAny(ILazyLoadingCollection<ProfileWrapper> collection)
        {
            collection.Loaded += LazyCollectionLoaded;
        }

        private void DisableEventHandlerIfAny(ILazyLoadingCollection<ProfileWrapper> collection)
        {
            if (collection == null)
            {
                return;
            }

            collection.Loaded -= LazyCollectionLoaded;
        }

        private ProfileWrapperChange[] CalculateChanges()
        {
            if (!_isCollectionLoaded)
            {
                return _changes.ToArray();
            }

            _changes = new List<ProfileWrapperChange>();
            var items = _getter() ?? new List<ProfileWrapper>();
            foreach (var item in _oldValues.Intersect(items, ByReferenceEqualityComparer<ProfileWrapper>.Instance))
            {
                if (!_changeTrackers[item].HasChanges)
                {
                    continue;
                }

                _changes.Add(_changeTrackers[item].GetChange());
            }

            _changes.AddRange(_oldValues.Except(items, ByReferenceEqualityComparer<ProfileWrapper>.Instance).Select(ProfileWrapperChange.CreateAsRemoved));
            _changes.AddRange(items.Except(_oldValues, ByReferenceEqualityComparer<ProfileWrapper>.Instance).Select(ProfileWrapperChange.CreateAsAdded));

            _changesCalculated = true;
            return _changes.ToArray();
        }

        private void LazyCollectionLoaded(object collection, EventArgs args)
        {
            _isCollectionLoaded = true;

            DisableEventHandlerIfAny(collection as ILazyLoadingCollection<ProfileWrapper>);

            Refresh();
        }
    }
}
