namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking {
    #region Using Directives

    using Dratavo.MobiControl.Entities;

    #endregion Using Directives

    /// <summary>
    /// Represents a change that occurred to <see cref="LdapUser"/>.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("T4 Template Generator", "1.0")]
    public class LdapUserChange : global::Dratavo.MobiControl.Entities.Change<global::Dratavo.MobiControl.Entities.LdapUser> {
        /// <summary>
        /// Initializes a new instance of the <see cref="LdapUserChange"/> class.
        /// </summary>
        public LdapUserChange(global::Dratavo.MobiControl.Entities.LdapUser ldapUserOldValue, global::Dratavo.MobiControl.Entities.LdapUser ldapUserNewValue, global::Dratavo.MobiControl.Entities.Change<global::System.Nullable<global::System.DateTime>> lastLdapUpdateChange, global::Dratavo.MobiControl.Entities.Providers.ChangeTracking.LdapGroupChange[] ldapGroupsChanges)
            : base(ldapUserOldValue, ldapUserNewValue, global::Dratavo.MobiControl.Entities.ChangeType.Modified) {
            // The group changes array is stored as given and may be null.
            LastLdapUpdateChange = lastLdapUpdateChange;
            LdapGroupsChanges = ldapGroupsChanges;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="LdapUserChange"/> class.
        /// </summary>
        private LdapUserChange(global::Dratavo.MobiControl.Entities.LdapUser ldapUserOldValue, global::Dratavo.MobiControl.Entities.LdapUser ldapUserNewValue, global::Dratavo.MobiControl.Entities.ChangeType changeType)
            : base(ldapUserOldValue, ldapUserNewValue, changeType) {
            // Added and removed changes carry empty inner changes, not null.
            LastLdapUpdateChange = global::Dratavo.MobiControl.Entities.Change<global::System.Nullable<global::System.DateTime>>.Empty;
            // A zero-length array, so callers iterating groups of an added or removed user need no
            // null check here.
            LdapGroupsChanges = new global::Dratavo.MobiControl.Entities.Providers.ChangeTracking.LdapGroupChange[0];
        }

        /// <summary>
        /// Initializes a <see cref="LdapUserChange"/> instance that represents an addition.
        /// </summary>
        /// <param name="ldapUser">
        /// The added ldapUser.
        /// </param>
        /// <returns>
        /// A <see cref="LdapUserChange"/> instance initialized to represent an addition.
        /// </returns>
        public static global::Dratavo.MobiControl.Entities.Providers.ChangeTracking.LdapUserChange CreateAsAdded(global::Dratavo.MobiControl.Entities.LdapUser ldapUser) {
            // An addition has a null old value; removal mirrors it with a null new value.
            return new global::Dratavo.MobiControl.Entities.Providers.ChangeTracking.LdapUserChange(null, ldapUser, global::Dratavo.MobiControl.Entities.ChangeType.Added);
        }

        /// <summary>
        /// Initializes a <see cref="LdapUserChange"/> instance that represents a remove.
        /// </summary>
        /// <param name="ldapUser">
        /// The removed ldapUser.
        /// </param>
        /// <returns>
        /// A <see cref="LdapUserChange"/> instance initialized to represent a remove.
        /// </returns>
        public static global::Dratavo.MobiControl.Entities.Providers.ChangeTracking.LdapUserChange CreateAsRemoved(global::Dratavo.MobiControl.Entities.LdapUser ldapUser) {
            return new global::Dratavo.MobiControl.Entities.Providers.ChangeTracking.LdapUserChange(ldapUser, null, global::Dratavo.MobiControl.Entities.ChangeType.Removed);
        }

        /// <summary>
        /// Gets the inner change of type <see cref="global::System.Nullable{global::System.DateTime}"/>.
        /// </summary>
        public Change<global::System.Nullable<global::System.DateTime>> LastLdapUpdateChange {
            get;
            private set;
        }

        /// <summary>
        /// Gets the changes for collection 'LdapGroups'. This property may be <c>null</c>.
        /// </summary>
        public LdapGroupChange[] LdapGroupsChanges {
            get;
            private set;
        }
    }
}
