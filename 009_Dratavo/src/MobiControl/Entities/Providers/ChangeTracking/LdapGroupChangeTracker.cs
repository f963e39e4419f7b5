using System;
using System.CodeDom.Compiler;

using Dratavo.MobiControl.Entities;
using Dratavo.Utilities;

namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking
{
    [GeneratedCode("T4 Template Generator", "1.0")]
    public class LdapGroupChangeTracker
    {
        private LdapGroup _oldValue;
        private readonly Func<LdapGroup> _getter;

	#region construction
        /// <summary>
        /// Construct a tracker instance using the original value
        /// </summary>
        public LdapGroupChangeTracker(LdapGroup ldapGroup)
        {
            if (ldapGroup == null) 
				throw new ArgumentNullException("ldapGroup");
            
            _oldValue = ldapGroup;
            LdapUsersTracker = new LdapUsersChangeTracker(()=> _oldValue.LdapUsers);
        }
        
        /// <summary>
        /// Construct a tracker instance using a getter returning the current value
        /// </summary>
        public LdapGroupChangeTracker(Func<LdapGroup> getter)
        {
            if (getter == null) 
				throw new ArgumentNullException("getter");
			
            _getter = getter;
            _oldValue = getter();
            LdapUsersTracker = new LdapUsersChangeTracker(() => _oldValue.LdapUsers);

        }
        #endregion

        #region trackers to nested values
        public LdapUsersChangeTracker LdapUsersTracker { get; private set; }

        #endregion


        #region change
        /// <summary>
        /// Get the change reflecting the current state of this instance
        /// </summary>
        /// <returns>the change</returns>
        public LdapGroupChange GetChange()
        {
            if (!HasChanges)
                return Change<LdapGroup>.Empty as LdapGroupChange; 

            return new LdapGroupChange(
            _oldValue, _getter == null ? _oldValue : _getter(), LdapUsersTracker.GetChanges()
                        );
         }
        #endregion

        #region has changes
        /// <summary>
        /// Get if this gets the current, temporarily stored value and compares
        /// it value by value with the original value, using property by property 
        /// comparision for primitive properties and property.HasChanges for 
        /// navigation properties.
        /// </summary>
        /// <returns>whether or not this instance contains changes</returns>
        public bool HasChanges { get {
             return
                
				 (_getter != null && 
					 !ReferenceEquals(_oldValue, _getter())) ||LdapUsersTracker.HasChanges ;
			}
        }
        #endregion

        #region refresh
        /// <summary>
        /// Update this instance's original value with the changes
        /// </summary>
        public void Refresh()
        {
            if (_getter != null)
                _oldValue = _getter();
            LdapUsersTracker.Refresh();
        }
        #endregion

    }
}
