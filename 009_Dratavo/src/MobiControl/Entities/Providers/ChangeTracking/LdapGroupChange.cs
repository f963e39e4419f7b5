using System.CodeDom.Compiler;

using Dratavo.MobiControl.Entities;
using Dratavo.Utilities;

namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking
{
    [GeneratedCode("T4 Template Generator", "1.0")]
    public class LdapGroupChange : Change<LdapGroup>
    {
        #region construction
        /// <summary>
        /// Constructor to be used when changed
        /// </summary>
        public LdapGroupChange(LdapGroup ldapGroupOldValue, LdapGroup ldapGroupNewValue, LdapUserChange[] ldapUsersChanges) :
            base(ldapGroupOldValue, ldapGroupNewValue, Entities.ChangeType.Changed)
        {
            LdapUsersChanges = ldapUsersChanges;
        }

        /// <summary>
        /// Constructor to be used when newly added
        /// </summary>
        private LdapGroupChange(LdapGroup ldapGroupOldValue, LdapGroup ldapGroupNewValue, ChangeType changeType) :
            base(ldapGroupOldValue, ldapGroupNewValue, changeType)
        {
                LdapUsersChanges = new LdapUserChange[]{};
        }
        #endregion

        #region creation helpers
        /// <summary>
        /// Create an change instance to be used when newly added
        /// </summary>
        public static LdapGroupChange CreateAsAdded(LdapGroup ldapGroup)
        {
            return new LdapGroupChange(null, ldapGroup, Entities.ChangeType.Added);
        }

        /// <summary>
        /// Create an change instance to be used when deleted
        /// </summary>
        public static LdapGroupChange CreateAsRemoved(LdapGroup ldapGroup)
        {
            return new LdapGroupChange(ldapGroup, null, Entities.ChangeType.Deleted);
        }
        #endregion

        #region properties


        /// <summary>
        /// The change to the LdapUsers collection
        /// </summary>
        public LdapUserChange[] LdapUsersChanges { get; private set; }

        #endregion
    }
}
