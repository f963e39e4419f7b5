/*
 * Builds an IdentityMap<T> from the compile-time type argument T by choosing the four delegates
 * the map is constructed with. Each supported branch passes, in this order: a function that wraps
 * an entity in a change tracker, a function that reads a Change<T> back out of that tracker, and
 * two functions that describe the entity as added or as removed. Most branches hand all four steps
 * to a matching *ChangeTracker class and to the static CreateAsAdded and CreateAsRemoved methods
 * of a matching *Change class. SecurityPermission, CryptoKey and Client get bare object trackers
 * instead. Any other type ends in an InternalLogicException.
 */
using System;
using System.Globalization;
using Dratavo.MobiControl.AndroidWork.Model;
using Dratavo.MobiControl.Apple.DeviceEnrollmentProgram.Model;
using Dratavo.MobiControl.Apple.VolumePurchaseProgram.Model;
using Dratavo.MobiControl.DeviceConfiguration.Model;
using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Exceptions;
using Dratavo.MobiControl.Microsoft.Azure.Model;
using Dratavo.MobiControl.Microsoft.BusinessStore.Model;
using Dratavo.MobiControl.Microsoft.HealthAttestation.Model;
using Dratavo.MobiControl.PackageManagement.Model;
using Dratavo.MobiControl.Security;
using Dratavo.MobiControl.Security.Model;
using Dratavo.MobiControl.Security.OAuth2.Model;

namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking
{
    /// <summary>
    /// This factory can creates instance of identity maps for a give type.
    /// </summary>
    public static class IdentityMapFactory
    {
        /// <summary>
        /// Creates an identity map instance for the given type.
        /// </summary>
        /// <typeparam name="T">Could be only model objects</typeparam>
        /// <returns>Identity map instance associated with the model object</returns>
        public static IIdentityMap<T> CreateMap<T>()
            where T : class, IIdentifiable
        {
            // Each branch tests T by exact type equality, so a subclass of Product or of any other
            // listed type matches no branch and reaches the exception at the end. The checks run
            // one after another on every call, since nothing here is cached, and the first match
            // returns.
            if (typeof(T) == typeof(Product))
            {
                // The constructor arguments are positional: tracker factory, change extractor,
                // added-change builder, then removed-change builder. Swapping the last two would
                // report additions as removals. Inside this branch T is Product, so product as
                // Product yields the same object, or null when the entity passed in is null.
                return new IdentityMap<T>(
                    product => new ProductChangeTracker(product as Product),
                    tracker =>
                    {
                        // The tracker arrives typed only as object, so it is cast back to the
                        // tracker class that the first delegate of this branch creates.
                        var typedTracker = tracker as ProductChangeTracker;
                        // The as cast gives null both for a null tracker and for a tracker of
                        // another class. Either case is reported as ArgumentNullException naming
                        // tracker, not as InvalidCastException.
                        if (typedTracker == null)
                        {
                            throw new ArgumentNullException("tracker");
                        }

                        // If GetChange returns something that is not a Change<T>, the as cast
                        // turns it into null instead of throwing, so a caller of the extractor can
                        // receive null.
                        return typedTracker.GetChange() as Change<T>;
                    },
                    product => ProductChange.CreateAsAdded(product as Product) as Change<T>,
                    product => ProductChange.CreateAsRemoved(product as Product) as Change<T>);
            }

            // Same shape as the Product branch. The lambda parameters keep the name product even
            // though they receive an Enterprise here.
            if (typeof(T) == typeof(Enterprise))
            {
                return new IdentityMap<T>(
                    product => new EnterpriseChangeTracker(product as Enterprise),
                    tracker =>
                    {
                        var typedTracker = tracker as EnterpriseChangeTracker;
                        if (typedTracker == null)
                        {
                            // An EnterpriseChangeTracker is the only tracker accepted; for
                            // example, a ProductChangeTracker created for a different map also
                            // lands here, because the cast yields null.
                            throw new ArgumentNullException("tracker");
                        }

                        return typedTracker.GetChange() as Change<T>;
                    },
                    product => EnterpriseChange.CreateAsAdded(product as Enterprise) as Change<T>,
                    product => EnterpriseChange.CreateAsRemoved(product as Enterprise) as Change<T>);
            }

            // User entities get a UserChangeTracker, and their additions and removals are built by
            // UserChange.
            if (typeof(T) == typeof(User))
            {
                return new IdentityMap<T>(
                    product => new UserChangeTracker(product as User),
                    tracker =>
                    {
                        var typedTracker = tracker as UserChangeTracker;
                        if (typedTracker == null)
                        {
                            throw new ArgumentNullException("tracker");
                        }

                        return typedTracker.GetChange() as Change<T>;
                    },
                    product => UserChange.CreateAsAdded(product as User) as Change<T>,
                    product => UserChange.CreateAsRemoved(product as User) as Change<T>);
            }

            // EnrollmentProfile follows the same four-delegate pattern. Its lambdas use p for the
            // entity, which is still typed as T and cast to EnrollmentProfile inside each
            // delegate.
            if (typeof(T) == typeof(EnrollmentProfile))
            {
                return new IdentityMap<T>(
                    p => new EnrollmentProfileChangeTracker(p as EnrollmentProfile),
                    tracker =>
                    {
                        var typedTracker = tracker as EnrollmentProfileChangeTracker;
                        if (typedTracker == null)
                        {
                            throw new ArgumentNullException("tracker");
                        }

                        return typedTracker.GetChange() as Change<T>;
                    },
                    p => EnrollmentProfileChange.CreateAsAdded(p as EnrollmentProfile) as Change<T>,
                    p => EnrollmentProfileChange.CreateAsRemoved(p as EnrollmentProfile) as Change<T>);
            }

            if (typeof(T) == typeof(EnrollmentDevice))
            {
                // The tracker factory names its parameter d while the two builders name theirs p.
                // All three receive the same T-typed entity.
                return new IdentityMap<T>(
                    d => new EnrollmentDeviceChangeTracker(d as EnrollmentDevice),
                    tracker =>
                    {
                        var typedTracker = tracker as EnrollmentDeviceChangeTracker;
                        if (typedTracker == null)
                        {
                            throw new ArgumentNullException("tracker");
                        }

                        return typedTracker.GetChange() as Change<T>;
                    },
                    p => EnrollmentDeviceChange.CreateAsAdded(p as EnrollmentDevice) as Change<T>,
                    p => EnrollmentDeviceChange.CreateAsRemoved(p as EnrollmentDevice) as Change<T>);
            }

            // Package entities are tracked by PackageChangeTracker. A null package reaches the
            // tracker constructor and both builders as null, because the as cast passes null
            // through.
            if (typeof(T) == typeof(Package))
            {
                return new IdentityMap<T>(
                    package => new PackageChangeTracker(package as Package),
                    tracker =>
                    {
                        var typedTracker = tracker as PackageChangeTracker;
                        if (typedTracker == null)
                        {
                            throw new ArgumentNullException("tracker");
                        }

                        return typedTracker.GetChange() as Change<T>;
                    },
                    p => PackageChange.CreateAsAdded(p as Package) as Change<T>,
                    p => PackageChange.CreateAsRemoved(p as Package) as Change<T>);
            }

            // VppAccount, VppUser, VppLicense and AppleProduct each get their own branch with
            // their own tracker and Change classes. Nothing is shared between them, so each map's
            // extractor rejects the others' trackers.
            if (typeof(T) == typeof(VppAccount))
            {
                return new IdentityMap<T>(
                    d => new VppAccountChangeTracker(d as VppAccount),
                    tracker =>
                    {
                        var typedTracker = tracker as VppAccountChangeTracker;
                        if (typedTracker == null)
                        {
                            throw new ArgumentNullException("tracker");
                        }

                        return typedTracker.GetChange() as Change<T>;
                    },
                    p => VppAccountChange.CreateAsAdded(p as VppAccount) as Change<T>,
                    p => VppAccountChange.CreateAsRemoved(p as VppAccount) as Change<T>);
            }

            // VppUser is compared separately from VppAccount. With exact type equality, neither
            // branch can catch the other's type even if one derives from the other.
            if (typeof(T) == typeof(VppUser))
            {
                return new IdentityMap<T>(
                    d => new VppUserChangeTracker(d as VppUser),
                    tracker =>
                    {
                        var typedTracker = tracker as VppUserChangeTracker;
                        if (typedTracker == null)
                        {
                            throw new ArgumentNullException("tracker");
                        }

                        return typedTracker.GetChange() as Change<T>;
                    },
                    p => VppUserChange.CreateAsAdded(p as VppUser) as Change<T>,
                    p => VppUserChange.CreateAsRemoved(p as VppUser) as Change<T>);
            }

            // VppLicense uses VppLicenseChangeTracker and VppLicenseChange in the same arrangement
            // as the branches above.
            if (typeof(T) == typeof(VppLicense))
            {
                return new IdentityMap<T>(
                    d => new VppLicenseChangeTracker(d as VppLicense),
                    tracker =>
                    {
                        var typedTracker = tracker as VppLicenseChangeTracker;
                        if (typedTracker == null)
                        {
                            throw new ArgumentNullException("tracker");
                        }

                        return typedTracker.GetChange() as Change<T>;
                    },
                    p => VppLicenseChange.CreateAsAdded(p as VppLicense) as Change<T>,
                    p => VppLicenseChange.CreateAsRemoved(p as VppLicense) as Change<T>);
            }

            // AppleProduct is a separate type from Product, which is checked first. Exact
            // comparison keeps the two branches apart whatever the relation between the classes.
            if (typeof(T) == typeof(AppleProduct))
            {
                return new IdentityMap<T>(
                    d => new AppleProductChangeTracker(d as AppleProduct),
                    tracker =>
                    {
                        var typedTracker = tracker as AppleProductChangeTracker;
                        if (typedTracker == null)
                        {
                            throw new ArgumentNullException("tracker");
                        }

                        return typedTracker.GetChange() as Change<T>;
                    },
                    p => AppleProductChange.CreateAsAdded(p as AppleProduct) as Change<T>,
                    p => AppleProductChange.CreateAsRemoved(p as AppleProduct) as Change<T>);
            }

            // SecurityPrincipalWrapper uses its own tracker and change classes, unlike
            // SecurityPermission below, which gets no type-specific classes.
            if (typeof(T) == typeof(SecurityPrincipalWrapper))
            {
                return new IdentityMap<T>(
                    d => new SecurityPrincipalWrapperChangeTracker(d as SecurityPrincipalWrapper),
                    tracker =>
                    {
                        var typedTracker = tracker as SecurityPrincipalWrapperChangeTracker;
                        if (typedTracker == null)
                        {
                            // Passing a tracker made by another branch, for example a
                            // ProfileWrapperChangeTracker, ends here because the cast yields null.
                            throw new ArgumentNullException("tracker");
                        }

                        return typedTracker.GetChange() as Change<T>;
                    },
                    p => SecurityPrincipalWrapperChange.CreateAsAdded(p as SecurityPrincipalWrapper) as Change<T>,
                    p => SecurityPrincipalWrapperChange.CreateAsRemoved(p as SecurityPrincipalWrapper) as Change<T>);
            }

            // For SecurityPermission the tracker is a new bare object that holds nothing from the
            // entity, and the extractor ignores it and returns null. Both builders also return
            // null, so none of this map's delegates ever yields a Change<T> for this type.
            if (typeof(T) == typeof(SecurityPermission))
            {
                return new IdentityMap<T>(
                    d => new object(),
                    tracker => null,
                    p => null, 
                    p => null);
            }

            // ProfileWrapper goes back to the regular pattern, with ProfileWrapperChangeTracker
            // and ProfileWrapperChange.
            if (typeof(T) == typeof(ProfileWrapper))
            {
                return new IdentityMap<T>(
                    d => new ProfileWrapperChangeTracker(d as ProfileWrapper),
                    tracker =>
                    {
                        var typedTracker = tracker as ProfileWrapperChangeTracker;
                        if (typedTracker == null)
                        {
                            throw new ArgumentNullException("tracker");
                        }

                        return typedTracker.GetChange() as Change<T>;
                    },
                    p => ProfileWrapperChange.CreateAsAdded(p as ProfileWrapper) as Change<T>,
                    p => ProfileWrapperChange.CreateAsRemoved(p as ProfileWrapper) as Change<T>);
            }

            // HealthAttestationReport and HealthReportProperty are matched by separate branches,
            // each with its own tracker and change classes.
            if (typeof(T) == typeof(HealthAttestationReport))
            {
                return new IdentityMap<T>(
                    p => new HealthAttestationReportChangeTracker(p as HealthAttestationReport),
                    tracker =>
                    {
                        var typedTracker = tracker as HealthAttestationReportChangeTracker;
                        if (typedTracker == null)
                        {
                            throw new ArgumentNullException("tracker");
                        }

                        return typedTracker.GetChange() as Change<T>;
                    },
                    p => HealthAttestationReportChange.CreateAsAdded(p as HealthAttestationReport) as Change<T>,
                    p => HealthAttestationReportChange.CreateAsRemoved(p as HealthAttestationReport) as Change<T>);
            }

            // HealthReportProperty entities are wrapped in HealthReportPropertyChangeTracker.
            // Added and removed changes come from HealthReportPropertyChange.
            if (typeof(T) == typeof(HealthReportProperty))
            {
                return new IdentityMap<T>(
                    p => new HealthReportPropertyChangeTracker(p as HealthReportProperty),
                    tracker =>
                    {
                        var typedTracker = tracker as HealthReportPropertyChangeTracker;
                        if (typedTracker == null)
                        {
                            throw new ArgumentNullException("tracker");
                        }

                        return typedTracker.GetChange() as Change<T>;
                    },
                    p => HealthReportPropertyChange.CreateAsAdded(p as HealthReportProperty) as Change<T>,
                    p => HealthReportPropertyChange.CreateAsRemoved(p as HealthReportProperty) as Change<T>);
            }

            // LicenseInfo and ProductKey follow the regular pattern, with tracker and change
            // classes named after the entity type.
            if (typeof(T) == typeof(LicenseInfo))
            {
                return new IdentityMap<T>(
                    p => new LicenseInfoChangeTracker(p as LicenseInfo),
                    tracker =>
                    {
                        var typedTracker = tracker as LicenseInfoChangeTracker;
                        if (typedTracker == null)
                        {
                            throw new ArgumentNullException("tracker");
                        }

                        return typedTracker.GetChange() as Change<T>;
                    },
                    p => LicenseInfoChange.CreateAsAdded(p as LicenseInfo) as Change<T>,
                    p => LicenseInfoChange.CreateAsRemoved(p as LicenseInfo) as Change<T>);
            }

            // A ProductKey passed to the tracker factory is cast with as ProductKey, which cannot
            // fail for a non-null value because T is ProductKey in this branch.
            if (typeof(T) == typeof(ProductKey))
            {
                return new IdentityMap<T>(
                    p => new ProductKeyChangeTracker(p as ProductKey),
                    tracker =>
                    {
                        var typedTracker = tracker as ProductKeyChangeTracker;
                        if (typedTracker == null)
                        {
                            throw new ArgumentNullException("tracker");
                        }

                        return typedTracker.GetChange() as Change<T>;
                    },
                    p => ProductKeyChange.CreateAsAdded(p as ProductKey) as Change<T>,
                    p => ProductKeyChange.CreateAsRemoved(p as ProductKey) as Change<T>);
            }

            // AppProductPackage has its own branch, separate from Package, because matching is by
            // exact type.
            if (typeof(T) == typeof(AppProductPackage))
            {
                return new IdentityMap<T>(
                    p => new AppProductPackageChangeTracker(p as AppProductPackage),
                    tracker =>
                    {
                        var typedTracker = tracker as AppProductPackageChangeTracker;
                        if (typedTracker == null)
                        {
                            throw new ArgumentNullException("tracker");
                        }

                        return typedTracker.GetChange() as Change<T>;
                    },
                    p => AppProductPackageChange.CreateAsAdded(p as AppProductPackage) as Change<T>,
                    p => AppProductPackageChange.CreateAsRemoved(p as AppProductPackage) as Change<T>);
            }

            // InventoryItem entities are tracked by InventoryItemChangeTracker, and the extractor
            // accepts only that class.
            if (typeof(T) == typeof(InventoryItem))
            {
                return new IdentityMap<T>(
                    p => new InventoryItemChangeTracker(p as InventoryItem),
                    tracker =>
                    {
                        var typedTracker = tracker as InventoryItemChangeTracker;
                        if (typedTracker == null)
                        {
                            throw new ArgumentNullException("tracker");
                        }

                        return typedTracker.GetChange() as Change<T>;
                    },
                    p => InventoryItemChange.CreateAsAdded(p as InventoryItem) as Change<T>,
                    p => InventoryItemChange.CreateAsRemoved(p as InventoryItem) as Change<T>);
            }

            // AzureTenant and AzureApplication each get a dedicated branch with matching tracker
            // and change classes.
            if (typeof(T) == typeof(AzureTenant))
            {
                return new IdentityMap<T>(
                    p => new AzureTenantChangeTracker(p as AzureTenant),
                    tracker =>
                    {
                        var typedTracker = tracker as AzureTenantChangeTracker;
                        if (typedTracker == null)
                        {
                            throw new ArgumentNullException("tracker");
                        }

                        return typedTracker.GetChange() as Change<T>;
                    },
                    p => AzureTenantChange.CreateAsAdded(p as AzureTenant) as Change<T>,
                    p => AzureTenantChange.CreateAsRemoved(p as AzureTenant) as Change<T>);
            }

            // AzureApplication uses AzureApplicationChangeTracker. Its extractor returns null when
            // GetChange yields a value that is not a Change<T>.
            if (typeof(T) == typeof(AzureApplication))
            {
                return new IdentityMap<T>(
                    p => new AzureApplicationChangeTracker(p as AzureApplication),
                    tracker =>
                    {
                        var typedTracker = tracker as AzureApplicationChangeTracker;
                        if (typedTracker == null)
                        {
                            throw new ArgumentNullException("tracker");
                        }

                        return typedTracker.GetChange() as Change<T>;
                    },
                    p => AzureApplicationChange.CreateAsAdded(p as AzureApplication) as Change<T>,
                    p => AzureApplicationChange.CreateAsRemoved(p as AzureApplication) as Change<T>);
            }

            // FederationMetadata follows the same regular pattern as the branches above.
            if (typeof(T) == typeof(FederationMetadata))
            {
                return new IdentityMap<T>(
                    p => new FederationMetadataChangeTracker(p as FederationMetadata),
                    tracker =>
                    {
                        var typedTracker = tracker as FederationMetadataChangeTracker;
                        if (typedTracker == null)
                        {
                            throw new ArgumentNullException("tracker");
                        }

                        return typedTracker.GetChange() as Change<T>;
                    },
                    p => FederationMetadataChange.CreateAsAdded(p as FederationMetadata) as Change<T>,
                    p => FederationMetadataChange.CreateAsRemoved(p as FederationMetadata) as Change<T>);
            }

            // CryptoKey and Client share one branch. The tracker is a bare object and the
            // extractor always returns null, so these delegates never report a modification, while
            // additions and removals are still described.
            if (typeof(T) == typeof(CryptoKey) || typeof(T) == typeof(Client))
            {
                // Lacking a type-specific Change class, this branch calls the Change<T>
                // constructor directly. For Add the entity goes in the second argument with null
                // first; for Remove it goes in the first with null second, each paired with its
                // ChangeType.
                return new IdentityMap<T>(
                    p => new object(),
                    tracker => null,
                    p => new Change<T>(null, p, ChangeType.Add),
                    p =>  new Change<T>(p, null, ChangeType.Remove));
            }

            // DeviceWrapper is the last supported type. Because every check is an exact
            // comparison, its position does not change which branch wins.
            if (typeof(T) == typeof(DeviceWrapper))
            {
                return new IdentityMap<T>(
                    o => new DeviceWrapperChangeTracker(o as DeviceWrapper),
                    tracker =>
                    {
                        var typedTracker = tracker as DeviceWrapperChangeTracker;
                        if (typedTracker == null)
                        {
                            throw new ArgumentNullException("tracker");
                        }

                        return typedTracker.GetChange() as Change<T>;
                    },
                    o => DeviceWrapperChange.CreateAsAdded(o as DeviceWrapper) as Change<T>,
                    o => DeviceWrapperChange.CreateAsRemoved(o as DeviceWrapper) as Change<T>);
            }

            // Reached for any T that meets the class and IIdentifiable constraints but has no
            // branch above, so the constraints alone do not guarantee support. The message uses
            // typeof(T).Name formatted with the invariant culture. A type named Widget gives
            // Cannot construct identity map for type 'Widget'., and two same-named types in
            // different namespaces produce identical text.
            throw new InternalLogicException(
                string.Format(CultureInfo.InvariantCulture, "Cannot construct identity map for type '{0}'.", typeof(T).Name));
        }
    }
}
