/*
 * Transaction-capable alert access: one by id, a tenant's alerts, or those in a given state, plus
 * state changes carrying a user name and comment.
 */
using System;
using System.Collections.Generic;
using Dratavo.MobiControl.Entities;

namespace Dratavo.MobiControl.Entities.Providers.Legacy
{
    public interface IAlertProvider : IDataProvider
    {
        Alert GetById(int alertId);

        IEnumerable<Alert> GetByState(Guid tenantId, AlertState state);

        IEnumerable<Alert> GetByTenant(Guid tenantId);

        bool UpdateState(int alertId, AlertState state, string userName, string comment);

        /// <summary>
        /// The batch overload returns alerts, while the single-id overload returns only a bool.
        /// </summary>
        IEnumerable<Alert> UpdateState(IEnumerable<int> alertIds, AlertState state, string userName,
            string comment);
    }
}
