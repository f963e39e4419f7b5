using Dratavo.MobiControl.AndroidWork.Model;
using System;

namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("T4 Template Generator", "1.0")]
    public class UserChange : Change<User>
    {
       #region Constructors

        public UserChange(
            User userOldValue,
            User userNewValue,
            Change<Nullable<Int32>> ldapUserIdChange,
            Change<String> androidUserIdChange,
            UserProductCollectionChange[] userProductCollectionsChanges,
            DeviceChange[] devicesChanges)
            : base(userOldValue, userNewValue, ChangeType.Modified)
        {
            
            LdapUserIdChange = ldapUserIdChange;
            AndroidUserIdChange = androidUserIdChange;
            UserProductCollectionsChanges = userProductCollectionsChanges;
            DevicesChanges = devicesChanges;
        }

        private UserChange(User userOldValue, User userNewValue, ChangeType changeType)
            : base(userOldValue, userNewValue, changeType)
        {
            LdapUserIdChange = Change<Nullable<Int32>>.Empty;
            AndroidUserIdChange = Change<String>.Empty;
            UserProductCollectionsChanges = new UserProductCollectionChange[0];
            DevicesChanges = new DeviceChange[0];
            
        }

        public static UserChange CreateAsAdded(User user)
        {
            return new UserChange(null, user, ChangeType.Added);
        }

        public static UserChange CreateAsRemoved(User user)
        {
            return new UserChange(user, null, ChangeType.Removed);
        }

        #endregion Constructors
        
        #region Properties

        public Change<Nullable<Int32>> LdapUserIdChange { get; private set; }
        public Change<String> AndroidUserIdChange { get; private set; }
        public UserProductCollectionChange[] UserProductCollectionsChanges{ get; private set; }
        public DeviceChange[] DevicesChanges{ get; private set; }
        #endregion Properties
    }
}
