/*
 * Holds the catalog data of one Apple product. It is built either publicly without a stored Id or
 * internally with one. An entity built without an Id gets one exactly once through the explicit
 * IIdentityAssignable.AssignId, which rejects non-positive values and any second assignment.
 * Update copies the descriptive values from another instance but refuses when ProductType or
 * ProductId differ, so those two values act as a fixed key next to Id.
 */
using System;
using System.ComponentModel;
using Dratavo.MobiControl.Exceptions;

namespace Dratavo.MobiControl.Entities
{
    /// <summary>
    /// Represents information about Apple product.
    /// </summary>
    public class AppleProduct : IIdentityAssignable, IIdentifiable
    {
        public AppleProduct(
            ProductType productType,
            string bundleId,
            long productId,
            string name,
            string publisher,
            string version,
            int? iconFileId,
            double? price,
            bool? isIrrevocable,
            bool? isDeviceAssignable)
        {
            // Undefined is refused only in this constructor; the internal constructor accepts any
            // ProductType, Undefined included.
            if (productType == ProductType.Undefined)
            {
                throw new InvalidEnumArgumentException("The product type can't be Undefined.");
            }

            ProductType = productType;
            BundleId = bundleId;
            ProductId = productId;
            Name = name;
            Publisher = publisher;
            Version = version;
            IconFileId = iconFileId;
            Price = price;
            IsIrrevocable = isIrrevocable;
            IsDeviceAssignable = isDeviceAssignable;
        }
        
        /// <summary>
        /// Used for entities that already carry an Id, so it skips the Undefined check and stores
        /// the Id as given, with no positivity check.
        /// </summary>
        internal AppleProduct(
            int id,
            ProductType productType,
            string bundleId,
            long productId,
            string name,
            string publisher,
            string version,
            int? iconFileId,
            double? price,
            bool? isIrrevocable,
            bool? isDeviceAssignable)
        {
            Id = id;
            ProductType = productType;
            BundleId = bundleId;
            ProductId = productId;
            Name = name;
            Publisher = publisher;
            Version = version;
            IconFileId = iconFileId;
            Price = price;
            IsIrrevocable = isIrrevocable;
            IsDeviceAssignable = isDeviceAssignable;
        }

        /// <summary>
        /// Zero until assigned; AssignId treats any positive value as already set.
        /// </summary>
        public int Id { get; private set; }
        public ProductType ProductType { get; private set; }
        public string BundleId { get; private set; }
        public long ProductId { get; private set; }
        public string Name { get; private set; }
        public string Publisher { get; private set; }
        public string Version { get; private set; }
        public int? IconFileId { get; private set; }
        public double? Price { get; private set; }
        public bool? IsIrrevocable { get; private set; }
        public bool? IsDeviceAssignable { get; private set; }

        void IIdentityAssignable.AssignId(int id)
        {
            if (id <= 0)
            {
                throw new ArgumentException("Id must be a positive number");
            }
            // A positive Id blocks reassignment: with Id 7, AssignId(9) throws. Nothing resets Id,
            // so assignment happens at most once per instance.
            if (Id > 0)
            {
                throw new InternalLogicException("Cannot assign Id. Product '{0}' already has one.", Name);
            }
            Id = id;
        }

        /// <summary>
        /// Updates the current application entity's properties from provided one.
        /// </summary>
        /// <param name="product">The product which is the source of the properties to update from. Cannot be <c>null</c>.</param>
        /// <exception cref="InternalLogicException"><paramref name="product"/>'s <see cref="AppleProduct.ProductType">type</see> or organization <see cref="AppleProduct.ProductId">product ID</see> doesn't match the ones of current entity.</exception>
        public void Update(AppleProduct product)
        {
            if (product == null)
            {
                throw new ArgumentNullException("product");
            }

            // ProductType and ProductId form the key; Id is neither compared nor copied, so the
            // current entity keeps its own Id.
            if (ProductType != product.ProductType || ProductId != product.ProductId)
            {
                throw new InternalLogicException("Cannot update. Product identifiers must match.");
            }

            // Every remaining property is overwritten, including with nulls from the source, e.g.
            // a null Price clears the current Price.
            BundleId = product.BundleId;
            Name = product.Name;
            Publisher = product.Publisher;
            Version = product.Version;
            IconFileId = product.IconFileId;
            Price = product.Price;
            IsIrrevocable = product.IsIrrevocable;
            IsDeviceAssignable = product.IsDeviceAssignable;
        }
    }
}
