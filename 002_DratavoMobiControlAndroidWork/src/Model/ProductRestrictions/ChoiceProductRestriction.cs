namespace Dratavo.MobiControl.AndroidWork.Model.ProductRestrictions
{
    using System.Collections.Generic;

    using Dratavo.MobiControl.Entities.Extensions;
    using Dratavo.MobiControl.Exceptions;
    using Dratavo.Utilities.Extensions;

    /// <summary>
    /// Represents a restriction that is used to manage application runtime properties and can be assigned any value from predefined set.
    /// </summary>
    public class ChoiceProductRestriction : ProductRestriction
    {
        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ChoiceProductRestriction"/> class.
        /// </summary>
        /// <param name="key">String key that is used as an unique identifier of the restriction.</param>
        /// <param name="title">Restriction title.</param>
        /// <param name="description">Restriction description.</param>
        /// <param name="defaultValue">Restriction default value.</param>
        /// <param name="entries">Restriction values.</param>
        /// <param name="entryValues">Restriction keys that are corresponding to <paramref name="entries"/>.</param>
        public ChoiceProductRestriction(
            string key,
            string title,
            string description,
            string defaultValue,
            ICollection<string> entries,
            ICollection<string> entryValues)
            : base(key, title, description)
        {
            // Entries and EntryValues are made writable so Update can change them in place later.
            DefaultValue = defaultValue;
            Entries = entries.AsWritable();
            EntryValues = entryValues.AsWritable();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ChoiceProductRestriction"/> class.
        /// </summary>
        /// <param name="id">Internal id.</param>
        /// <param name="key">String key that is used as an unique identifier of the restriction.</param>
        /// <param name="title">Restriction title.</param>
        /// <param name="description">Restriction description.</param>
        /// <param name="defaultValue">Restriction default value.</param>
        /// <param name="entries">Restriction values.</param>
        /// <param name="entryValues">Restriction keys that are corresponding to <paramref name="entries"/>.</param>
        internal ChoiceProductRestriction(
            int id,
            string key,
            string title,
            string description,
            string defaultValue,
            ICollection<string> entries,
            ICollection<string> entryValues)
            : base(id, key, title, description)
        {
            DefaultValue = defaultValue;
            Entries = entries.AsWritable();
            EntryValues = entryValues.AsWritable();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets the default value.
        /// </summary>
        public string DefaultValue { get; private set; }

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
        /// <param name="productRestriction">Instance of <see cref="ChoiceProductRestriction"/> that contains updated properties.</param>
        /// <returns>True if update is performed; otherwise - False.</returns>
        internal override bool Update(ProductRestriction productRestriction)
        {
            // The base update runs first and its result is combined with the checks below.
            var updated = base.Update(productRestriction);

            // The cast relies on EnsureCanUpdate having rejected other restriction kinds.
            var restriction = (ChoiceProductRestriction)productRestriction;

            // The flag is raised only on a real change; the assignment below runs either way,
            // which is harmless when values are equal.
            if (DefaultValue != restriction.DefaultValue)
            {
                updated = true;
            }

            DefaultValue = restriction.DefaultValue;

            // The non-short-circuit |= makes both collections update even after an earlier change
            // was found, so neither is skipped.
            updated |= Entries.Update(restriction.Entries, key => key);
            // Entries and EntryValues are updated separately, so a caller must supply them with
            // matching order and count for labels and keys to stay paired.
            updated |= EntryValues.Update(restriction.EntryValues, key => key);

            return updated;
        }

        /// <summary>
        /// Checks whether the object type is compatible with <see cref="ChoiceProductRestriction"/> type.
        /// </summary>
        /// <param name="productRestriction">Instance of <see cref="ProductRestriction"/> to check type on.</param>
        /// <exception cref="InternalLogicException">Thrown when type is incompatible.</exception>
        protected override void EnsureCanUpdate(ProductRestriction productRestriction)
        {
            // The base checks come before the type check so base failures are reported first.
            base.EnsureCanUpdate(productRestriction);

            var restriction = productRestriction as ChoiceProductRestriction;

            // Only a Choice restriction may update this one; otherwise the cast in Update would
            // fail.
            if (restriction == null)
            {
                throw new InternalLogicException("Cannot update. Expected Choice product restriction.");
            }
        }

        #endregion
    }
}
