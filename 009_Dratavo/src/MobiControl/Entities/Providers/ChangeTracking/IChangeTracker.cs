namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking
{
    /// <summary>
    /// Tracks changes of a single object.
    /// </summary>
    internal interface IChangeTracker<T>
    {
        /// <summary>
        /// Gets the change of the tracked object.
        /// </summary>
        /// <returns>The <see cref="Change{T}"/> of the tracked object.</returns>
        Change<T> GetChange();

        /// <summary>
        /// Gets a value indicating whether the tracked object has changes.
        /// </summary>
        bool HasChanges { get; }

        /// <summary>
        /// Refreshes the tracked state.
        /// </summary>
        void Refresh();
    }
}
