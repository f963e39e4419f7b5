using System;
using System.CodeDom.Compiler;
using Dratavo.MobiControl.AndroidWork.Model;
using Dratavo.MobiControl.Entities;

namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking
{
    [GeneratedCode("T4 Template Generator", "1.0")]
    public class ConfiguredProductChange : Change<ConfiguredProduct>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ConfiguredProductChange"/> class.
        /// </summary>
        /// <param name="configuredProductOldValue">The old value. Should be null for an added change.</param>
        /// <param name="configuredProductNewValue">The new value. Should be null for a removed change.</param>
        /// <param name="isMandatoryChange">The is mandatory change.</param>
        /// <param name="configurationUriTemplateChange">The configuration uri template change.</param>
        /// <param name="productRestrictionValuesChanges">The product restriction value changes.</param>
        public ConfiguredProductChange(ConfiguredProduct configuredProductOldValue,
            ConfiguredProduct configuredProductNewValue, Change<System.Boolean> isMandatoryChange, Change<System.String> configurationUriTemplateChange, ProductRestrictionValueChange[] productRestrictionValuesChanges) :
            base(configuredProductOldValue, configuredProductNewValue, ChangeType.Update)
        {
            IsMandatoryChange = isMandatoryChange;
            ConfigurationUriTemplateChange = configurationUriTemplateChange;
            ProductRestrictionValuesChanges = productRestrictionValuesChanges;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ConfiguredProductChange"/> class.
        /// Only for internal use.
        /// </summary>
        /// <param name="configuredProductOldValue">The old value. Should be null for an added change.</param>
        /// <param name="configuredProductNewValue">The new value. Should be null for a removed change.</param>
        /// <param name="changeType">Type of the change.</param>
        private ConfiguredProductChange(ConfiguredProduct configuredProductOldValue, ConfiguredProduct configuredProductNewValue, ChangeType changeType)
            : base(configuredProductOldValue, configuredProductNewValue, changeType)
        {
            IsMandatoryChange = Change<System.Boolean>.Empty;
            ConfigurationUriTemplateChange = Change<System.String>.Empty;
            ProductRestrictionValuesChanges = new ProductRestrictionValueChange[0]; 
        }

        /// <summary>
        /// Creates a <see cref="ConfiguredProductChange"/> instance representing an added change for the Configured product.
        /// </summary>
        /// <param name="configuredProduct">The Configured product.</param>
        /// <returns>An added <see cref="ConfiguredProductChange"/> instance.</returns>
        public static ConfiguredProductChange CreateAsAdded(ConfiguredProduct configuredProduct)
        {
            return new ConfiguredProductChange(null, configuredProduct, ChangeType.Add);
        }

        /// <summary>
        /// Creates a <see cref="ConfiguredProductChange"/> instance representing a removed change for the Configured product.
        /// </summary>
        /// <param name="configuredProduct">The Configured product.</param>
        /// <returns>An removed <see cref="ConfiguredProductChange"/> instance.</returns>
        public static ConfiguredProductChange CreateAsRemoved(ConfiguredProduct configuredProduct)
        {
            return new ConfiguredProductChange(configuredProduct, null, ChangeType.Remove);
        }

        /// <summary>
        /// Gets the is mandatory change.
        /// </summary>
        public Change<System.Boolean> IsMandatoryChange
        {
            get; private set;
        }

        /// <summary>
        /// Gets the configuration uri template change.
        /// </summary>
        public Change<System.String> ConfigurationUriTemplateChange
        {
            get; private set;
        }

        /// <summary>
        /// Gets the product restriction value changes.
        /// </summary>
        public ProductRestrictionValueChange[] ProductRestrictionValuesChanges
        {
            get; private set;
        }
    }
}
