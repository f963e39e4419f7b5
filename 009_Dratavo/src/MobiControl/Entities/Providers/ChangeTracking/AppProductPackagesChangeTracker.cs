using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Dratavo.MobiControl.Microsoft.BusinessStore.Model;
using System.CodeDom.Compiler;
using Dratavo.Utilities;

namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking
{
    [GeneratedCode("T4 Template Generator", "1.0")]
    public class AppProductPackagesChangeTracker
    {
        #region Fields
        private List<AppProductPackageChange> _changes;
        private bool _changesCalculated;
        private Collection<AppProductPackage> _oldValues;
        private Dictionary<AppProductPackage, AppProductPackageChangeTracker> _changeTrackers;
        private ICollection<AppProductPackage> _collection;
        private Func<ICollection<AppProductPackage>> _getter;
        private bool _isCollectionLoaded = true;

        #endregion

        #region Constructors and Destructors

        internal AppProductPackagesChangeTracker(Func<ICollection<AppProductPackage>> getter)
        {
            _getter = getter;
            _oldValues = new Collection<AppProductPackage>();
            _changeTrackers = new Dictionary<AppProductPackage, AppProductPackageChangeTracker>(ByReferenceEqualityComparer<AppProductPackage>.Instance);
            _changes = new List<AppProductPackageChange>();
            Refresh();
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Gets the list of changes between an old value of the AppProductPackage objects and their current state.
        /// </summary>
        /// <returns>An array AppProductPackageChange.</returns>
        public AppProductPackageChange[] GetChanges()
        {
            if (!HasChanges)
                return new AppProductPackageChange[0];

            var changes = CalculateChanges();

            if (!changes.Any())
                return new AppProductPackageChange[0];

            return changes.ToArray();
        }

        /// <summary>
        ///     Marks the property as not changed.
        /// </summary>
        public void Refresh()
        {
            _changesCalculated = false;
            _changes = new List<AppProductPackageChange>();
            _oldValues.Clear();
            _changeTrackers.Clear();

            DisableEventHandlerIfAny(_collection as ILazyLoadingCollection<AppProductPackage>);

            _collection = _getter();

            if (_collection == null)
            {
                _isCollectionLoaded = true;
                return;
            }

            var lazyCollection = _collection as ILazyLoadingCollection<AppProductPackage>;
            _isCollectionLoaded = lazyCollection == null || lazyCollection.IsLoaded;

            if (!_isCollectionLoaded)
            {
                EnableEventHandlerIfAny(lazyCollection);
                return;
            }

            foreach (var item in _collection)
            {
                _oldValues.Add(item);
                var itemCopy = item;
                _changeTrackers.Add(itemCopy, new AppProductPackageChangeTracker(itemCopy));
            }
        }

        /// <summary>
        /// Gets a value indicating whether any property in any of the AppProductPackage objects has been changed or not.
        /// </summary>
        public bool HasChanges
        {
            get { return CalculateChanges().Any(); }
        }
        #endregion

        #region Methods

        private void EnableEventHandlerIfAny(ILazyLoadingCollection<AppProductPackage> collection)
        {
            collection.Loaded += LazyCollectionLoaded;
        }

        private void DisableEventHandlerIfAny(ILazyLoadingCollection<AppProductPackage> collection)
        {
            if (collection == null)
                return;

            collection.Loaded -= LazyCollectionLoaded;
        }

        private AppProductPackageChange[] CalculateChanges()
        {
            if (!_isCollectionLoaded)
                return _changes.ToArray();

            _changes = new List<AppProductPackageChange>();

            var newValue = _getter();

            if (newValue == null)
                newValue = new List<AppProductPackage>();

            foreach (var item in _oldValues.Intersect(newValue, ByReferenceEqualityComparer<AppProductPackage>.Instance))
            {
                if (_changeTrackers[item].HasChanges)
                    _changes.Add(_changeTrackers[item].GetChange());
            }

            _changes.AddRange(_oldValues.Except(newValue, ByReferenceEqualityComparer<AppProductPackage>.Instance).Select(AppProductPackageChange.CreateAsRemoved));
            _changes.AddRange(newValue.Except(_oldValues, ByReferenceEqualityComparer<AppProductPackage>.Instance).Select(AppProductPackageChange.CreateAsAdded));

            _changesCalculated = true;
            return _changes.ToArray();
        }

        private void LazyCollectionLoaded(object collection, EventArgs args)
        {
            _isCollectionLoaded = true;

            DisableEventHandlerIfAny(collection as ILazyLoadingCollection<AppProductPackage>);
            Refresh();
        }

        #endregion
    }
}
