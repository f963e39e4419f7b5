/*
 * Tests identity maps from IdentityMapFactory and the change trackers behind them. A map reports
 * added, modified and removed items until CommitChanges, uses ids to refuse duplicates and to look
 * items up, and throws InternalLogicException when misused. Unsaved items keep id 0 until one is
 * assigned through IIdentityAssignable. Further tests check that trackers see items added to child
 * lists after an earlier look, and that Refresh accepts the current state as the baseline.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratavo.MobiControl.AndroidWork.Model;
using Dratavo.MobiControl.AndroidWork.Model.ProductRestrictions;
using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Entities.iOS;
using Dratavo.MobiControl.Entities.Providers.ChangeTracking;
using Dratavo.MobiControl.Exceptions;
using Dratavo.MobiControl.Microsoft.Azure.Model;
using Dratavo.MobiControl.Microsoft.BusinessStore.Model;
using Dratavo.MobiControl.Security.OAuth2.Model;
using Xunit;

namespace Dratavo.Tests.P009
{
    public class ChangeTrackingTests
    {
        /// <summary>
        /// Creates a tenant whose fields derive from the name. An id of 0 leaves it unsaved; any
        /// other id is assigned through IIdentityAssignable.
        /// </summary>
        private static AzureTenant Tenant(string name, int id)
        {
            var tenant = new AzureTenant(name, "id-" + name, name + ".example", "https://localhost/" + name);
            if (id != 0)
            {
                ((IIdentityAssignable)tenant).AssignId(id);
            }
            return tenant;
        }

        [Fact]
        public void IdentityMapReportsAddedModifiedAndRemovedUntilCommitted()
        {
            var map = IdentityMapFactory.CreateMap<AzureTenant>();
            AzureTenant kept = Tenant("kept", 1), edited = Tenant("edited", 2), dropped = Tenant("dropped", 3);
            AzureTenant first = Tenant("first", 0), second = Tenant("second", 0);
            foreach (var tenant in new[] { kept, edited, dropped, first, second })
            {
                map.Add(tenant);
            }

            // Update takes its values from a tenant built with another name. The change below
            // lists a name and endpoint change and no federated metadata id change.
            edited.Update(Tenant("renamed", 0));
            map.Remove(dropped);
            var changes = map.GetChanges();

            // Four changes: two additions for the unsaved tenants, one modification and one
            // removal. The untouched tenant adds nothing.
            Assert.Equal(4, changes.Length);
            var added = changes.Where(c => c.ChangeType == ChangeType.Added).Select(c => c.NewValue).ToArray();
            Assert.Equal(2, added.Length);
            Assert.Contains(first, added);
            Assert.Contains(second, added);
            var modified = Assert.IsType<AzureTenantChange>(Assert.Single(changes, c => c.ChangeType == ChangeType.Modified));
            Assert.Same(edited, modified.NewValue);
            Assert.Equal("edited", modified.NameChange.OldValue);
            Assert.Equal("renamed", modified.NameChange.NewValue);
            Assert.Equal("https://localhost/renamed", modified.MetadataEndpointAddressChange.NewValue);
            Assert.Null(modified.FederatedMetadataIdChange);
            Assert.Same(dropped, Assert.Single(changes, c => c.ChangeType == ChangeType.Removed).OldValue);

            // The data layer gives the new items their ids before the map is committed.
            ((IIdentityAssignable)first).AssignId(4);
            ((IIdentityAssignable)second).AssignId(5);
            // The new tenants get ids before the commit, so afterwards id 4 finds the first one
            // and the removed id 3 gives null.
            map.CommitChanges();

            Assert.Empty(map.GetChanges());
            Assert.Same(first, map.GetById(4));
            Assert.Null(map.GetById(3));
        }

        [Fact]
        public void IdentityMapRefusesDuplicatesUnknownAndDeletedItems()
        {
            var map = IdentityMapFactory.CreateMap<AzureTenant>();
            var saved = Tenant("saved", 1);
            var unsaved = Tenant("unsaved", 0);
            map.Add(saved);
            map.Add(unsaved);

            // Adding a second item with a saved id, adding the same unsaved object twice, and
            // removing an item that was never added all throw InternalLogicException. Id 0 is
            // refused as a lookup key.
            Assert.Throws<InternalLogicException>(() => map.Add(Tenant("other", 1)));
            Assert.Throws<InternalLogicException>(() => map.Add(unsaved));
            Assert.Throws<InternalLogicException>(() => map.Remove(Tenant("unknown", 9)));
            Assert.Throws<ArgumentOutOfRangeException>(() => map.GetById(0));

            // An unsaved item that is removed again leaves no change; a saved one is kept as deleted.
            map.Remove(unsaved);
            map.Remove(saved);
            Assert.Equal(ChangeType.Removed, Assert.Single(map.GetChanges()).ChangeType);
            // A removed saved item stays in the map until commit, so looking it up throws, whereas
            // after a commit the lookup gives null.
            Assert.Throws<InternalLogicException>(() => map.GetById(1));
        }

        [Fact]
        public void FactoryGivesAddRemoveOnlyMapsAndRefusesUnknownTypes()
        {
            // Adding a saved client reports nothing, while removing it reports one removal whose
            // old value is the client.
            var map = IdentityMapFactory.CreateMap<Client>();
            var client = new Client("app", ClientType.Confidential, "secret", "scope", false, null);
            ((IIdentityAssignable)client).AssignId(7);
            map.Add(client);
            Assert.Empty(map.GetChanges());
            map.Remove(client);
            var change = Assert.Single(map.GetChanges());
            Assert.Equal(ChangeType.Removed, change.ChangeType);
            Assert.Same(client, change.OldValue);

            // A type with no registered map throws InternalLogicException from the factory.
            Assert.Throws<InternalLogicException>(() => IdentityMapFactory.CreateMap<UnmappedEntity>());
        }

        /// <summary>
        /// A type the factory is expected to refuse; it implements only the identity interface.
        /// </summary>
        public sealed class UnmappedEntity : IIdentifiable
        {
            public int Id { get; set; }
        }

        [Fact]
        public void IdentityMapSeesPackagesAddedAfterAnEarlierLook()
        {
            var map = IdentityMapFactory.CreateMap<InventoryItem>();
            var item = new InventoryItem("family", new List<AppProductPackage>());
            ((IIdentityAssignable)item).AssignId(1);
            map.Add(item);
            Assert.Empty(map.GetChanges());

            var package = new AppProductPackage("app", "app_1.0", null, null, PackageFormatType.Appx, 0, 0, "1.0", 0, null, null, null, 0, PlatformTypes.None, ProcessorArchitectures.None, null, null);
            item.Packages.Add(package);

            // Adding to Packages after an earlier GetChanges gives one InventoryItemChange holding
            // one package change for that package.
            var change = Assert.IsType<InventoryItemChange>(Assert.Single(map.GetChanges()));
            Assert.Same(package, Assert.Single(change.PackagesChanges).NewValue);
        }

        [Theory]
        [InlineData("Boolean")]
        [InlineData("Integer")]
        [InlineData("Choice")]
        public void RestrictionTrackerReportsARetitleUntilRefreshed(string kind)
        {
            var restriction = Restriction(kind, "Old title");
            var product = AndroidProduct(restriction);
            // Picks the tracker class matching the kind. The cast on the middle branch gives the
            // conditional expression the common base type.
            var tracker = kind == "Boolean" ? new BooleanProductRestrictionChangeTracker((BooleanProductRestriction)restriction)
                : kind == "Integer" ? (ProductRestrictionChangeTracker)new IntegerProductRestrictionChangeTracker((IntegerProductRestriction)restriction)
                : new ChoiceProductRestrictionChangeTracker((ChoiceProductRestriction)restriction);

            // Updating the product changes the tracked restriction object itself, which the
            // tracker then reports as a title change.
            product.Update(AndroidProduct(Restriction(kind, "New title")));

            Assert.Equal("New title", tracker.GetChange().TitleChange.NewValue);
            tracker.Refresh();
            Assert.False(tracker.HasChanges);
        }

        [Fact]
        public void SessionTrackerAcceptsAReplacedDeviceUserOnRefresh()
        {
            var session = new EnrollmentSessionState(Guid.NewGuid(), "device", new DeviceUser(), null);
            var tracker = new AppleEnrollmentSessionStateChangeTracker(session);
            // Replacing the device user counts as a change, and Refresh makes the new user the
            // baseline.
            session.AssociateWithDeviceUser(new DeviceUser());
            Assert.True(tracker.HasChanges);

            tracker.Refresh();
            Assert.False(tracker.HasChanges);
        }

        /// <summary>
        /// Builds a restriction of the named kind with a fixed key and the given title. Any kind
        /// other than Boolean or Integer gives a choice restriction.
        /// </summary>
        private static ProductRestriction Restriction(string kind, string title)
        {
            switch (kind)
            {
                case "Boolean":
                    return new BooleanProductRestriction("key", title, null, true);
                case "Integer":
                    return new IntegerProductRestriction("key", title, null, 1);
                default:
                    return new ChoiceProductRestriction("key", title, null, "a", new List<string> { "A" }, new List<string> { "a" });
            }
        }

        /// <summary>
        /// Wraps a restriction in a product whose other fields are fixed, so two products differ
        /// only in their restriction.
        /// </summary>
        private static Product AndroidProduct(ProductRestriction restriction)
        {
            var uri = new Uri("https://localhost/app");
            return new Product("app", "App", null, uri, uri, new List<ProductRestriction> { restriction });
        }
    }
}
