/*
 * Keeps track of the Android products one device is meant to have and which of them are really on
 * it. UpdateMandatoryProducts rebuilds the wanted set from the user's rule collections.
 * ProductWasInstalled and ProductWasRemoved record what the device reports back. ShouldBeRemoved
 * winds the device down. Product work needs AndroidDeviceId to be set first, which
 * SupportsProductInstalls checks.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Entities.Extensions;
using Dratavo.MobiControl.Exceptions;
using Dratavo.Utilities.Extensions;

namespace Dratavo.MobiControl.AndroidWork.Model
{
    public class Device : IIdentityAssignable
    {
        /// <summary>
        /// Creates an unpersisted device: Id 0 lets AssignId set the real id once later.
        /// </summary>
        internal Device(int deviceId, string androidId) : this(0, deviceId, androidId, null)
        {
        }

        internal Device(int id, int? deviceId, string androidDeviceId, ICollection<InstalledProduct> productInstalls)
        {
            Id = id;
            DeviceId = deviceId;
            AndroidDeviceId = androidDeviceId;
            InstalledProducts = productInstalls.AsWritable();
        }

        public int Id { get; private set; }
        public int? DeviceId { get; private set; }
        public string AndroidDeviceId { get; private set; }
        public ICollection<InstalledProduct> InstalledProducts { get; private set; }
        /// <summary>
        /// Until an Android id is known, UpdateMandatoryProducts does nothing, while
        /// ProductWasInstalled and ProductWasRemoved throw.
        /// </summary>
        public bool SupportsProductInstalls => !string.IsNullOrEmpty(AndroidDeviceId);

        public void UpdateMandatoryProducts(ICollection<UserProductCollection> collections)
        {
            if (collections == null)
            {
                throw new ArgumentNullException(nameof(collections));
            }

            // A device without an Android id gets no product list, so the call ends quietly after
            // the null check.
            if (!SupportsProductInstalls)
            {
                return;
            }

            // When several collections list the same AndroidProductId (compared exactly), only the
            // first occurrence is kept, so each product appears once in the wanted list.
            var collectionProducts =
                collections.SelectMany(collection => collection.Where(product => IsProductMandatoryToInstall(product, collection)))
                    .GroupBy(p => p.AndroidProductId)
                    .Select(g => g.First());

            // The new list is matched to existing entries by AndroidProductId, and the last
            // delegate clears ShouldBeInstalled on a product so it is no longer wanted.
            InstalledProducts
                .Update(collectionProducts.Select(p => new InstalledProduct(p)).ToList(),
                    product => product.AndroidProductId,
                    null,
                    product => product.ShouldBeInstalled = false);

            // Entries that are neither wanted nor on the device are dropped. Installed but
            // unwanted ones stay until ProductWasRemoved confirms their removal. ToArray copies
            // the matches first so Remove does not alter the sequence being enumerated.
            foreach (var product in InstalledProducts.Where(p => !p.ShouldBeInstalled && !p.IsInstalled).ToArray())
            {
                InstalledProducts.Remove(product);
            }
        }

        public void ProductWasInstalled(InstalledProduct installedProduct)
        {
            if (installedProduct == null)
            {
                throw new ArgumentNullException(nameof(installedProduct));
            }

            if (!SupportsProductInstalls)
            {
                throw new InternalLogicException("Device does not support product installs.");
            }
            // SingleOrDefault throws if two entries share the id, so the list must hold each
            // product once.
            var product = InstalledProducts.SingleOrDefault(p => p.AndroidProductId == installedProduct.AndroidProductId);
            if (product == null)
            {
                throw new InternalLogicException("Product was not required to be installed.");
            }

            // Only the flag changes; ShouldBeInstalled keeps its value.
            product.IsInstalled = true;
        }

        public void ProductWasRemoved(InstalledProduct installedProduct)
        {
            if (installedProduct == null)
            {
                throw new ArgumentNullException(nameof(installedProduct));
            }

            if (!SupportsProductInstalls)
            {
                throw new InternalLogicException("Device does not support product installs.");
            }

            var product = InstalledProducts.SingleOrDefault(p => p.AndroidProductId == installedProduct.AndroidProductId);
            if (product == null)
            {
                throw new InternalLogicException("Product was not installed on a device.");
            }

            // The entry is dropped whatever ShouldBeInstalled says, so a product still wanted
            // would be added again as new by the next UpdateMandatoryProducts.
            InstalledProducts.Remove(product);
        }

        public override string ToString()
        {
            return string.Format(CultureInfo.InvariantCulture, "Android for Work Device (id: {0}, device id: {1}, Android id: {2})",
                Id, DeviceId, AndroidDeviceId);
        }

        void IIdentityAssignable.AssignId(int id)
        {
            if (id <= 0)
            {
                throw new ArgumentException(@"Id must be a positive number");
            }

            // Ids are set once: any positive Id means the device is already persisted.
            if (Id > 0)
            {
                throw new InternalLogicException("Cannot assign id. Device '{0}' already has one.", AndroidDeviceId);
            }

            Id = id;
        }

        internal void ShouldBeRemoved()
        {
            // Clearing DeviceId unlinks the device, but products still on it stay listed, flagged
            // unwanted, so their removal can still be recorded.
            DeviceId = null;
            // ToList takes a copy because entries are removed inside the loop.
            foreach (var product in InstalledProducts.ToList())
            {
                if (product.IsInstalled)
                {
                    product.ShouldBeInstalled = false;
                }
                else
                {
                    InstalledProducts.Remove(product);
                }
            }
        }

        internal void UpdateAndroidDeviceId(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                throw new ArgumentException(@"The value can be neither empty string nor null.", nameof(value));
            }

            // Once set, SupportsProductInstalls becomes true.
            AndroidDeviceId = value;
        }

        private bool IsProductMandatoryToInstall(ConfiguredProduct product, UserProductCollection collection)
        {
            // A product counts only if it is mandatory and its collection is bound to a rule.
            if (!product.IsMandatory || !collection.RuleId.HasValue)
            {
                return false;
            }

            // An enabled collection makes the product wanted. A null IsEnabled counts as not
            // enabled.
            if (collection.IsEnabled != null && collection.IsEnabled.Value)
            {
                return true;
            }

            // In a collection that is not enabled, a mandatory product is still kept if it is
            // already installed here. For example, a disabled collection with mandatory "com.a"
            // keeps "com.a" only while its entry has IsInstalled true.
            var installedProduct = InstalledProducts.SingleOrDefault(p => p.AndroidProductId == product.AndroidProductId);
            if (installedProduct != null && installedProduct.IsInstalled)
            {
                return true;
            }
            return false;
        }
    }
}
