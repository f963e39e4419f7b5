using System.CodeDom.Compiler;

using Dratavo.MobiControl.Entities;
using Dratavo.Utilities;

namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking
{
    [GeneratedCode("T4 Template Generator", "1.0")]
    public class UserAccessControlEntryChange : Change<UserAccessControlEntry>
    {
        #region construction
        /// <summary>
        /// Constructor to be used when changed
        /// </summary>
        public UserAccessControlEntryChange(UserAccessControlEntry userAccessControlEntryOldValue, UserAccessControlEntry userAccessControlEntryNewValue, Change<bool> canEditChange, Change<bool> canViewChange) :
            base(userAccessControlEntryOldValue, userAccessControlEntryNewValue, Entities.ChangeType.Changed)
        {
            CanEditChange = canEditChange;
            CanViewChange = canViewChange;
        }

        /// <summary>
        /// Constructor to be used when newly added
        /// </summary>
        private UserAccessControlEntryChange(UserAccessControlEntry userAccessControlEntryOldValue, UserAccessControlEntry userAccessControlEntryNewValue, ChangeType changeType) :
            base(userAccessControlEntryOldValue, userAccessControlEntryNewValue, changeType)
        {
                CanEditChange = Entities.Change<bool>.Empty;
                CanViewChange = Entities.Change<bool>.Empty;
        }
        #endregion

        #region creation helpers
        /// <summary>
        /// Create an change instance to be used when newly added
        /// </summary>
        public static UserAccessControlEntryChange CreateAsAdded(UserAccessControlEntry userAccessControlEntry)
        {
            return new UserAccessControlEntryChange(default(UserAccessControlEntry), userAccessControlEntry, Entities.ChangeType.Added);
        }

        /// <summary>
        /// Create an change instance to be used when deleted
        /// </summary>
        public static UserAccessControlEntryChange CreateAsRemoved(UserAccessControlEntry userAccessControlEntry)
        {
            return new UserAccessControlEntryChange(userAccessControlEntry, default(UserAccessControlEntry), Entities.ChangeType.Deleted);
        }
        #endregion

        #region properties
        /// <summary>
        /// The change to the CanEdit value
        /// </summary>
        public Change<bool> CanEditChange { get; private set; }

        /// <summary>
        /// The change to the CanView value
        /// </summary>
        public Change<bool> CanViewChange { get; private set; }

        #endregion
    }
}
