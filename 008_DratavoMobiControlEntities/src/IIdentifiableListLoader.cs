using System.Collections.Generic;

namespace Dratavo.MobiControl.Entities
{
    /// <summary>
    /// Loader interface for <see cref="IIdentifiable"/> entities.
    /// </summary>
    public interface IIdentifiableListLoader<T> where T : IIdentifiable
    {
        /// <summary>
        /// Gets the list of <see cref="IIdentifiable"/> entities by its ids.
        /// </summary>
        /// <param name="ids">The ids.</param>
        ICollection<T> GetByIds(int[] ids);
    }
}
