using System;
using System.Collections.Generic;
using Dratavo.MobiControl.Exceptions;

namespace Dratavo.MobiControl.AndroidWork.Model
{
    /// <summary>
    /// Collection, which belongs to a user.
    /// </summary>
    public class UserProductCollection : ConfiguredProductCollection
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="UserProductCollection" /> class.
        /// </summary>
        /// <param name="configuredProductCollection">The configured product collection.</param>
        internal UserProductCollection(ConfiguredProductCollection configuredProductCollection)
            : base(GetCollectionId(configuredProductCollection), 
                configuredProductCollection.RuleId,
                configuredProductCollection.Name,
                configuredProductCollection.IsEnabled,
                configuredProductCollection.AndroidCollectionId,
                configuredProductCollection.IsUpdateRequired,
                configuredProductCollection)
        {
            ShouldBeViewed = true;
            IsViewed = false;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="UserProductCollection" /> class.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <param name="ruleId">The rule id.</param>
        /// <param name="ruleName">Name of the rule.</param>
        /// <param name="isRuleEnabled">Is rule enabled flag.</param>
        /// <param name="androidCollectionId">Android collection Id.</param>
        /// <param name="isUpdateRequired">The is update required.</param>
        /// <param name="collection">The collection.</param>
        /// <param name="shouldBeViewed">Indicates whether the collection should be viewable.</param>
        /// <param name="isViewed">Indicates whether the collection is viewed.</param>
        internal UserProductCollection(
            int id,
            int? ruleId,
            string ruleName,
            bool? isRuleEnabled,
            string androidCollectionId,
            bool isUpdateRequired,
            ICollection<ConfiguredProduct> collection,
            bool shouldBeViewed,
            bool isViewed)
            : base(id, ruleId, ruleName, isRuleEnabled, androidCollectionId, isUpdateRequired, collection)
        {
            ShouldBeViewed = shouldBeViewed;
            IsViewed = isViewed;
        }

        /// <summary>
        /// Gets a value indicating whether this collection should be viewable.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance should be viewed; otherwise, <c>false</c>.
        /// </value>
        public bool ShouldBeViewed
        {
            get;
            internal set;
        }

        /// <summary>
        /// Gets a value indicating whether this instance is viewed.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is viewed; otherwise, <c>false</c>.
        /// </value>
        public bool IsViewed
        {
            get;
            internal set;
        }

        /// <summary>
        /// Extracts and validates collection id.
        /// </summary> 
        /// <param name="configuredProductCollection">Configured product collection.</param>
        /// <returns>Collection id.</returns>
        private static int GetCollectionId(ConfiguredProductCollection configuredProductCollection)
        {
            if (configuredProductCollection == null) 
            {
                throw new ArgumentNullException("configuredProductCollection");
            }

            // Ids of 0 or below mean the collection is not yet persisted. A user collection must
            // refer to a stored collection id.
            if (configuredProductCollection.Id <= 0)
            {
                throw new InternalLogicException("Collection must be persisted before it is made visible to user.");
            }

            return configuredProductCollection.Id;
        }
    }
}
