using System.Diagnostics.CodeAnalysis;

namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking
{
    /// <summary>
    /// Represents an identity map for the list of objects and changes.
    /// </summary>
    [SuppressMessage("ReSharper", "TypeParameterCanBeVariant", Justification = "Cannot know the scenarios that this will be used in..")]
    public interface IIdentityMap<T> where T : class, IIdentifiable
    {
        /// <summary>
        /// Registers an item to, so that app level operations can be performed.
        /// </summary>
        /// <param name="item">The composition root object.</param>
        void Add(T item);

        /// <summary>
        /// Unregisters an item to, so that app level operations can be performed.
        /// </summary>
        /// <param name="item">The composition root object.</param>
        void Remove(T item);

        /// <summary>
        /// Gets an object with a specific key.
        /// </summary>
        /// <param name="id">The identifier to search for matching object.</param>
        /// <returns>The object with the specified identifier.</returns>
        T GetById(int id);

        /// <summary>
        /// Gets changes in the object graph.
        /// </summary>
        /// <returns>Array of <see cref="Change{T}"/> items.</returns>
        Change<T>[] GetChanges();

        /// <summary>
        /// Commits changes in the object graph.
        /// </summary>
        void CommitChanges();
    }
}
