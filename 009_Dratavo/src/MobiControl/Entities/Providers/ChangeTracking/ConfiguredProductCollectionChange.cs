using System.CodeDom.Compiler;

using Dratavo.MobiControl.AndroidWork.Model;
using Dratavo.MobiControl.Entities;

namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking
{
    /// <summary>
    /// Represents a change in the object ConfiguredProductCollection
    /// </summary>
    [GeneratedCode("T4 Template Generator", "1.0")]
    public class ConfiguredProductCollectionChange : Change<ConfiguredProductCollection>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Change{ConfiguredProductCollection}"/> class.
        /// </summary>
        /// <param name="configuredProductCollectionOldValue">The old value.</param>
        /// <param name="configuredProductCollectionNewValue">The new value.</param>
        /// <param name="androidCollectionIdChange">Change in the value of AndroidCollectionId</param>
        /// <param name="isUpdateRequiredChange">Change in the value of IsUpdateRequired</param>
        /// <param name="ruleIdChange">Change in the value of RuleId</param>
        /// <param name="itemsChanges">Changes in all the objects of Collection Items.</param>
        public ConfiguredProductCollectionChange(ConfiguredProductCollection configuredProductCollectionOldValue, ConfiguredProductCollection configuredProductCollectionNewValue, Change<System.String> androidCollectionIdChange, Change<System.Boolean> isUpdateRequiredChange, Change<System.Nullable<System.Int32>> ruleIdChange, ConfiguredProductChange[] itemsChanges)
            : base(configuredProductCollectionOldValue, configuredProductCollectionNewValue, ChangeType.Modify)
        {
            this.AndroidCollectionIdChange = androidCollectionIdChange;
            this.IsUpdateRequiredChange = isUpdateRequiredChange;
            this.RuleIdChange = ruleIdChange;
            this.ItemsChanges = itemsChanges;
        }

        /// <summary>
        /// Creates the change instance when some object was added.
        /// </summary>
        /// <param name="configuredProductCollection">The added object.</param>
        /// <returns>returns the change object</returns>
        public static ConfiguredProductCollectionChange CreateAsAdded(ConfiguredProductCollection configuredProductCollection)
        {
            return new ConfiguredProductCollectionChange(null, configuredProductCollection, ChangeType.Add);
        }
        
        /// <summary>
        /// Creates the change instance when some object was deleted.
        /// </summary>
        /// <param name="configuredProductCollection">The deleted object.</param>
        /// <returns>returns the change object</returns>
        public static ConfiguredProductCollectionChange CreateAsRemoved(ConfiguredProductCollection configuredProductCollection)
        {
            return new ConfiguredProductCollectionChange(configuredProductCollection, null, ChangeType.Remove);
        }
        
        /// <summary>
        /// Gets the change in the value of AndroidCollectionId
        /// </summary>
        public Change<System.String> AndroidCollectionIdChange { get; private set; }
        
        /// <summary>
        /// Gets the change in the value of IsUpdateRequired
        /// </summary>
        public Change<System.Boolean> IsUpdateRequiredChange { get; private set; }
        
        /// <summary>
        /// Gets the change in the value of RuleId
        /// </summary>
        public Change<System.Nullable<System.Int32>> RuleIdChange { get; private set; }
        
        /// <summary>
        /// Gets all the changes in the Collection Items.
        /// </summary>
        public ConfiguredProductChange[] ItemsChanges { get; private set; }
        
        private ConfiguredProductCollectionChange(ConfiguredProductCollection configuredProductCollectionOldValue, ConfiguredProductCollection configuredProductCollectionNewValue, ChangeType changeType)
            : base(configuredProductCollectionOldValue, configuredProductCollectionNewValue, changeType)
        {
            this.AndroidCollectionIdChange = Change<System.String>.Empty;
            this.IsUpdateRequiredChange = Change<System.Boolean>.Empty;
            this.RuleIdChange = Change<System.Nullable<System.Int32>>.Empty;
            this.ItemsChanges = new ConfiguredProductChange[0];
        }
    }
}
