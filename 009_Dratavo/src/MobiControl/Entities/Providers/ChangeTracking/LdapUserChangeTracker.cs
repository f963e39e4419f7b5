namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking {
    /// <summary>
    /// An object that provides change tracking for a <see cref="LdapUser"/> and allows to notify
    /// consumers that the change has been processed/committed. This object should only be used if you are deliberately
    /// marking a change as committed, otherwise you should use the version of this object 'without' the
    /// <see cref="LdapUserChangeTracker"/> suffix.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("T4 Template Generator", "1.0")]
    public class LdapUserChangeTracker {
        /// <summary>
        /// Set at construction and updated by Refresh when built from a getter.
        /// </summary>
        private global::Dratavo.MobiControl.Entities.LdapUser _oldValue;
        /// <summary>
        /// Null when built from an instance; then replacement of the user is never detected.
        /// </summary>
        private readonly global::System.Func<Dratavo.MobiControl.Entities.LdapUser> _getter;

        /// <summary>
        /// Initializes a new instance of the <see cref="LdapUserChangeTracker"/> class.
        /// </summary>
        /// <param name="ldapUser">
        /// The instance to track changes from.
        /// </param>
        /// <exception cref="System.ArgumentNullException">
        /// Thrown if <paramref name="ldapUser"/> is <c>null</c>.
        /// </exception>
        public LdapUserChangeTracker(global::Dratavo.MobiControl.Entities.LdapUser ldapUser) {
            if (ldapUser == null) {
                throw new global::System.ArgumentNullException("ldapUser");
            }

            _oldValue = ldapUser;
            // A null user yields a null timestamp instead of throwing.
            LastLdapUpdateTracker = new global::Dratavo.MobiControl.Entities.Providers.ChangeTracking.PrimitivePropertyTracker<global::System.Nullable<global::System.DateTime>>(() => _oldValue == null ? null : _oldValue.LastLdapUpdate);
            // Unlike the timestamp reader, this reads LdapGroups without a null check, so a null
            // user fails here or on the group tracker's first read.
            LdapGroupsTracker = new global::Dratavo.MobiControl.Entities.Providers.ChangeTracking.LdapGroupsChangeTracker(() => _oldValue.LdapGroups);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="LdapUserChangeTracker"/> class.
        /// </summary>
        /// <param name="getter">
        /// A function that returns a reference to the instance to track changes from.
        /// </param>
        /// <exception cref="System.ArgumentNullException">
        /// Thrown if <paramref name="getter"/> is <c>null</c>.
        /// </exception>
        public LdapUserChangeTracker(global::System.Func<global::Dratavo.MobiControl.Entities.LdapUser> getter) {
            if (getter == null) {
                throw new global::System.ArgumentNullException("getter");
            }

            _getter = getter;

            // May be null; both readers below guard against it.
            _oldValue = getter.Invoke();
            LastLdapUpdateTracker = new global::Dratavo.MobiControl.Entities.Providers.ChangeTracking.PrimitivePropertyTracker<global::System.Nullable<global::System.DateTime>>(() => _oldValue == null ? null : _oldValue.LastLdapUpdate);
            LdapGroupsTracker = new global::Dratavo.MobiControl.Entities.Providers.ChangeTracking.LdapGroupsChangeTracker(() => _oldValue == null ? null : _oldValue.LdapGroups);
        }

        /// <summary>
        /// Gets the tracker for the 'LastLdapUpdate' property.
        /// </summary>
        public global::Dratavo.MobiControl.Entities.Providers.ChangeTracking.PrimitivePropertyTracker<global::System.Nullable<global::System.DateTime>> LastLdapUpdateTracker {
            get;
            private set;
        }

        /// <summary>
        /// Gets the tracker for the 'LdapGroups' collection property.
        /// </summary>
        public global::Dratavo.MobiControl.Entities.Providers.ChangeTracking.LdapGroupsChangeTracker LdapGroupsTracker {
            get;
            private set;
        }

        /// <summary>
        /// Gets a <see cref="LdapUserChange"/> corresponding to the changes that have taken place since the last
        /// call to <see cref="Refresh"/>.
        /// </summary>
        /// <returns>
        /// A <see cref="LdapUserChange"/>.
        /// </returns>
        public global::Dratavo.MobiControl.Entities.Providers.ChangeTracking.LdapUserChange GetChange() {
            if (!HasChanges) {
                // Check HasChanges first; this returns whatever the cast gives for the shared
                // empty change.
                return global::Dratavo.MobiControl.Entities.Change<global::Dratavo.MobiControl.Entities.LdapUser>.Empty as global::Dratavo.MobiControl.Entities.Providers.ChangeTracking.LdapUserChange;
            }
            // Group changes are gathered from the nested collection tracker at call time.
            return new global::Dratavo.MobiControl.Entities.Providers.ChangeTracking.LdapUserChange(_oldValue, _getter == null ? _oldValue : _getter.Invoke(), LastLdapUpdateTracker.GetChange(), LdapGroupsTracker.GetChanges());
        }

        /// <summary>
        /// Gets a value that indicates if this object has tracked any changes.
        /// </summary>
        /// <returns>
        /// <c>true</c> if this object has tracked made changes, <c>false</c> otherwise.
        /// </returns>
        public bool HasChanges {
            // Any of reference replacement, timestamp change or group membership change counts.
            get { return (_getter != null && !object.ReferenceEquals(_oldValue, _getter.Invoke())) || LastLdapUpdateTracker.HasChanges || LdapGroupsTracker.HasChanges; }
        }

        /// <summary>
        /// Acknowledges changes and resets this object to track new changes.
        /// </summary>
        public void Refresh() {
            if (_getter != null) {
                _oldValue = _getter.Invoke();
            }
            LastLdapUpdateTracker.Refresh();
            // Both inner trackers must be refreshed, or the group changes would keep being
            // reported.
            LdapGroupsTracker.Refresh();
        }
    }
}
