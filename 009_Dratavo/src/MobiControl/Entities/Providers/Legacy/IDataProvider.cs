/*
 * Base for transaction-capable providers; BeginTransaction optionally takes a nullable timeout.
 */
using System;

namespace Dratavo.MobiControl.Entities.Providers.Legacy
{
    public interface IDataProvider
    {
        ITransaction BeginTransaction();

        ITransaction BeginTransaction(TimeSpan? timeout);
    }
}
