/*
 * Represents a catalog product identified by its package id (AndroidProductId), with display
 * details and a collection of restrictions. The public constructor validates the package id and
 * both URIs, while the internal one takes a stored Id and checks only that the package id is not
 * null. Update copies a newer description of the same package into this instance. AssignId gives a
 * freshly saved product its positive Id exactly once.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

using Dratavo.MobiControl.AndroidWork.Model.ProductRestrictions;
using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Entities.Extensions;
using Dratavo.MobiControl.Exceptions;
using Dratavo.Utilities.Extensions;

namespace Dratavo.MobiControl.AndroidWork.Model
{
    public class Product : IIdentityAssignable, IIdentifiable
    {
        /// <summary>
        /// An empty package id is rejected here with ArgumentException, while the internal
        /// constructor accepts one. Title and author pass through AvoidNull.
        /// </summary>
        public Product(string androidProductId, string title, string authorName, Uri iconUrl, Uri detailsUrl, ICollection<ProductRestriction> productRestrictions)
        {
            if (String.IsNullOrEmpty(androidProductId))
            {
                throw new ArgumentException("The value can be neither empty string nor null.", "androidProductId");
            }
            if (iconUrl == null)
            {
                throw new ArgumentNullException("iconUrl");
            }
            if (detailsUrl == null)
            {
                throw new ArgumentNullException("detailsUrl");
            }

            AndroidProductId = androidProductId;
            Title = title.AvoidNull();
            AuthorName = authorName.AvoidNull();
            IconUrl = iconUrl;
            DetailsUrl = detailsUrl;
            ProductRestrictions = productRestrictions.AsWritable();
        }

        /// <summary>
        /// There are no URI checks here, so an instance built this way may have a null IconUrl or
        /// DetailsUrl.
        /// </summary>
        internal Product(int id, string androidProductId, string title, string authorName, Uri iconUrl, Uri detailsUrl, ICollection<ProductRestriction> productRestrictions)
        {
            if (androidProductId == null)
            {
                throw new ArgumentNullException("androidProductId");
            }

            Id = id;
            AndroidProductId = androidProductId;
            Title = title.AvoidNull();
            AuthorName = authorName.AvoidNull();
            IconUrl = iconUrl;
            DetailsUrl = detailsUrl;
            ProductRestrictions = productRestrictions.AsWritable();
        }

        /// <summary>
        /// The internal ID of the product.
        /// This ID should not be confused with AndroidProductId. 
        /// </summary>
        public int Id { get; private set; }

        public string AndroidProductId { get; set; }

        public string Title
        {
            get;
            set;
        }

        public bool IsPrivate { get; set; }

        public string Version { get; set; }

        public string Description { get; set; }
        
        public string AuthorName
        {
            get;
            set;
        }

        public Uri IconUrl
        {
            get;
            set;
        }

        public Uri DetailsUrl
        {
            get;
            set;
        }

        public ICollection<ProductRestriction> ProductRestrictions { get; private set; }

        /// <summary>
        /// Overwrites every display field from the argument but leaves Id untouched. Unlike
        /// ConfiguredProduct.Update, it does not report whether anything changed.
        /// </summary>
        public void Update(Product product)
        {
            if (product == null)
            {
                throw new ArgumentNullException("product");
            }

            // The ids must be identical strings. The != comparison is ordinal and case-sensitive,
            // so "a.b" and "A.B" do not match.
            if (product.AndroidProductId != AndroidProductId)
            {
                throw new InternalLogicException(String.Format(CultureInfo.InvariantCulture, "The new product ID '{0}' does not match the existing one '{1}'.", product.AndroidProductId, AndroidProductId));
            }

            Title = product.Title;
            AuthorName = product.AuthorName;
            IconUrl = product.IconUrl;
            DetailsUrl = product.DetailsUrl;
            IsPrivate = product.IsPrivate;
            Version = product.Version;
            Description =product.Description;
            // Restrictions are matched on runtime type name plus key, so a restriction of type T
            // with key k is keyed "T : k". Two restrictions sharing a key but of different types
            // are treated as separate entries.
            ProductRestrictions.Update(product.ProductRestrictions,
                                       productRestriction => String.Format(CultureInfo.InvariantCulture, "{0} : {1}", productRestriction.GetType().Name, productRestriction.Key),
                                       (existingProductRestriction, newProductRestriction) => existingProductRestriction.Update(newProductRestriction));
        }

        public override string ToString()
        {
            return String.Format(CultureInfo.InvariantCulture, "Android for Work Product '{0}' (Id = {1}, Package ID = '{2}')", Title, Id, AndroidProductId);
        }

        void IIdentityAssignable.AssignId(int id)
        {
            if (id <= 0)
            {
                // Unlike the other entities, a non-positive id raises ArgumentOutOfRangeException
                // carrying the rejected value. An Id that is already assigned causes an
                // InternalLogicException naming both ids.
                throw new ArgumentOutOfRangeException("id", id, "The value must be positive.");
            }
            if (Id > 0)
            {
                throw new InternalLogicException("Cannot assign Id ({0}) as the product '{1}' ('{2}') already has Id = {3}.", id, Title, AndroidProductId, Id);
            }
            Id = id;
        }
    }
}
