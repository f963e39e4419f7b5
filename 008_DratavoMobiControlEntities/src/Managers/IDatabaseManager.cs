using System;

namespace Dratavo.MobiControl.Entities.Managers
{
    /// <summary>
    /// Provides access to common database Operations
    /// </summary>
    public interface IDatabaseManager
    {
        /// <summary>
        /// Waits until the database is reachable.
        /// </summary>
        /// <param name="timeout">The timeout.</param>
        /// <param name="amountOfTries">The amount of tries.</param>
        /// <exception cref="DatabaseIsUnreachableException">Database is unreachable</exception>
        /// <remarks>The provided timeout is divided by the amount of tries. The result is used to specify a connection timeout.</remarks>
        void WaitForDatabase(TimeSpan timeout, int amountOfTries);
    }
}
