using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Exceptions;
using Dratavo.MobiControl.Entities.Extensions;
using Dratavo.Utilities.Extensions;

namespace Dratavo.MobiControl.AndroidWork.Model
{
    /// <summary>
    /// MobiControl user object.
    /// </summary>
    /// <remarks>
    /// LDAP user or Google user object.
    /// Quasi-aggregate root - managed by instance of <see cref="Dratavo.MobiControl.AndroidWork.Model.Enterprise"/>
    /// </remarks>
    public class User : IIdentityAssignable, IIdentifiable
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="User"/> class.
        /// </summary>
        /// <param name="ldapUserId">LDAP User Id.</param>
        /// <param name="enterprise">The enterprise.</param>
        /// <exception cref="System.ArgumentNullException">enterprise are null.</exception>
        /// <exception cref="Dratavo.MobiControl.Exceptions.InternalLogicException">
        /// LDAP user ID or Enterprise ID have not been specified properly.
        /// </exception>
        public User(int ldapUserId, Enterprise enterprise)
        {
            if (enterprise == null)
            {
                throw new ArgumentNullException("enterprise");
            }

            if (ldapUserId <= 0)
            {
                throw new InternalLogicException("LDAP user id must be specified properly.");
            }

            // A user keeps only EnterpriseId, so the enterprise must already have a positive id.
            if (enterprise.Id <= 0)
            {
                throw new InternalLogicException("Enterprise must be persisted first.");
            }

            // Id stays 0 until persistence assigns one through IIdentityAssignable.AssignId, which
            // accepts only a single positive value.
            Id = 0;
            LdapUserId = ldapUserId;
            EnterpriseId = enterprise.Id;
            UserProductCollections = new List<UserProductCollection>();
            Devices = new List<Device>();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="User"/> class.  
        /// </summary>
        /// <param name="id">The id.</param>
        /// <param name="androidUserId">The android user id.</param>
        /// <param name="ldapUserId">The ldap user id.</param>
        /// <param name="enterpriseId">The enterprise Id.</param>
        /// <param name="userProductSets">The user product sets.</param>
        /// <param name="devices">The devices.</param>
        internal User(int id, int? ldapUserId, string androidUserId, int enterpriseId, ICollection<UserProductCollection> userProductSets, ICollection<Device> devices)
        {
            Id = id;
            LdapUserId = ldapUserId;
            AndroidUserId = androidUserId;
            EnterpriseId = enterpriseId;
            // This constructor rebuilds a stored user and does not validate its arguments.
            UserProductCollections = userProductSets.AsWritable();
            Devices = devices.AsWritable();
        }

        /// <summary>
        /// Gets the id.
        /// </summary>
        /// <value>
        /// The id.
        /// </value>
        public int Id
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the LDAP user id.
        /// </summary>
        /// <value>
        /// The LDAP user id.
        /// </value>
        public int? LdapUserId
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the android user id.
        /// </summary>
        /// <value>
        /// The android user id.
        /// </value>
        public string AndroidUserId
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the enterprise id.
        /// </summary>
        /// <value>
        /// The enterprise id.
        /// </value>
        public int EnterpriseId
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the user product collections.
        /// </summary>
        /// <value>
        /// The user product collections.
        /// </value>
        public ICollection<UserProductCollection> UserProductCollections
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the devices.
        /// </summary>
        /// <value>
        /// The devices.
        /// </value>
        public ICollection<Device> Devices
        {
            get;
            private set;
        }

        /// <summary>
        /// Binds the user.
        /// </summary>
        /// <param name="androidUserId">The android user id.</param>
        /// <exception cref="System.ArgumentNullException">
        /// androidUserId is null or empty.
        /// </exception>
        /// <exception cref="Dratavo.MobiControl.Exceptions.InternalLogicException">Android User Id was already set.</exception>
        public void BindUser(string androidUserId)
        {
            if (string.IsNullOrEmpty(androidUserId))
            {
                throw new ArgumentNullException("androidUserId");
            }

            // The Android user id can be bound only once. A second bind throws even when it passes
            // the same value.
            if (!string.IsNullOrEmpty(AndroidUserId))
            {
                throw new InternalLogicException("Android User Id was already set.");
            }

            AndroidUserId = androidUserId;
        }
        
        /// <summary>
        /// Updates the viewable user product sets.
        /// </summary>
        /// <param name="collections">The product sets.</param>
        /// <remarks>
        /// Each viewable product collection can be viewed, but it may no longer be visible on device.
        /// Only those collections are removed, which are not already viewed on device.
        /// </remarks>
        public void UpdateViewableCollections(ICollection<ConfiguredProductCollection> collections)
        {
            if (collections == null)
            {
                throw new ArgumentNullException("collections");
            }

            // Collections are matched by AndroidCollectionId. A new one becomes viewable unless
            // its rule is disabled, and a null IsEnabled counts as enabled. A match refreshes
            // ShouldBeViewed, and one that is no longer offered is marked not viewable instead of
            // being removed here.
            UserProductCollections.Update(
                collections.Select(
                    c =>
                    {
                        var upc = new UserProductCollection(c);
                        upc.ShouldBeViewed = c.IsEnabled ?? true;
                        return upc;
                    }).ToArray(),

                collection => collection.AndroidCollectionId,
                (oldCollection, newCollection) =>
                {
                    oldCollection.ShouldBeViewed = newCollection.IsEnabled ?? true;
                    return true;
                },
                collection =>
                {
                    collection.ShouldBeViewed = false;
                });

            // Let's find disabled collection ids.
            var disabledCollectionIds = 
                collections
                .Where(c => c.IsEnabled != null && !c.IsEnabled.Value)
                .Select(c => c.Id)
                .ToHashSet();
            
            // Now, let's remove only not-viewed collections.
            var collectionsToRemove = UserProductCollections
                .Where(c => !c.ShouldBeViewed && !c.IsViewed && !disabledCollectionIds.Contains(c.Id))
                .ToArray();

            // The candidates were copied with ToArray first, because removing items while the live
            // collection is being enumerated would throw.
            foreach (var cs in collectionsToRemove)
            {
                UserProductCollections.Remove(cs);
            }
        }

        /// <summary>
        /// Adds the device.
        /// </summary>
        /// <param name="device">The device.</param>
        /// <remarks>
        /// MC device is added to user, so that it might receive Android Work stuff.
        /// </remarks>
        /// <exception cref="System.ArgumentNullException">device;MC device was not specified properly.</exception>
        /// <exception cref="Dratavo.MobiControl.Exceptions.InternalLogicException">Device was already added to this user.</exception>
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "Checked for nullity.")]
        public void AddDevice(Entities.Device device)
        {
            if (device == null)
            {
                throw new ArgumentNullException("device");
            }

            if (Devices.Any(d => d.DeviceId == device.Id))
            {
                throw new InternalLogicException("Device was already added to this user.");
            }

            Devices.Add(new Device(device.Id, device.AndroidId));
        }

        /// <summary>
        /// Removes the device.
        /// </summary>
        /// <param name="device">The device.</param>
        /// <remarks>
        /// If the product collection is still viewed on a device, user and device are kept so that we are able to free licenses.
        /// </remarks>
        /// <exception cref="System.ArgumentNullException">device;MC device was not specified properly.</exception>
        /// <exception cref="Dratavo.MobiControl.Exceptions.InternalLogicException">
        /// Device does not belong to user.
        /// </exception>
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "Checked for nullity.")]
        [SuppressMessage(
            "Microsoft.Reliability",
            "CA2000:DisposeObjectsBeforeLosingScope", 
            Justification = "Does not apply for value types.")]
        public void RemoveDevice(Entities.Device device)
        {
            if (device == null)
            {
                throw new ArgumentNullException("device");
            }

            // A device appears at most once per MC device id, because AddDevice rejects
            // duplicates, so SingleOrDefault finds at most one match.
            var user = Devices.SingleOrDefault(d => d.DeviceId == device.Id);
            if (user == null)
            {
                throw new InternalLogicException("Device does not belong to user.");
            }

            // When no products are installed there are no licenses to free, so the device entry is
            // dropped at once. Otherwise it stays, only marked, so its licenses can still be
            // released.
            if (!user.InstalledProducts.Any())
            {
                // Just remove the device, because there are no licenses to free.
                Devices.Remove(user);
            }
            else
            {
                // Licenses may need to be freed first, so the device is only marked for removal.
                user.ShouldBeRemoved();
            }

            // Schedule for removal if there are no more MC devices.
            if (Devices.Count(d => d.DeviceId != null) == 0)
            {
                RequestRemovalIOfCollections();
            }
        }

        /// <summary>
        /// Wases the added as viewer.
        /// </summary>
        /// <param name="collection">The collection.</param>
        /// <exception cref="System.ArgumentNullException">collection;User product collection was not specified properly.</exception>
        /// <exception cref="Dratavo.MobiControl.Exceptions.InternalLogicException">User is not a viewer of a collection.</exception>
        public void WasAddedAsViewer(UserProductCollection collection)
        {
            if (collection == null)
            {
                throw new ArgumentNullException("collection");
            }

            // AndroidCollectionId must be unique within the user's collections, or SingleOrDefault
            // throws.
            var usr = UserProductCollections.SingleOrDefault(c => c.AndroidCollectionId == collection.AndroidCollectionId);
            if (usr == null)
            {
                throw new InternalLogicException("User is not a viewer of a collection");
            }

            usr.IsViewed = true;
        }

        /// <summary>
        /// Wases the removed viewer.
        /// </summary>
        /// <param name="collection">The collection.</param>
        /// <exception cref="System.ArgumentNullException">collection;User product collection was not specified properly.</exception>
        /// <exception cref="Dratavo.MobiControl.Exceptions.InternalLogicException">
        /// User was not a viewer of a collection.
        /// </exception>
        public void WasRemovedViewer(UserProductCollection collection)
        {
            if (collection == null)
            {
                throw new ArgumentNullException("collection");
            }

            var usr = UserProductCollections.SingleOrDefault(c => c.AndroidCollectionId == collection.AndroidCollectionId);
            if (usr == null)
            {
                throw new InternalLogicException("User was not a viewer of a collection.");
            }

            usr.IsViewed = false;
        }
        
        /// <summary>
        /// Shoulds be removed.
        /// </summary>
        /// <remarks>
        /// All user sets are set to be removed, all devices are set to be removed as well.
        /// </remarks>
        public void ShouldBeRemoved()
        {
            // Clearing LdapUserId unbinds the user from the directory account. The collections and
            // devices are then scheduled for removal rather than being deleted outright.
            LdapUserId = null;
            RequestRemovalIOfCollections();
            RequestRemovalOfDevices();
        }

        /// <summary>
        /// Returns a <see cref="System.String" /> that represents this instance.
        /// </summary>
        /// <returns>
        /// A <see cref="System.String" /> that represents this instance.
        /// </returns>
        public override string ToString()
        {
            return string.Format(
                CultureInfo.InvariantCulture,
                "Android for Work User (id: {0}, LDAP user id: {1}, Android id: {2})",
                Id,
                LdapUserId,
                AndroidUserId);
        }

        void IIdentityAssignable.AssignId(int id)
        {
            if (id <= 0)
            {
                throw new ArgumentException("Id must be a positive number");
            }

            // An id can be assigned once. A user whose Id is already positive is rejected, so a
            // persisted user cannot be re-keyed.
            if (Id > 0)
            {
                throw new InternalLogicException("Cannot assign id. User '{0}' already has one.", AndroidUserId);
            }

            Id = id;
        }

        /// <summary>
        /// Requests the removal of devices.
        /// </summary>
        private void RequestRemovalOfDevices()
        {
            foreach (var device in Devices)
            {
                device.ShouldBeRemoved();
            }
        }

        /// <summary>
        /// Requests the removal of user product collections.
        /// </summary>
        private void RequestRemovalIOfCollections()
        {
            // The collections are iterated over a ToArray copy, because items are removed from the
            // live collection inside the loop.
            foreach (var uc in UserProductCollections.ToArray())
            {
                // A viewed collection is kept and only marked not viewable, so it can still be
                // withdrawn from the device. A collection that is not viewed is removed at once.
                if (uc.IsViewed)
                {
                    uc.ShouldBeViewed = false;
                }
                else
                {
                    UserProductCollections.Remove(uc);
                }
            }
        }
    }
}
