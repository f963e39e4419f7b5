namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Collections.ObjectModel;
    using System.CodeDom.Compiler;
    using Dratavo.Utilities;
    using Dratavo.MobiControl.Entities;
    using Dratavo.MobiControl.Entities.iOS;

    /// <summary>
    /// Tracks changes to a collection of AppleCommand.
    /// </summary>
    [GeneratedCode("T4 Template Generator", "1.0")]
    public class AppleCommandsChangeTracker
    {
        #region Instance Variables

        /// <summary>
        /// The change set after calculation.
        /// </summary>
        private List<AppleCommandChange> _changes;
        private bool _changesCalculated;
        private readonly Func<ICollection<Command>> _getter;
        private Collection<Command> _oldValues;
        private Dictionary<Command, AppleCommandChangeTracker> _changeTrackers;
        private ICollection<Command> _collection;
        /// <summary>
        /// Stores whether the collection was loaded at time of calling Refresh.
        /// When the collection was not loaded, this track will not collect changes, until the collection is loaded, and a Refresh takes place.
        /// </summary>
        private bool _isCollectionLoaded = true;

        #endregion Instance Variables

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="AppleCommandsChangeTracker"/> class.
        /// </summary>
        /// <param name="getter">Required, a function that returns the underlying collection.</param>
        internal AppleCommandsChangeTracker(Func<ICollection<Command>> getter)
        {
            _getter = getter;
            _oldValues = new Collection<Command>();
            _changeTrackers = new Dictionary<Command, AppleCommandChangeTracker>(ByReferenceEqualityComparer<Command>.Instance);
            _changes = new List<AppleCommandChange>();

            Refresh();
        }

        #endregion Constructors

        #region Public Methods

        /// <summary>
        /// Gets the changes on the collection.
        /// </summary>
        ///
        /// <returns>
        ///     An array of AppleCommandChange which describes the changes to the AppleCommand collection.
        ///     The array is empty if no changes were made to the AppleCommand collection.
        /// </returns>
        public AppleCommandChange[] GetChanges()
        {
            if (!HasChanges)
            {
                return new AppleCommandChange[0];
            }

            var changes = CalculateChanges();

            if (!changes.Any())
            {
                return new AppleCommandChange[0];
            }

            return changes.ToArray();
        }

        /// <summary>
        /// Refreshes the change tracker, so that no change is recorded until a new set of changes take place.
        /// </summary>
        public void Refresh()
        {
            _changesCalculated = false;
            _changes = new List<AppleCommandChange>();

            _oldValues.Clear();
            _changeTrackers.Clear();

            DisableEventHandlerIfAny(_collection as ILazyLoadingCollection<Command>);
            _collection = _getter();

            if (_collection == null)
            {
                _isCollectionLoaded = true;
                return;
            }

            var lazyLoadingCollection = _collection as ILazyLoadingCollection<Command>;
            _isCollectionLoaded = lazyLoadingCollection == null || lazyLoadingCollection.IsLoaded;

            if (!_isCollectionLoaded)
            {
                EnableEventHandlerIfAny(lazyLoadingCollection);
            }
            else
            {
                foreach (var item in _collection)
                {
                    _oldValues.Add(item);

                    var trackedItem = item;
                    _changeTrackers.Add(trackedItem, new AppleCommandChangeTracker(trackedItem));
                }
            }
        }

        /// <summary>
        /// Gets a value indicating whether any changes have been tracked.
        /// </summary>
        ///
        /// <returns>
        ///     True, if there are changes.<br />
        ///     False, if no changes.
        /// </returns>
        public bool HasChanges
        {
            get
            {
                return CalculateChanges().Any();
            }
        }

        #endregion Public Methods

        #region Private Methods

        private void EnableEventHandlerIfAny(ILazyLoadingCollection<Command> collection)
        {
            collection.Loaded += LazyCollectionLoaded;
        }

        private void DisableEventHandlerIfAny(ILazyLoadingCollection<Command> collection)
        {
            if (collection == null)
            {
                return;
            }

            collection.Loaded -= LazyCollectionLoaded;
        }

        private AppleCommandChange[] CalculateChanges()
        {
            if (!_isCollectionLoaded)
            {
                return _changes.ToArray();
            }

            _changes = new List<AppleCommandChange>();

            var newValuesCollection = _getter();
            if (newValuesCollection == null)
            {
                newValuesCollection = new List<Command>();
            }

            // check for modifications
            var sameValues = _oldValues.Intersect(newValuesCollection, ByReferenceEqualityComparer<Command>.Instance);

            foreach (var item in sameValues)
            {
                if (_changeTrackers[item].HasChanges)
                {
                    _changes.Add(_changeTrackers[item].GetChange());
                }
            }

            // check for removals
            _changes.AddRange(_oldValues.Except(newValuesCollection, ByReferenceEqualityComparer<Command>.Instance).Select(AppleCommandChange.CreateAsRemoved));

            // check for additions
            _changes.AddRange(newValuesCollection.Except(_oldValues, ByReferenceEqualityComparer<Command>.Instance).Select(AppleCommandChange.CreateAsAdded));

            _changesCalculated = true;

            return _changes.ToArray();
        }

        private void LazyCollectionLoaded(object collection, EventArgs args)
        {
            _isCollectionLoaded = true;
            DisableEventHandlerIfAny(collection as ILazyLoadingCollection<Command>);
            Refresh();
        }

        #endregion Private Methods
    }
}
