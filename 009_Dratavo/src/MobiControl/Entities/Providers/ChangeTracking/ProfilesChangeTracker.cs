namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using Utilities;

    using Dratavo.MobiControl.DeviceConfiguration.Model;

[GeneratedCode("T4 Template Generator", "1.0")]
    public class ProfilesChangeTracker
    {
         private ICollection<Profile> _collection;
        private readonly Collection<Profile> _oldValues;
        private readonly Dictionary<Profile, ProfileChangeTracker> _changeTrackers;
        private readonly Func<ICollection<Profile>> _getter;

        private List<ProfileChange> _changes;
        private bool _changesCalculated = false;
        private bool _isCollectionLoaded = true;

        internal ProfilesChangeTracker(Func<ICollection<Profile>> getter)
        {
            _getter = getter;
            _oldValues = new Collection<Profile>();
            _changeTrackers = new Dictionary<Profile, ProfileChangeTracker>(ByReferenceEqualityComparer<Profile>.Instance);
            _changes = new List<ProfileChange>();
            Refresh();
        }

        /// <summary>
        /// Determines whether collection is changed. Use this method to get detail changes
        /// </summary>
        /// <returns>array of changes. If there were no changes empty array will be returned</returns>
        public ProfileChange[] GetChanges()
        {
            if (!HasChanges)
            {
                return new ProfileChange[0];
            }

            var changes = CalculateChanges();
            if (!changes.Any())
            {
                return new ProfileChange[0];
            }

            return changes.ToArray();
        }

        /// <summary>
        /// Refresh the state of change tracker. All tracked changes are ignored and collection is kept as is.
        /// Use this method to submit the changes
        /// </summary>
        public void Refresh()
        {
            _changesCalculated = false;
            _changes = new List<ProfileChange>();

            _oldValues.Clear();
            _changeTrackers.Clear();

            DisableEventHandlerIfAny(_collection as ILazyLoadingCollection<Profile>);
            _collection = _getter();
            if (_collection == null)
            {
                _isCollectionLoaded = true;
                return;
            }

            var lazyCollection = _collection as ILazyLoadingCollection<Profile>;
            _isCollectionLoaded = lazyCollection == null || lazyCollection.IsLoaded;
            if (!_isCollectionLoaded)
            {
                EnableEventHandlerIfAny(lazyCollection);
                return;
            }

            foreach (var item in _collection)
            {
                _oldValues.Add(item);
                var localItem = item;
                _changeTrackers.Add(localItem, new ProfileChangeTracker(localItem));
            }
        }

        public bool HasChanges 
        { 
            get 
            { 
                return CalculateChanges().Any(); 
            } 
        }
        private void EnableEventHandlerIfAny(ILazyLoadingCollection<Profile> collection)
        {
            collection.Loaded += LazyCollectionLoaded;
        }

        private void DisableEventHandlerIfAny(ILazyLoadingCollection<Profile> collection)
        {
            if (collection == null)
            {
                return;
            }

            collection.Loaded -= LazyCollectionLoaded;
        }
        private ProfileChange[] CalculateChanges()
        {
            if (!_isCollectionLoaded)
            {
                return _changes.ToArray();
            }

            _changes = new List<ProfileChange>();
            var currentValues = _getter();
            if (currentValues == null)
            {
                currentValues = new List<Profile>();
            }

            var matchingItems = _oldValues.Intersect(currentValues, ByReferenceEqualityComparer<Profile>.Instance);
            foreach (var item in matchingItems)
            {
                if (_changeTrackers[item].HasChanges)
                {
                     _changes.Add(_changeTrackers[item].GetChange());
                }
            }

            _changes.AddRange(_oldValues.Except(currentValues, ByReferenceEqualityComparer<Profile>.Instance).Select(ProfileChange.CreateAsRemoved));
            _changes.AddRange(currentValues.Except(_oldValues, ByReferenceEqualityComparer<Profile>.Instance).Select(ProfileChange.CreateAsAdded));

            _changesCalculated = true;

            return _changes.ToArray();
        }

        private void LazyCollectionLoaded(object collection, EventArgs args)
        {
            _isCollectionLoaded = true;
            DisableEventHandlerIfAny(collection as ILazyLoadingCollection<Profile>);
            Refresh();
        }
    }
}
