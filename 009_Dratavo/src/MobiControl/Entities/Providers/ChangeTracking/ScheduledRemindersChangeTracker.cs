using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;
using System.Linq;
using Dratavo.Utilities;

namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking
{
    /// <summary>
    /// Class of type <c>ScheduledRemindersChangeTracker</c>.
    /// </summary>
    [GeneratedCode("T4 Template Generator", "1.0")]
    public class ScheduledRemindersChangeTracker
    {
        private List<ScheduledReminderChange> _changes;
        private bool _changesCalculated;
        private Collection<Entities.Scheduling.ScheduledReminder> _oldValues;
        private Dictionary<Entities.Scheduling.ScheduledReminder, ScheduledReminderChangeTracker> _changeTrackers;
        private ICollection<Entities.Scheduling.ScheduledReminder> _collection;
        private Func<ICollection<Entities.Scheduling.ScheduledReminder>> _getter;
        private bool _isCollectionLoaded = true;

        internal ScheduledRemindersChangeTracker(Func<ICollection<Entities.Scheduling.ScheduledReminder>> getter)
        {
            _getter = getter;
            _oldValues = new Collection<Entities.Scheduling.ScheduledReminder>();
            _changeTrackers = new Dictionary<Entities.Scheduling.ScheduledReminder, ScheduledReminderChangeTracker>(ByReferenceEqualityComparer<Entities.Scheduling.ScheduledReminder>.Instance);
            _changes = new List<ScheduledReminderChange>();

            Refresh();
        }

        /// <summary>
        ///  Gets the changes applied to the tracked ScheduledReminders.
        /// </summary>
        /// <returns>the array of changes.</returns>
        public ScheduledReminderChange[] GetChanges()
        {
            if (!HasChanges)
            {
                return new ScheduledReminderChange[0];
            }

            var changes = CalculateChanges();
            if (!changes.Any())
            {
                return new ScheduledReminderChange[0];
            }

            return changes.ToArray();
        }

        /// <summary>
        /// Discard changes and start change tracking from the new base state.
        /// </summary>
        public void Refresh()
        {
            _changesCalculated = false;
            _changes = new List<ScheduledReminderChange>();
            _oldValues.Clear();
            _changeTrackers.Clear();
            DisableEventHandlerIfAny(_collection as ILazyLoadingCollection<Entities.Scheduling.ScheduledReminder>);

            _collection = _getter();
            if (_collection == null)
            {
                _isCollectionLoaded = true;
                return;
            }

            var lazyCollection = _collection as ILazyLoadingCollection<Entities.Scheduling.ScheduledReminder>;
            _isCollectionLoaded = lazyCollection == null || lazyCollection.IsLoaded;
            if (!_isCollectionLoaded)
            {
                EnableEventHandlerIfAny(lazyCollection);
                return;
            }

            foreach (var value in _collection)
            {
                _oldValues.Add(value);
                _changeTrackers.Add(value, new ScheduledReminderChangeTracker(value));
            }
        }

        /// <summary>
        /// Returns true if the tracked <c>ScheduledReminder</c> have any changes.
        /// </summary>
        public Boolean HasChanges
        {
            get { return CalculateChanges().Any(); }
        }

        private void EnableEventHandlerIfAny(ILazyLoadingCollection<Entities.Scheduling.ScheduledReminder> collection)
        {
            collection.Loaded += LazyCollectionLoaded;
        }

        private void DisableEventHandlerIfAny(ILazyLoadingCollection<Entities.Scheduling.ScheduledReminder> collection)
        {
            if (collection == null)
            {
                return;
            }

            collection.Loaded -= LazyCollectionLoaded;
        }

        private ScheduledReminderChange[] CalculateChanges()
        {
            if (!_isCollectionLoaded)
            {
                return _changes.ToArray();
            }

            _changes = new List<ScheduledReminderChange>();
            ICollection<Entities.Scheduling.ScheduledReminder> newValues = _getter() ?? new List<Entities.Scheduling.ScheduledReminder>();

            foreach (var modifiedValue in _oldValues.Intersect(newValues, ByReferenceEqualityComparer<Entities.Scheduling.ScheduledReminder>.Instance))
            {
                if (_changeTrackers[modifiedValue].HasChanges)
                {
                    _changes.Add(_changeTrackers[modifiedValue].GetChange());
                }
            }

            _changes.AddRange(_oldValues.Except(newValues, ByReferenceEqualityComparer<Entities.Scheduling.ScheduledReminder>.Instance).Select(ScheduledReminderChange.CreateAsRemoved));
            _changes.AddRange(newValues.Except(_oldValues, ByReferenceEqualityComparer<Entities.Scheduling.ScheduledReminder>.Instance).Select(ScheduledReminderChange.CreateAsAdded));

            _changesCalculated = true;
            return _changes.ToArray();
        }

        private void LazyCollectionLoaded(object collection, EventArgs args)
        {
            _isCollectionLoaded = true;
            DisableEventHandlerIfAny(collection as ILazyLoadingCollection<Entities.Scheduling.ScheduledReminder>);
            Refresh();
        }
    }
}
