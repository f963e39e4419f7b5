using System.CodeDom.Compiler;

using Dratavo.MobiControl.Entities;
using Dratavo.Utilities;

namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking
{
    [GeneratedCode("T4 Template Generator", "1.0")]
    public class CatalogueItemChange : Change<Dratavo.MobiControl.DeviceConfiguration.Model.CatalogueItem>
    {
        #region construction
        /// <summary>
        /// Constructor to be used when changed
        /// </summary>
        public CatalogueItemChange(Dratavo.MobiControl.DeviceConfiguration.Model.CatalogueItem catalogueItemOldValue, Dratavo.MobiControl.DeviceConfiguration.Model.CatalogueItem catalogueItemNewValue, Change<string> nameChange, Change<string> descriptionChange, UserAccessControlEntryChange[] accessControlListChanges) :
            base(catalogueItemOldValue, catalogueItemNewValue, Entities.ChangeType.Changed)
        {
            NameChange = nameChange;
            DescriptionChange = descriptionChange;
            AccessControlListChanges = accessControlListChanges;
        }

        /// <summary>
        /// Constructor to be used when newly added
        /// </summary>
        private CatalogueItemChange(Dratavo.MobiControl.DeviceConfiguration.Model.CatalogueItem catalogueItemOldValue, Dratavo.MobiControl.DeviceConfiguration.Model.CatalogueItem catalogueItemNewValue, ChangeType changeType) :
            base(catalogueItemOldValue, catalogueItemNewValue, changeType)
        {
                NameChange = Entities.Change<string>.Empty;
                DescriptionChange = Entities.Change<string>.Empty;
                AccessControlListChanges = new UserAccessControlEntryChange[]{};
        }
        #endregion

        #region creation helpers
        /// <summary>
        /// Create an change instance to be used when newly added
        /// </summary>
        public static CatalogueItemChange CreateAsAdded(Dratavo.MobiControl.DeviceConfiguration.Model.CatalogueItem catalogueItem)
        {
            return new CatalogueItemChange(null, catalogueItem, Entities.ChangeType.Added);
        }

        /// <summary>
        /// Create an change instance to be used when deleted
        /// </summary>
        public static CatalogueItemChange CreateAsRemoved(Dratavo.MobiControl.DeviceConfiguration.Model.CatalogueItem catalogueItem)
        {
            return new CatalogueItemChange(catalogueItem, null, Entities.ChangeType.Deleted);
        }
        #endregion

        #region properties
        /// <summary>
        /// The change to the Name value
        /// </summary>
        public Change<string> NameChange { get; private set; }

        /// <summary>
        /// The change to the Description value
        /// </summary>
        public Change<string> DescriptionChange { get; private set; }

        /// <summary>
        /// The change to the AccessControlList collection
        /// </summary>
        public UserAccessControlEntryChange[] AccessControlListChanges { get; private set; }

        #endregion
    }
}
