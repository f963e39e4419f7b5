namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking
{
	using System;
	using System.CodeDom.Compiler;
	using Dratavo.MobiControl.Entities;


	[GeneratedCode("T4 Template Generator", "1.0")]
	public class InventoryItemChange : Change<Dratavo.MobiControl.Microsoft.BusinessStore.Model.InventoryItem>
	{
		public InventoryItemChange(Dratavo.MobiControl.Microsoft.BusinessStore.Model.InventoryItem inventoryItemOldValue, Dratavo.MobiControl.Microsoft.BusinessStore.Model.InventoryItem inventoryItemNewValue, Change<string> packageFamilyNameChange, ProductKeyChange productKeyChange, LicenseInfoChange licenseInfoChange, Change<DateTime?> lastModifiedChange, Change<string> publisherIdChange, AlternateIdentifierChange[] alternateIdsChanges, Change<string>[] supportedLanguagesChanges, Change<string> packageSetIdChange, AppProductPackageChange[] packagesChanges)
			: base(inventoryItemOldValue, inventoryItemNewValue, ChangeType.Modified)
		{
			this.PackageFamilyNameChange = packageFamilyNameChange;
			this.ProductKeyChange = productKeyChange;
			this.LicenseInfoChange = licenseInfoChange;
			this.LastModifiedChange = lastModifiedChange;
			this.PublisherIdChange = publisherIdChange;
			this.AlternateIdsChanges = alternateIdsChanges;
			this.SupportedLanguagesChanges = supportedLanguagesChanges;
			this.PackageSetIdChange = packageSetIdChange;
			this.PackagesChanges = packagesChanges;
		}

		private InventoryItemChange(Dratavo.MobiControl.Microsoft.BusinessStore.Model.InventoryItem inventoryItemOldValue, Dratavo.MobiControl.Microsoft.BusinessStore.Model.InventoryItem inventoryItemNewValue, ChangeType changeType)
			: base(inventoryItemOldValue, inventoryItemNewValue, changeType)
		{
			PackageFamilyNameChange = Change<string>.Empty;
			this.ProductKeyChange = Change<Dratavo.MobiControl.Microsoft.BusinessStore.Model.ProductKey>.Empty as ProductKeyChange;
			this.LicenseInfoChange = Change<Dratavo.MobiControl.Microsoft.BusinessStore.Model.LicenseInfo>.Empty as LicenseInfoChange;
			LastModifiedChange = Change<Nullable<DateTime>>.Empty;
			PublisherIdChange = Change<string>.Empty;
			AlternateIdsChanges = new AlternateIdentifierChange[0];
			SupportedLanguagesChanges = new Change<string>[0];
			PackageSetIdChange = Change<string>.Empty;
			PackagesChanges = new AppProductPackageChange[0];
		}

		public Change<string> PackageFamilyNameChange { get; private set; }		public ProductKeyChange ProductKeyChange { get; private set; }		public LicenseInfoChange LicenseInfoChange { get; private set; }		public Change<DateTime?> LastModifiedChange { get; private set; }		public Change<string> PublisherIdChange { get; private set; }		public AlternateIdentifierChange[] AlternateIdsChanges { get; private set; }		public Change<string>[] SupportedLanguagesChanges { get; private set; }		public Change<string> PackageSetIdChange { get; private set; }		public AppProductPackageChange[] PackagesChanges { get; private set; }
		public static InventoryItemChange CreateAsAdded(Dratavo.MobiControl.Microsoft.BusinessStore.Model.InventoryItem inventoryItem)
		{
			return new InventoryItemChange(null, inventoryItem, ChangeType.Added);
		}

		public static InventoryItemChange CreateAsRemoved(Dratavo.MobiControl.Microsoft.BusinessStore.Model.InventoryItem inventoryItem)
		{
			return new InventoryItemChange(inventoryItem, null, ChangeType.Removed);
		}
	}
}
