namespace Dratavo.MobiControl.DeviceConfiguration.Model
{
    /// <summary>
    /// Represents an LDAP search object
    /// </summary>
    public class LDAPSearch
    {
        /// <summary>
        /// Gets or sets the search description
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Gets or sets the search scope
        /// </summary>
        public LDAPSearchScope Scope { get; set; }

        /// <summary>
        /// Gets or sets the search base
        /// </summary>
        public string SearchBase { get; set; }
    }
}
