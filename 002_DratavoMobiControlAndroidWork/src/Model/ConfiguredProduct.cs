/*
 * Represents an approved product plus per-rule settings: whether it is mandatory, a configuration
 * URI template and values for its restrictions. It stacks three ids, each hidden by the next
 * level: its own Id, the approved product's Id and the underlying Product's Id. The two shorter
 * constructors funnel into the full internal one. Update merges a newer instance with the same
 * AndroidProductId into this one and reports whether anything changed, and
 * ConfiguredProductCollection.Update uses that result to decide whether to raise IsUpdateRequired.
 */
using System;
using System.Collections.Generic;

using Dratavo.MobiControl.AndroidWork.Model.ProductRestrictions;
using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Entities.Extensions;
using Dratavo.MobiControl.Exceptions;
using Dratavo.Utilities.Extensions;

namespace Dratavo.MobiControl.AndroidWork.Model
{
    public class ConfiguredProduct : ApprovedProduct, IIdentityAssignable, IIdentifiable
    {
        /// <summary>
        /// Builds an unpersisted product identified only by its package id. All three ids are 0,
        /// title and author are empty strings, and null URIs and a null restriction collection are
        /// passed down.
        /// </summary>
        public ConfiguredProduct(
            string androidProductId,
            bool isMandatory,
            string configurationUriTemplate,
            ICollection<ProductRestrictionValue> productRestrictionValues)
            : this(0, 
                   0,
                   0, 
                   GetValidatedAndroidProductId(androidProductId),
                   String.Empty,
                   String.Empty,
                   null,
                   null,
                   null,
                   isMandatory,
                   configurationUriTemplate,
                   productRestrictionValues)
        {
        }

        /// <summary>
        /// Arguments are evaluated left to right, so GetApprovedProductId rejects a null or
        /// unpersisted approvedProduct before any of its members are read. The cast to Product is
        /// needed to reach the underlying product's Id, because approvedProduct.Id is the
        /// approval's own Id.
        /// </summary>
        internal ConfiguredProduct(
            ApprovedProduct approvedProduct,
            bool isMandatory,
            string configurationUriTemplate,
            ICollection<ProductRestrictionValue> productRestrictionValues) : this(
                0,
                GetApprovedProductId(approvedProduct),
                ((Product)approvedProduct).Id,
                approvedProduct.AndroidProductId,
                approvedProduct.Title,
                approvedProduct.AuthorName,
                approvedProduct.IconUrl,
                approvedProduct.DetailsUrl,
                approvedProduct.ProductRestrictions,
                isMandatory,
                configurationUriTemplate,
                productRestrictionValues)
        {
        }

        internal ConfiguredProduct(
            int id, 
            int approvedProductId, 
            int productId,
            string androidProductId,
            string title,
            string authorName,
            Uri iconUrl, 
            Uri detailsUrl, 
            ICollection<ProductRestriction> productRestrictions, 
            bool isMandatory, 
            string configurationUriTemplate,
            ICollection<ProductRestrictionValue> productRestrictionValues) : base(approvedProductId, productId, androidProductId, title, authorName, iconUrl, detailsUrl, productRestrictions)
        {
            Id = id;
            IsMandatory = isMandatory;
            ConfigurationUriTemplate = configurationUriTemplate;
            ProductRestrictionValues = productRestrictionValues.AsWritable();
        }

        public int Id { get; private set; }

        public bool IsMandatory { get; private set; }

        public string ConfigurationUriTemplate { get; private set; }
        
        public ICollection<ProductRestrictionValue> ProductRestrictionValues { get; private set; }

        /// <summary>
        /// Same write-once rule as the other entities: only a positive id is accepted, and only
        /// while Id is still 0.
        /// </summary>
        void IIdentityAssignable.AssignId(int id)
        {
            if (id <= 0)
            {
                throw new ArgumentException("Id must be a positive number");
            }
            if (Id > 0)
            {
                throw new InternalLogicException("Cannot assign id. Configured product '{0}' already has an identity.", Title);
            }
            Id = id;
        }

        internal bool Update(ConfiguredProduct configuredProduct)
        {
            if (configuredProduct == null)
            {
                throw new ArgumentNullException("configuredProduct");
            }
            if (AndroidProductId != configuredProduct.AndroidProductId)
            {
                throw new InternalLogicException("Cannot update. Expected Android Product Ids to be the same.");
            }

            // The comparison must happen before the assignments below; after them both sides would
            // be equal and a change would go unnoticed. For example, IsMandatory false here and
            // true on the argument gives true.
            bool contentEdited = (IsMandatory != configuredProduct.IsMandatory || ConfigurationUriTemplate != configuredProduct.ConfigurationUriTemplate);

            IsMandatory = configuredProduct.IsMandatory;
            ConfigurationUriTemplate = configuredProduct.ConfigurationUriTemplate;
            // Restriction values are matched by their restriction's Key and merged by each value's
            // own Update. The operator is |= rather than ||, so the merge still runs when a scalar
            // field has already changed.
            contentEdited |= ProductRestrictionValues.Update(configuredProduct.ProductRestrictionValues,
                                                             productRestrictionValue => productRestrictionValue.ProductRestriction.Key,
                                                             (existingProductRestrictionValue, newProductRestrictionValue) => existingProductRestrictionValue.Update(newProductRestrictionValue));

            // Returns true when at least one field or restriction value changed. Returns false
            // only when both scalar fields matched and the Update extension reported no change.
            return contentEdited;
        }

        private static int GetApprovedProductId(ApprovedProduct approvedProduct)
        {
            ValidateApprovedProduct(approvedProduct);
            return approvedProduct.Id;
        }

        private static void ValidateApprovedProduct(ApprovedProduct approvedProduct)
        {
            if (approvedProduct == null)
            {
                throw new ArgumentNullException("approvedProduct");
            }
            if (approvedProduct.Id <= 0)
            {
                throw new InternalLogicException("Approved Product must be persisted before it can be configured.");
            }
        }

        /// <summary>
        /// Rejects an empty string as well as null, and reports both as ArgumentNullException.
        /// </summary>
        private static string GetValidatedAndroidProductId(string androidProductId)
        {
            if (String.IsNullOrEmpty(androidProductId))
            {
                throw new ArgumentNullException("androidProductId");
            }
            return androidProductId;
        }
    }
}
