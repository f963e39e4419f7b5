using System.Linq.Expressions;

namespace Dratavo.MobiControl.Entities
{
    /// <summary>
    /// Encapsulates an item change.
    /// </summary>
    /// <typeparam name="T">The type of the item.</typeparam>
    public class Change<T>
    {
        public Change(T oldValue, T newValue, ChangeType changeType)
        {
            OldValue = oldValue;
            NewValue = newValue;
            ChangeType = changeType;
        }

        /// <summary>
        /// Change&lt;T&gt; is a class, so default gives null; Empty is a null reference, not an
        /// object.
        /// </summary>
        public static Change<T> Empty
        {
            get { return default(Change<T>); }
        }

        /// <summary>Gets the old item value.</summary>
        public T OldValue { get; private set; }

        /// <summary>Gets the new item value.</summary>
        public T NewValue { get; private set; }

        /// <summary>Gets the type of change.</summary>
        public ChangeType ChangeType { get; private set; }
    }
}
