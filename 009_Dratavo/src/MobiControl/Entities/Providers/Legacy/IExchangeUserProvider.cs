using System;
using System.Collections.Generic;

namespace Dratavo.MobiControl.Entities.Providers.Legacy
{
    /// <summary>
    /// Exchange user abstraction.
    /// </summary>
    public interface IExchangeUserProvider
    {
        /// <summary>
        /// Gets users matched by filter id.
        /// </summary>
        /// <param name="filterId">Id of existing filter.</param>
        IEnumerable<ExchangeUser> GetByFilter(Guid filterId);

        /// <summary>
        /// Gets user.
        /// </summary>
        /// <param name="filterId">User principal filter id.</param>
        /// <param name="sid">User principal object sid.</param>
        ExchangeUser GetById(Guid filterId, string sid);

        /// <summary>
        /// Saves new user.
        /// </summary>
        /// <param name="filterId">Rule that matched user.</param>
        /// <param name="name">User principal name.</param>
        /// <param name="principalType">Principal type.</param>
        /// <param name="sid">User principal object sid.</param>
        /// <param name="deviceCount">How many devices owned by user. 0 for new users.</param>
        void Save(Guid filterId, string name, SecurityPrincipalType principalType, string sid, int deviceCount);

        /// <summary>
        /// Whipes out all existing users for given filter and inserts new ones.
        /// </summary>
        /// <param name="filterId">Filter unique identifier.</param>
        /// <param name="users">Users.</param>
        /// <returns>True on success, false otherwise.</returns>
        bool UpdateByFilter(Guid filterId, IEnumerable<ExchangeUser> users);
    }
}
