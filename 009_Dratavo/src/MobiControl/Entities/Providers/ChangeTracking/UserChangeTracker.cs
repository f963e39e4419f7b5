using Dratavo.MobiControl.AndroidWork.Model;
using System;

namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("T4 Template Generator", "1.0")]
    public  class UserChangeTracker 
    {
        #region Instance Variables

        private User _oldValue;
        private readonly Func<User> _getter;

        #endregion Instance Variables

        #region Constructors

        public UserChangeTracker(User user)
        {
			if (user == null)
            {
                throw new ArgumentNullException("user");
            }

			_oldValue = user;
			
			
            LdapUserIdTracker = new PrimitivePropertyTracker<Nullable<Int32>>(()=>_oldValue == null ? default(Nullable<Int32>) :_oldValue.LdapUserId);

            AndroidUserIdTracker = new PrimitivePropertyTracker<String>(()=>_oldValue == null ? null :_oldValue.AndroidUserId);

            UserProductCollectionsTracker = new UserProductCollectionsChangeTracker(()=>_oldValue.UserProductCollections);

            DevicesTracker = new DevicesChangeTracker(()=>_oldValue.Devices);
        }
		
		
        public UserChangeTracker(Func<User> getter)
        {
            if (getter == null)
            {
                throw new ArgumentNullException("getter");
            }

            _getter = getter;
			_oldValue = getter();
			
			
           LdapUserIdTracker = new PrimitivePropertyTracker<Nullable<Int32>>(()=>_oldValue == null ? default(Nullable<Int32>) :_oldValue.LdapUserId);

           AndroidUserIdTracker = new PrimitivePropertyTracker<String>(()=>_oldValue == null ? null :_oldValue.AndroidUserId);

           UserProductCollectionsTracker = new UserProductCollectionsChangeTracker(()=>_oldValue == null ? null : _oldValue.UserProductCollections);

           DevicesTracker = new DevicesChangeTracker(()=>_oldValue == null ? null : _oldValue.Devices);
        }
		
        #endregion Constructors

        #region Properties

        public PrimitivePropertyTracker<Nullable<Int32>> LdapUserIdTracker { get; private set; }

        public PrimitivePropertyTracker<String> AndroidUserIdTracker { get; private set; }

        public UserProductCollectionsChangeTracker UserProductCollectionsTracker { get; private set; }

        public DevicesChangeTracker DevicesTracker { get; private set; }

        #endregion Properties

        #region Public Methods

        public UserChange GetChange()
        {
            if (!HasChanges)
            {
                return Change<User>.Empty as UserChange;
            }
			
            return new UserChange(
                _oldValue,
                _getter == null ? _oldValue : _getter(),
                LdapUserIdTracker.GetChange(),
                AndroidUserIdTracker.GetChange(),
                UserProductCollectionsTracker.GetChanges(),
                DevicesTracker.GetChanges());
        }

        public Boolean HasChanges
        {
            get
            {
                if (_getter != null && !Object.ReferenceEquals(_oldValue, _getter()))
                {
                    return true;
                }
				
				if (
				LdapUserIdTracker.HasChanges || 
				AndroidUserIdTracker.HasChanges || 
				UserProductCollectionsTracker.HasChanges ||
				DevicesTracker.HasChanges)
                {
                    return true;
                }

                return false;
            }
        }

        public void Refresh()
        {
            if (_getter != null)
            {
                _oldValue = _getter();
            }

            LdapUserIdTracker.Refresh();
            AndroidUserIdTracker.Refresh();
            UserProductCollectionsTracker.Refresh();
            DevicesTracker.Refresh();
        }

        #endregion Public Methods
    }
}
