using System;
using System.CodeDom.Compiler;

using Dratavo.MobiControl.Entities;
using Dratavo.Utilities;

namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking
{
    [GeneratedCode("T4 Template Generator", "1.0")]
    public class CatalogueItemChangeTracker
    {
        private Dratavo.MobiControl.DeviceConfiguration.Model.CatalogueItem _oldValue;
        private readonly Func<Dratavo.MobiControl.DeviceConfiguration.Model.CatalogueItem> _getter;

	#region construction
        /// <summary>
        /// Construct a tracker instance using the original value
        /// </summary>
        public CatalogueItemChangeTracker(Dratavo.MobiControl.DeviceConfiguration.Model.CatalogueItem catalogueItem)
        {
            if (catalogueItem == null) 
				throw new ArgumentNullException("catalogueItem");
            
            _oldValue = catalogueItem;
            NameTracker = new PrimitivePropertyTracker<string>(()=> _oldValue == null ? null : _oldValue.Name);
            DescriptionTracker = new PrimitivePropertyTracker<string>(()=> _oldValue == null ? null : _oldValue.Description);
            AccessControlListTracker = new UserAccessControlEntrysChangeTracker(()=> _oldValue.AccessControlList);
        }
        
        /// <summary>
        /// Construct a tracker instance using a getter returning the current value
        /// </summary>
        public CatalogueItemChangeTracker(Func<Dratavo.MobiControl.DeviceConfiguration.Model.CatalogueItem> getter)
        {
            if (getter == null) 
				throw new ArgumentNullException("getter");
			
            _getter = getter;
            _oldValue = getter();
            NameTracker = new PrimitivePropertyTracker<string>(()=> _oldValue == null ? null : _oldValue.Name);
            DescriptionTracker = new PrimitivePropertyTracker<string>(()=> _oldValue == null ? null : _oldValue.Description);
            AccessControlListTracker = new UserAccessControlEntrysChangeTracker(()=> _oldValue == null ? null : _oldValue.AccessControlList);

        }
        #endregion

        #region trackers to primitive properties
        public PrimitivePropertyTracker<string> NameTracker { get; private set; }

        public PrimitivePropertyTracker<string> DescriptionTracker { get; private set; }

        #endregion
        #region trackers to nested values
        public UserAccessControlEntrysChangeTracker AccessControlListTracker { get; private set; }

        #endregion


        #region change
        /// <summary>
        /// Get the change reflecting the current state of this instance
        /// </summary>
        /// <returns>the change</returns>
        public CatalogueItemChange GetChange()
        {
            if (!HasChanges)
                return Change<Dratavo.MobiControl.DeviceConfiguration.Model.CatalogueItem>.Empty as CatalogueItemChange; 

            return new CatalogueItemChange(
            _oldValue, _getter == null ? _oldValue : _getter(), NameTracker.GetChange(), DescriptionTracker.GetChange(), AccessControlListTracker.GetChanges()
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
					 !ReferenceEquals(_oldValue, _getter())) ||NameTracker.HasChanges || DescriptionTracker.HasChanges || AccessControlListTracker.HasChanges ;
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
            NameTracker.Refresh();
            DescriptionTracker.Refresh();
            AccessControlListTracker.Refresh();
        }
        #endregion

    }
}
