/*
 * Models one Android enterprise binding: its domains, the products it has approved and one
 * configured product collection per rule. UpdateRuleCollection checks an incoming collection
 * against the approved products, then adds or updates the rule's collection. The CollectionWas
 * methods then record the result of syncing each collection, and CollectionWasDeleted finally
 * drops it. UnbindRule only flags a collection, so its deletion still goes through that path. The
 * public constructor checks its input, while the internal one rebuilds an enterprise from stored
 * values without checks.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Entities.Extensions;
using Dratavo.MobiControl.AndroidWork.Model.ProductRestrictions;
using Dratavo.MobiControl.Exceptions;
using Dratavo.Utilities.Extensions;

namespace Dratavo.MobiControl.AndroidWork.Model
{
    public class Enterprise : IIdentityAssignable
    {
        /// <summary>
        /// Empty strings are rejected like nulls, and both throw ArgumentNullException.
        /// </summary>
        public Enterprise(string primaryDomain, string name, string androidEnterpriseId, DateTime dateTime)
        {
            if (string.IsNullOrEmpty(primaryDomain))
            {
                throw new ArgumentNullException(nameof(primaryDomain));
            }

            if (string.IsNullOrEmpty(name))
            {
                throw new ArgumentNullException(nameof(name));
            }

            if (string.IsNullOrEmpty(androidEnterpriseId))
            {
                throw new ArgumentNullException(nameof(androidEnterpriseId));
            }

            PrimaryDomain = primaryDomain;
            Name = name;
            AndroidEnterpriseId = androidEnterpriseId;
            // A new enterprise starts with empty secondary domains, collections and approved
            // products, and Id 0 until AssignId runs.
            SecondaryDomains = new List<string>();
            Collections = new List<ConfiguredProductCollection>();
            ApprovedProducts = new List<ApprovedProduct>();
            DateTime = dateTime; 
        }
        /// <summary>
        /// Rebuilds a stored enterprise. Nothing is checked here, and DateTime may be null.
        /// </summary>
        internal Enterprise(int id, string primaryDomain, ICollection<string> secondaryDomains, string name, string androidEnterpriseId, ICollection<ConfiguredProductCollection> collections, ICollection<ApprovedProduct> approvedProducts, DateTime? dateTime)
        {
            Id = id;
            PrimaryDomain = primaryDomain;
            SecondaryDomains = secondaryDomains.AsWritable();
            Name = name;
            AndroidEnterpriseId = androidEnterpriseId;
            Collections = collections.AsWritable();
            ApprovedProducts = approvedProducts.AsWritable();
            DateTime = dateTime;
        }

        public int Id { get; private set; }
        public string PrimaryDomain { get; private set; }
        public ICollection<string> SecondaryDomains { get; private set; }
        public string Name { get; private set; }
        public string AndroidEnterpriseId { get; private set; }
        public ICollection<ConfiguredProductCollection> Collections { get; private set; }
        public ICollection<ApprovedProduct> ApprovedProducts { get; private set; }
        public DateTime? DateTime { get; private set; }

        public void UpdateApprovedProducts(ICollection<Product> products)
        {
            if (products == null)
            {
                throw new ArgumentNullException(nameof(products));
            }

            // Incoming products are keyed by AndroidProductId when merged into the approved list.
            ApprovedProducts.Update(products.Select(p => new ApprovedProduct(p)).ToArray(),
                approvedProduct => approvedProduct.AndroidProductId);
        }

        public ICollection<Product> GetPrivateProducts(Product[] products)
        {
            // Returns private products that have no approved entry yet, matching ids without
            // regard to case. For example, private "Com.X" with approved "com.x" is left out, but
            // private "com.y" with no match is returned.
            return products.Where(p => p.IsPrivate && !ApprovedProducts.Any(ap => ap.AndroidProductId.Equals(p.AndroidProductId, StringComparison.OrdinalIgnoreCase))).ToList();
        }

        public void UpdateRuleCollection(ConfiguredProductCollection productCollection)
        {
            if (productCollection == null)
            {
                throw new ArgumentNullException(nameof(productCollection));
            }

            // Collections are stored per rule, so a collection with no rule could not be matched
            // or added.
            if (productCollection.RuleId == null)
            {
                throw new ArgumentException(@"Rule Id cannot be emtpy.");
            }

            // Validation runs before any change, so a rejected collection leaves Collections as it
            // was.
            ValidateProductCollection(productCollection);
            UpdateRuleCollectionInternal(productCollection);
        }

        public void CollectionWasAdded(ConfiguredProductCollection collection, string androidCollectionId)
        {
            if (collection == null)
            {
                throw new ArgumentNullException(nameof(collection));
            }

            if (string.IsNullOrEmpty(androidCollectionId))
            {
                throw new ArgumentNullException(nameof(androidCollectionId));
            }

            // The collection passed in must be one already held by this enterprise.
            if (!Collections.Contains(collection))
            {
                throw new InternalLogicException("Collection was not found");
            }

            collection.WasAdded(androidCollectionId);
        }

        public void CollectionWasUpdated(ConfiguredProductCollection collection)
        {
            if (collection == null)
            {
                throw new ArgumentNullException(nameof(collection));
            }

            if (!Collections.Contains(collection))
            {
                throw new InternalLogicException("Collection was not found");
            }

            collection.WasUpdated();
        }

        public void CollectionWasDeleted(ConfiguredProductCollection collection)
        {
            if (collection == null)
            {
                throw new ArgumentNullException(nameof(collection));
            }

            if (!Collections.Contains(collection))
            {
                throw new InternalLogicException("Collection was not found");
            }
            Collections.Remove(collection);
        }

        public void UnbindRule(int ruleId)
        {
            // If no collection belongs to the rule, nothing happens. Otherwise the collection is
            // only flagged, and it stays in Collections until CollectionWasDeleted.
            RequestCollectionRemovalIfAny(ruleId);
        }

        public override string ToString()
        {
            return string.Format(CultureInfo.InvariantCulture, "Android for Work Enterprise '{0}' (id: {1}, primary domain: {2}, Android id: {3})",
                Name, Id, PrimaryDomain, AndroidEnterpriseId);
        }

        void IIdentityAssignable.AssignId(int id)
        {
            if (id <= 0)
            {
                throw new ArgumentException(@"Id must be a positive number");
            }

            // Ids are set once: any positive Id means the enterprise is already persisted.
            if (Id > 0)
            {
                throw new InternalLogicException("Cannot assign id. Enterprise '{0}' already has one.", Name);
            }

            Id = id;
        }

        /// <summary>
        /// A lazy iterator that yields every problem found, not just the first, so the caller can
        /// report them all together. A null collection yields nothing.
        /// </summary>
        private IEnumerable<BusinessLogicException> GetBusinessLogicExceptions(ConfiguredProductCollection productCollection)
        {
            if (productCollection != null)
            {
                // Duplicates are found by exact AndroidProductId match, and each duplicated id
                // yields one error.
                var conflictProduct = productCollection.GroupBy(p => p.AndroidProductId).Where(g => g.Count() > 1);
                foreach (var product in conflictProduct)
                {
                    yield return AndroidWorkException.ProductCollectionContainsDuplicateConfiguredProduct(product.Key);
                }

                // For example, a collection with public "com.a" twice and no approval yields one
                // duplicate error plus one unapproved error for each occurrence, three in all.
                foreach (var product in productCollection)
                {
                    // SingleOrDefault throws if two approved products share the id apart from
                    // case.
                    var approvedProduct = ApprovedProducts.SingleOrDefault(ap => ap.AndroidProductId.Equals(product.AndroidProductId, StringComparison.OrdinalIgnoreCase));
                    // Private products may be used before approval, so only public ones are
                    // reported.
                    if (approvedProduct == null && !product.IsPrivate)
                    {
                        yield return AndroidWorkException.ProductCollectionContainsUnapprovedProduct(product.AndroidProductId);
                    }
                }
            }
        }

        private void UpdateRuleCollectionInternal(ConfiguredProductCollection productCollection)
        {
            // At most one collection may exist per rule, or SingleOrDefault throws.
            var ruleCollection = Collections.SingleOrDefault(c => c.RuleId == productCollection.RuleId);
            if (ruleCollection == null)
            {
                AddCollection(productCollection);
            }
            else
            {
                // An existing collection is updated in place, so it keeps its identity and sync
                // state.
                ruleCollection.Update(productCollection.Name, GetConfiguredProducts(productCollection));
            }
        }

        private void AddCollection(ConfiguredProductCollection productCollection)
        {
            // A new instance is stored rather than the caller's object. RuleId.Value cannot be
            // null here because UpdateRuleCollection checked it.
            Collections.Add(new ConfiguredProductCollection(productCollection.RuleId.Value, productCollection.Name,
                GetConfiguredProducts(productCollection)));
        }

        /// <summary>
        /// The validation run beforehand rejects unapproved public products; a private product that
        /// is not approved yet is kept as given.
        /// </summary>
        private List<ConfiguredProduct> GetConfiguredProducts(ConfiguredProductCollection productCollection)
        {
            return productCollection.Select(p =>
            {
                var approvedProduct = ApprovedProducts.SingleOrDefault(ap => ap.AndroidProductId.Equals(p.AndroidProductId, StringComparison.OrdinalIgnoreCase));
                if (approvedProduct == null)
                {
                    return p;
                }

                // An approved product is rebuilt from the approved data, keeping the caller's
                // IsMandatory and configuration template. Restriction values with no compatible
                // restriction among the approved product's restrictions are dropped, and the rest
                // are rebuilt against those restrictions.
                return new ConfiguredProduct(approvedProduct, p.IsMandatory, p.ConfigurationUriTemplate,
                    p.ProductRestrictionValues
                        .Where(r => ProductRestrictionValueFactory.GetCompatibleProductRestriction(approvedProduct.ProductRestrictions, r) != null)
                        .Select(r => ProductRestrictionValueFactory.BuildProductRestrictionValue(approvedProduct.ProductRestrictions, r))
                        .ToList());
            }).ToList();
        }

        private void RequestCollectionRemovalIfAny(int ruleId)
        {
            var ruleCollection = Collections.SingleOrDefault(c => c.RuleId == ruleId);
            if (ruleCollection == null)
            {
                return;
            }
            ruleCollection.ShouldBeRemoved();
        }

        private void ValidateProductCollection(ConfiguredProductCollection productCollection)
        {
            // ToArray runs the lazy iterator in full, so every problem is gathered before any
            // exception is thrown.
            var productCollectionException = GetBusinessLogicExceptions(productCollection).ToArray();
            if (productCollectionException.Length > 0)
            {
                throw new AggregateException(productCollectionException.Cast<Exception>());
            }
        }
    }
}
