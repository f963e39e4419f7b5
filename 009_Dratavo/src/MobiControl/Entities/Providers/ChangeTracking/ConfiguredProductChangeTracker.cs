using System;
using System.CodeDom.Compiler;

using Dratavo.MobiControl.AndroidWork.Model;
using Dratavo.MobiControl.AndroidWork.Model.ProductRestrictions;
using Dratavo.MobiControl.Entities.Providers.ChangeTracking;

namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking
{
    /// <summary>
    /// Class that tracks changes for ConfiguredProduct entity
    /// </summary>
    [GeneratedCode("T4 Template Generator", "1.0")]
    public class ConfiguredProductChangeTracker
    {
        private ConfiguredProduct _oldValue;
        private readonly Func<ConfiguredProduct> _getter;
        /// <summary>
        /// Creates the tracker instance using the object whose changes need to be tracked.
        /// </summary>
        /// <param name="configuredProduct">The object whose changes need to be tracked.</param>
        public ConfiguredProductChangeTracker(ConfiguredProduct configuredProduct)
        {
            if (configuredProduct == null)
            {
                throw new ArgumentNullException("configuredProduct");
            }

            this._oldValue = configuredProduct;
            
            this.IsMandatoryTracker = new PrimitivePropertyTracker<Boolean>(() => this._oldValue != null ? this._oldValue.IsMandatory : false);
            this.ConfigurationUriTemplateTracker = new PrimitivePropertyTracker<String>(() => this._oldValue == null ? null : this._oldValue.ConfigurationUriTemplate);
            this.ProductRestrictionValuesTracker = new ProductRestrictionValuesChangeTracker(() => this._oldValue.ProductRestrictionValues);
        }

        /// <summary>
        /// Creates the tracker instance using a delagate that should return the object whose changes need to be tracked.
        /// </summary>
        /// <param name="getter">The delegate that returns the object whose changes need to be tracked.</param>
        public ConfiguredProductChangeTracker(Func<ConfiguredProduct> getter)
        {
            if(getter == null)
            {
                throw new ArgumentNullException("getter");
            }
            
            this._getter = getter;
            this._oldValue = getter();

            this.IsMandatoryTracker = new PrimitivePropertyTracker<Boolean>(() => this._oldValue != null ? this._oldValue.IsMandatory : false);
            this.ConfigurationUriTemplateTracker = new PrimitivePropertyTracker<String>(() => this._oldValue == null ? null : this._oldValue.ConfigurationUriTemplate);
            this.ProductRestrictionValuesTracker = new ProductRestrictionValuesChangeTracker(() => this._oldValue == null ? null : this._oldValue.ProductRestrictionValues);
        }

        /// <summary>
        /// Gets the change tracker for IsMandatory property
        /// </summary>
        public PrimitivePropertyTracker<Boolean> IsMandatoryTracker { get; private set; }

        /// <summary>
        /// Gets the change tracker for ConfigurationUriTemplate property
        /// </summary>
        public PrimitivePropertyTracker<String> ConfigurationUriTemplateTracker { get; private set; }

        /// <summary>
        /// Gets the change tracker for ProductRestrictionValues property
        /// </summary>
        public ProductRestrictionValuesChangeTracker ProductRestrictionValuesTracker { get; private set; }

        /// <summary>
        /// Gets all the changes in the object ConfiguredProduct.
        /// </summary>
        /// <returns>Returns an empty change (<see cref="Change{ConfiguredProduct}.Empty"/> if no changes found. Return the changes otherwise.</returns>
        public ConfiguredProductChange GetChange()
        {
            return !this.HasChanges ? Dratavo.MobiControl.Entities.Change<ConfiguredProduct>.Empty as ConfiguredProductChange : new ConfiguredProductChange(this._oldValue, this._getter == null ? this._oldValue : this._getter.Invoke(), this.IsMandatoryTracker.GetChange(), this.ConfigurationUriTemplateTracker.GetChange(), this.ProductRestrictionValuesTracker.GetChanges());
        }

        /// <summary>
        /// Gets a value indicating whether tracked object has any changes.
        /// </summary>
        public Boolean HasChanges
        {
            get
            {
                return this._getter != null && !ReferenceEquals(this._oldValue, this._getter()) || (this.IsMandatoryTracker.HasChanges || this.ConfigurationUriTemplateTracker.HasChanges || this.ProductRestrictionValuesTracker.HasChanges);
            }
        }

        /// <summary>
        /// Refresh the tracker.
        /// </summary>
        public void Refresh()
        {
            if (this._getter != null)
            {
                this._oldValue = this._getter();
            }

            this.IsMandatoryTracker.Refresh();
            this.ConfigurationUriTemplateTracker.Refresh();
            this.ProductRestrictionValuesTracker.Refresh();
        }
    }
}
