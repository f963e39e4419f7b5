namespace Dratavo.MobiControl.Entities.Settings
{
    using System;

    /// <summary>
    /// Exposes a set of LDAP related settings providing access to various timeout values.
    /// </summary>
    public interface ILdapTimeoutSettings
    {
        /// <summary>
        /// Timeout for ‘short’ LDAP queries.
        /// </summary>
        TimeSpan OperationTimeout { get; }

        /// <summary>
        /// Timeout for retrieving user group sids.
        /// </summary>
        TimeSpan UserGroupSidsCacheTimeout { get; }
    }
}
