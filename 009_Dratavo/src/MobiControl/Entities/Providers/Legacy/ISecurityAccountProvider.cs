/*
 * Keeps per-principal account state: the failed log-on counter, the lock flag and the stored
 * password hash.
 */
namespace Dratavo.MobiControl.Entities.Providers.Legacy
{
    public interface ISecurityAccountProvider
    {
        /// <summary>
        /// Returns an int, while ResetFailedLogOnCount returns only a bool.
        /// </summary>
        int IncrementFailedLogOnCount( int principalId );

        bool LockUserAccount( int principalId, bool lockAccount );

        bool ResetFailedLogOnCount( int principalId );

        bool UpdatePassword( int principalId, byte[] passwordHash );
    }
}
