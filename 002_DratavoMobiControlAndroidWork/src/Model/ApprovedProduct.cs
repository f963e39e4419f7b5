/*
 * Represents a product that has been approved. It carries its own write-once Id alongside the Id
 * of the underlying persisted Product, which is passed to the base constructor. Because Id here
 * hides Product.Id, code holding an ApprovedProduct reads the approval's Id, while a cast to
 * Product reads the product's Id. The class re-lists IIdentityAssignable, so AssignId sets the
 * approval's Id.
 */
using System;
using System.Collections.Generic;

using Dratavo.MobiControl.AndroidWork.Model.ProductRestrictions;
using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Exceptions;

namespace Dratavo.MobiControl.AndroidWork.Model
{
    public class ApprovedProduct : Product, IIdentityAssignable, IIdentifiable
    {
        /// <summary>
        /// GetProductId runs first among the base arguments, so a null product throws
        /// ArgumentNullException before product.AndroidProductId is read. Id stays 0 until AssignId
        /// is called.
        /// </summary>
        internal ApprovedProduct(Product product) : base(GetProductId(product), product.AndroidProductId, product.Title, product.AuthorName, product.IconUrl, product.DetailsUrl, product.ProductRestrictions)
        {
        }

        internal ApprovedProduct(
            int id,
            int productId,
            string androidProductId,
            string title,
            string authorName,
            Uri iconUrl,
            Uri detailsUrl,
            ICollection<ProductRestriction> productRestrictions) : base(productId, androidProductId, title, authorName, iconUrl, detailsUrl, productRestrictions)
        {
            Id = id;
        }

        /// <summary>
        /// The internal ID of the entity.
        /// This ID should not be confused with AndroidProductId. 
        /// </summary>
        public int Id { get; private set; }

        void IIdentityAssignable.AssignId(int id)
        {
            // Write-once rule: a positive id is accepted only while Id is still 0, so a call with
            // 5 after one with 3 throws.
            if (id <= 0)
            {
                throw new ArgumentException("Id must be a positive number");
            }
            if (Id > 0)
            {
                throw new InternalLogicException("Cannot assign id. Enterprise product '{0}' already has an identity.", Title);
            }
            Id = id;
        }

        private static int GetProductId(Product product)
        {
            ValidateProduct(product);
            return product.Id;
        }

        private static void ValidateProduct(Product product)
        {
            if (product == null)
            {
                throw new ArgumentNullException("product");
            }
            if (product.Id <= 0)
            {
                throw new InternalLogicException("Product must be persisted before it is assigned as an Approved Product.");
            }
        }
    }
}
