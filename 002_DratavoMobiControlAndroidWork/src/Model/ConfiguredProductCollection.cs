/*
 * Holds the configured products for one rule. Callers can enumerate and query the collection but
 * cannot modify it through Add, Clear or Remove, each of which throws. Changes go through the
 * internal Update, which merges products by AndroidProductId and raises IsUpdateRequired when the
 * products or the name change; WasUpdated lowers that flag. WasAdded records the remote collection
 * id once, and ShouldBeRemoved detaches the collection from its rule by clearing RuleId.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Entities.Extensions;
using Dratavo.MobiControl.Exceptions;
using Dratavo.Utilities.Extensions;

namespace Dratavo.MobiControl.AndroidWork.Model
{
    public class ConfiguredProductCollection : ICollection<ConfiguredProduct>, IIdentityAssignable, IIdentifiable
    {
        private readonly ICollection<ConfiguredProduct> _collection;

        /// <summary>
        /// Requires a name and at least one product. A ruleId of 0 or below is stored as null, so
        /// ruleId 0 gives RuleId null and ruleId 7 gives 7. Id stays 0 and AndroidCollectionId
        /// stays null until AssignId and WasAdded are called.
        /// </summary>
        public ConfiguredProductCollection(int ruleId, string ruleName, ICollection<ConfiguredProduct> collection)
        {
            if (String.IsNullOrEmpty(ruleName))
            {
                throw new ArgumentNullException("ruleName");
            }
            if (collection == null)
            {
                throw new ArgumentNullException("collection");
            }

            if (collection.Count == 0)
            {
                throw new InternalLogicException("Configured product collection should contain at least one item");
            }

            _collection = collection.AsWritable();

            RuleId = ruleId <= 0 ? (int?)null : ruleId;
            Name = ruleName;
        }

        /// <summary>
        /// Unlike the public constructor, this one validates nothing and keeps every value as
        /// given, including a null RuleId or IsEnabled.
        /// </summary>
        internal ConfiguredProductCollection(
            int id,
            int? ruleId,
            string ruleName,
            bool? isEnabled,
            string androidCollectionId,
            bool isUpdateRequired,
            ICollection<ConfiguredProduct> collection)
        {
            _collection = collection.AsWritable();

            Id = id;
            RuleId = ruleId;
            Name = ruleName;
            AndroidCollectionId = androidCollectionId;
            IsUpdateRequired = isUpdateRequired;
            IsEnabled = isEnabled;
        }

        /// <summary>
        /// The internal ID of the entity.
        /// This ID should not be confused with AndroidCollectionId. 
        /// </summary>
        public int Id { get; private set; }
        
        public int? RuleId { get; private set; }

        public string Name { get; private set; }

        public string AndroidCollectionId { get; private set; }

        /// <summary>
        /// Identifies whether or not Android For Work has the latest version 
        /// of the collection
        /// </summary>
        public bool IsUpdateRequired { get; internal set; }

        public bool? IsEnabled { get; private set; }

        /// <summary>
        /// Count, Contains, CopyTo and enumeration all delegate to the wrapped collection.
        /// </summary>
        public int Count
        {
            get { return _collection.Count; }
        }

        public bool IsReadOnly
        {
            get { return false; }
        }

        public IEnumerator<ConfiguredProduct> GetEnumerator()
        {
            return _collection.GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        /// <summary>
        /// Add, Clear and Remove all throw InternalLogicException; the only way to change the
        /// contents is the internal Update.
        /// </summary>
        public void Add(ConfiguredProduct item)
        {
            throw new InternalLogicException("Modification of collection is not allowed");
        }

        public void Clear()
        {
            throw new InternalLogicException("Modification of collection is not allowed");
        }

        public bool Contains(ConfiguredProduct item)
        {
            return _collection.Contains(item);
        }

        public void CopyTo(ConfiguredProduct[] array, int arrayIndex)
        {
            _collection.CopyTo(array, arrayIndex);
        }

        public bool Remove(ConfiguredProduct item)
        {
            throw new InternalLogicException("Modification of collection is not allowed");
        }

        public override string ToString()
        {
            // A null RuleId or AndroidCollectionId formats as empty text. For example, id 5 with
            // neither set gives "rule id: , Android id: ".
            return String.Format(CultureInfo.InvariantCulture, "Android for Work Collection (id: {0}, rule id: {1}, Android id: {2})", Id, RuleId, AndroidCollectionId);
        }

        void IIdentityAssignable.AssignId(int id)
        {
            if (id <= 0)
            {
                throw new ArgumentException("Id must be a positive number");
            }
            if (Id > 0)
            {
                throw new InternalLogicException("Cannot assign id. Configured product collection '{0}' already has an identity.", Name);
            }
            Id = id;
        }

        internal void Update(string name, ICollection<ConfiguredProduct> products)
        {
            if (String.IsNullOrEmpty(name))
            {
                throw new ArgumentNullException("name");
            }
            if (products == null || products.Count == 0)
            {
                throw new ArgumentNullException("products");
            }

            // Existing products are matched to incoming ones by AndroidProductId and merged
            // through ConfiguredProduct.Update, whose change flag feeds the result here.
            bool sourcesEdited = _collection.Update(products,
                                                   (configuredProduct => configuredProduct.AndroidProductId),
                                                   (existingConfiguredProduct, newConfiguredProduct) => existingConfiguredProduct.Update(newConfiguredProduct));

            // Name is compared before it is overwritten below. The flag is only raised here, never
            // lowered, so an earlier pending update stays pending even when this call changes
            // nothing.
            if (sourcesEdited || Name != name)
            {
                IsUpdateRequired = true;
            }

            Name = name;
        }

        internal void WasAdded(string androidCollectionId)
        {
            // The remote id can be set only once. A second call throws, with the message built
            // from ToString so it shows the ids already held.
            if (!String.IsNullOrEmpty(AndroidCollectionId))
            {
                throw new InternalLogicException(String.Format(CultureInfo.InvariantCulture, "{0} was already added. Cannot change Android id to {1}.", this, androidCollectionId));
            }
            AndroidCollectionId = androidCollectionId;
        }

        internal void ShouldBeRemoved()
        {
            // Clearing RuleId is the only change made; the products and the Android id are kept.
            RuleId = null;
        }

        /// <summary>
        /// Lowers the flag raised by Update. No other method in this class lowers it, though the
        /// setter is internal.
        /// </summary>
        internal void WasUpdated()
        {
            IsUpdateRequired = false;
        }
    }
}
