/*
 * Supplies two connection string settings: the main database and a separate reporting database.
 */
using System.Configuration;

namespace Dratavo.MobiControl.Entities.Providers.Legacy
{
    public interface IDatabaseConnectionProvider
    {
        ConnectionStringSettings ConnectionString { get; }

        ConnectionStringSettings ReportingConnectionString { get; }
    }
}
