namespace Dratavo.MobiControl.AndroidWork
{
    /// <summary>
    /// Manages LDAP host names mapping with enterprise instances.
    /// Caches/stores representations of mapping.
    /// </summary>
    public interface IEnterpriseIdentityMapper
    {
        /// <summary>
        /// Gets LDAP root domain corresponding identifier.
        /// </summary>
        /// <param name="primaryDomain">Primary domain.</param>
        /// <returns>
        /// Enterprise id or zero if none found.
        /// </returns>
        int GetId(string primaryDomain);

        /// <summary>
        /// Removes the domain  from mapping (and storage).
        /// </summary>
        /// <param name="primaryDomain">Primary domain.</param>
        void Remove(string primaryDomain);
    }
}
