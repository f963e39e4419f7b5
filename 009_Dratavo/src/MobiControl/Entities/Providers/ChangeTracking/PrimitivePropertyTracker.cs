/*
 * Remembers a value read through a getter and reports a Modified change when a later read differs;
 * Refresh makes the latest read the new baseline.
 */
using System;

// ReSharper disable once CheckNamespace
namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking
{
    public class PrimitivePropertyTracker<T> : IChangeTracker<T>
    {
        private T _oldValue;
        private readonly Func<T> _getValue;

        public PrimitivePropertyTracker(Func<T> getValue)
        {
            if (getValue == null)
            {
                throw new ArgumentNullException("getValue");
            }

            _oldValue = getValue();
            _getValue = getValue;
        }

        public Change<T> GetChange()
        {
            var currentValue = _getValue();

            // Static Equals treats two nulls as equal and otherwise defers to the value's own
            // Equals.
            if (!Equals(currentValue, _oldValue))
            {
                return new Change<T>(_oldValue, currentValue, ChangeType.Modified);
            }

            return Change<T>.Empty;
        }

        public bool HasChanges
        {
            // Compares by reference against Change<T>.Empty, which GetChange returns when nothing
            // differs.
            get { return !ReferenceEquals(GetChange(), Change<T>.Empty); }
        }

        public void Refresh()
        {
            _oldValue = _getValue();
        }
    }
}
