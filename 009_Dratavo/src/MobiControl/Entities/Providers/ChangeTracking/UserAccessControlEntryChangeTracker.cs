using System;
using System.CodeDom.Compiler;

using Dratavo.MobiControl.Entities;
using Dratavo.Utilities;

namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking
{
    [GeneratedCode("T4 Template Generator", "1.0")]
    public class UserAccessControlEntryChangeTracker
    {
        private UserAccessControlEntry _oldValue;
        private readonly Func<UserAccessControlEntry> _getter;

        #region construction
        /// <summary>
        /// Construct a tracker instance using the original value
        /// </summary>
        public UserAccessControlEntryChangeTracker(UserAccessControlEntry userAccessControlEntry)
        {
            _oldValue = userAccessControlEntry;
            CanEditTracker = new PrimitivePropertyTracker<bool>(()=> _oldValue.CanEdit);
            CanViewTracker = new PrimitivePropertyTracker<bool>(()=> _oldValue.CanView);
        }
        
        /// <summary>
        /// Construct a tracker instance using a getter returning the current value
        /// </summary>
        public UserAccessControlEntryChangeTracker(Func<UserAccessControlEntry> getter)
        {
            if (getter == null) 
				throw new ArgumentNullException("getter");
			
            _getter = getter;
            _oldValue = getter();
            CanEditTracker = new PrimitivePropertyTracker<bool>(()=> _oldValue != null ? _oldValue.CanEdit : default(bool));
            CanViewTracker = new PrimitivePropertyTracker<bool>(()=> _oldValue != null ? _oldValue.CanView : default(bool));

        }
        #endregion

        #region trackers to primitive properties
        public PrimitivePropertyTracker<bool> CanEditTracker { get; private set; }

        public PrimitivePropertyTracker<bool> CanViewTracker { get; private set; }

        #endregion

        #region change
        /// <summary>
        /// Get the change reflecting the current state of this instance
        /// </summary>
        /// <returns>the change</returns>
        public UserAccessControlEntryChange GetChange()
        {
            if (!HasChanges)
                return Change<UserAccessControlEntry>.Empty as UserAccessControlEntryChange; 

            return new UserAccessControlEntryChange(
            _oldValue, _getter == null ? _oldValue : _getter(), CanEditTracker.GetChange(), CanViewTracker.GetChange()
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
					 !ReferenceEquals(_oldValue, _getter())) ||CanEditTracker.HasChanges || CanViewTracker.HasChanges ;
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
            CanEditTracker.Refresh();
            CanViewTracker.Refresh();
        }
        #endregion

    }
}
