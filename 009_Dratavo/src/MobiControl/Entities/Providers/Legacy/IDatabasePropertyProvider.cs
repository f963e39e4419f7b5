/*
 * Produces the database information, settings table and servers table, each as a string.
 */
using System.Data.SqlClient;

namespace Dratavo.MobiControl.Entities.Providers.Legacy
{
    public interface IDatabasePropertyProvider
    {
        string GenerateDatabaseInformation();

        string GenerateSettingsTable();

        string GenerateServersTable();
    }
}
