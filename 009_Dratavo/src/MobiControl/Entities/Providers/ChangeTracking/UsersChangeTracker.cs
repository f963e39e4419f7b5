using Dratavo.MobiControl.AndroidWork.Model;
using Dratavo.Utilities;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("T4 Template Generator", "1.0")]
    public class UsersChangeTracker
    {
        #region Instance Variables

        private List<UserChange> _changes;
        private Boolean _changesCalculated;
        private Collection<User> _oldValues;
        private Dictionary<User, UserChangeTracker> _changeTrackers;
        private ICollection<User> _collection;
        private Func<ICollection<User>> _getter;
        private Boolean _isCollectionLoaded = true;
        
        #endregion Instance Variables

        #region Constructors

        internal UsersChangeTracker(Func<ICollection<User>> getter)
        {
            _getter = getter;

            _oldValues = new Collection<User>();

            _changeTrackers =
                new Dictionary<User, UserChangeTracker>(ByReferenceEqualityComparer<User>.Instance);

            _changes = new List<UserChange>();

            Refresh();
        }

        #endregion Constructors

        #region Public Methods

        public UserChange[] GetChanges()
        {
            if (!HasChanges)
            {
                return new UserChange[0];
            }

            var changes = CalculateChanges();

            if (!changes.Any())
            {
                return new UserChange[0];
            }

            return changes.ToArray();
        }

        public void Refresh()
        {
            _changesCalculated = false;

            _changes = new List<UserChange>();

            _oldValues.Clear();
            _changeTrackers.Clear();

            DisableEventHandlerIfAny(_collection as ILazyLoadingCollection<User>);

            _collection = _getter();
            if (_collection == null)
            {
                _isCollectionLoaded = true;
                return;
            }

            var collection = _collection as ILazyLoadingCollection<User>;
            _isCollectionLoaded = collection == null || collection.IsLoaded;

            if (!_isCollectionLoaded)
            {
                EnableEventHandlerIfAny(collection);
                return;
            }

            foreach (var item in _collection)
            {
                _oldValues.Add(item);

                var value = item;
                _changeTrackers.Add(value, new UserChangeTracker(value));
            }
        }

        public Boolean HasChanges{get {return CalculateChanges().Any();}}

        #endregion Public Methods       

        #region Event Handlers

        private void EnableEventHandlerIfAny(ILazyLoadingCollection<User> collection)
        {
            collection.Loaded += LazyCollectionLoaded;
        }

        private void DisableEventHandlerIfAny(ILazyLoadingCollection<User> collection)
        {
            if (collection == null)
            {
                return;            
            }

            collection.Loaded -= LazyCollectionLoaded;
        }

        #endregion Event Hanlders
        #region Private Methods

        private UserChange[] CalculateChanges()
        {
            if (!_isCollectionLoaded)
            {
                return _changes.ToArray();
            }

            _changes = new List<UserChange>();

            var newSpots = _getter();
            if (newSpots == null)
            {
                newSpots = new List<User>();
            }

            foreach (var unmodifiedValue in _oldValues.Intersect(newSpots, ByReferenceEqualityComparer<User>.Instance))
            {
                if (_changeTrackers[unmodifiedValue].HasChanges)
                {
                    _changes.Add(_changeTrackers[unmodifiedValue].GetChange());
                }
            }

            _changes.AddRange(_oldValues.Except(newSpots, ByReferenceEqualityComparer<User>.Instance)
                .Select(UserChange.CreateAsRemoved));

            _changes.AddRange(newSpots.Except(_oldValues, ByReferenceEqualityComparer<User>.Instance)
                .Select(UserChange.CreateAsAdded));

            _changesCalculated = true;

            return _changes.ToArray();
        }

        private void LazyCollectionLoaded(object collection, EventArgs args)
        {
            _isCollectionLoaded = true;

            DisableEventHandlerIfAny(collection as ILazyLoadingCollection<User>);

            Refresh();
        }

        #endregion Private Methods
    }
}
