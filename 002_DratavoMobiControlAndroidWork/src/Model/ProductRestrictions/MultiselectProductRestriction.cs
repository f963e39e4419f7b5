namespace Dratavo.MobiControl.AndroidWork.Model.ProductRestrictions
{
    using System.Collections.Generic;

    using Dratavo.MobiControl.Entities.Extensions;
    using Dratavo.MobiControl.Exceptions;
    using Dratavo.Utilities.Extensions;

    /// <summary>
    /// Represents a restriction that is used to manage application runtime properties and can be assigned one or more values from predefined set.
    /// </summary>
    public class MultiselectProductRestriction : ProductRestriction
    {
        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="MultiselectProductRestriction"/> class.
        /// </summary>
        /// <param name="key">String key that is used as an unique identifier of the restriction.</param>
        /// <param name="title">Restriction title.</param>
        /// <param name="description">Restriction description.</param>
        /// <param name="defaultValue">Restriction default value.</param>
        /// <param name="entries">Restriction values.</param>
        /// <param name="entryValues">Restriction keys that are corresponding to <paramref name="entries"/>.</param>
        public MultiselectProductRestriction(
            string key,
            string title,
            string description,
            ICollection<string> defaultValue,
            ICollection<string> entries,
            ICollection<string> entryValues)
            : base(key, title, description)
        {
            // The default is a collection here, made writable so Update can change it in place
            // like Entries and EntryValues.
            DefaultValue = defaultValue.AsWritable();
            Entries = entries.AsWritable();
            EntryValues = entryValues.AsWritable();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MultiselectProductRestriction"/> class.
        /// </summary>
        /// <param name="id">Internal id.</param>
        /// <param name="key">String key that is used as an unique identifier of the restriction.</param>
        /// <param name="title">Restriction title.</param>
        /// <param name="description">Restriction description.</param>
        /// <param name="defaultValue">Restriction default value.</param>
        /// <param name="entries">Restriction values.</param>
        /// <param name="entryValues">Restriction keys that are corresponding to <paramref name="entries"/>.</param>
        public MultiselectProductRestriction(
            int id,
            string key,
            string title,
            string description,
            ICollection<string> defaultValue,
            ICollection<string> entries,
            ICollection<string> entryValues)
            : base(id, key, title, description)
        {
            DefaultValue = defaultValue.AsWritable();
            Entries = entries.AsWritable();
            EntryValues = entryValues.AsWritable();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets the default value.
        /// </summary>
        public ICollection<string> DefaultValue { get; private set; }

        /// <summary>
        /// Gets the entries.
        /// </summary>
        public ICollection<string> Entries { get; private set; }

        /// <summary>
        /// Gets the entry values.
        /// </summary>
        public ICollection<string> EntryValues { get; private set; }

        #endregion

        #region Methods

        /// <summary>
        /// Updates specified product restriction.
        /// </summary>
        /// <param name="productRestriction">Instance of <see cref="MultiselectProductRestriction"/> that contains updated properties.</param>
        /// <returns>True if update is performed; otherwise - False.</returns>
        internal override bool Update(ProductRestriction productRestriction)
        {
            // The base update runs first and its result is combined with the collection updates
            // below.
            var updated = base.Update(productRestriction);

            // The cast relies on EnsureCanUpdate having rejected other restriction kinds.
            var restriction = (MultiselectProductRestriction)productRestriction;

            // The non-short-circuit |= makes all three collections update even after a change has
            // been found.
            updated |= DefaultValue.Update(restriction.DefaultValue, key => key);
            updated |= Entries.Update(restriction.Entries, key => key);
            // Entries and EntryValues are updated separately, so a caller must keep them in
            // matching order and count for labels and keys to stay paired.
            updated |= EntryValues.Update(restriction.EntryValues, key => key);

            return updated;
        }

        /// <summary>
        /// Checks whether the object type is compatible with <see cref="MultiselectProductRestriction"/> type.
        /// </summary>
        /// <param name="productRestriction">Instance of <see cref="ProductRestriction"/> to check type on.</param>
        /// <exception cref="InternalLogicException">Thrown when type is incompatible.</exception>
        protected override void EnsureCanUpdate(ProductRestriction productRestriction)
        {
            // The base checks run before the type check.
            base.EnsureCanUpdate(productRestriction);

            var restriction = productRestriction as MultiselectProductRestriction;

            // Only a Multiselect restriction may update this one, though the message names the
            // Choice kind.
            if (restriction == null)
            {
                throw new InternalLogicException("Cannot update. Expected Choice product restriction.");
            }
        }

        #endregion
    }
}
