namespace Dratavo.MobiControl.AndroidWork.Model.ProductRestrictions
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using Dratavo.MobiControl.Exceptions;
    using Dratavo.Utilities.Extensions;

    /// <summary>
    /// Represents a value that is assignable to <see cref="MultiselectProductRestriction"/>.
    /// </summary>
    public class MultiselectProductRestrictionValue : ProductRestrictionValue
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MultiselectProductRestrictionValue"/> class.
        /// </summary>
        /// <param name="productRestrictionKey">Product restriction key.</param>
        /// <param name="value">Restriction value.</param>
        public MultiselectProductRestrictionValue(string productRestrictionKey, ICollection<string> value)
            : base(GetDummyMultiselectProductRestriction(productRestrictionKey))
        {
            // The collection is held as given and not filtered, since the stub restriction has no
            // entry values; the factory rebuilds it against the real restriction.
            Value = value;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MultiselectProductRestrictionValue"/> class.
        /// </summary>
        /// <param name="productRestriction">Instance of <see cref="MultiselectProductRestriction"/> to initialize value for.</param>
        /// <param name="value">Restriction value.</param>
        internal MultiselectProductRestrictionValue(MultiselectProductRestriction productRestriction, ICollection<string> value)
            : base(productRestriction)
        {
            if (productRestriction == null)
            {
                throw new ArgumentNullException("productRestriction");
            }

            if (value == null)
            {
                throw new ArgumentNullException("value");
            }

            // Make sure that all values are within restriction entry values
            // and if after this check values collection is empty then set it with default restriction values.
            Value = value.Where(v => productRestriction.EntryValues.Contains(v)).ToList();

            // An empty result means no given item was allowed, or the input was empty; for
            // example, with entry values "a" and "b" and default "a", an input of "z" gives "a".
            if (Value.Count == 0)
            {
                // A new list is made so that later changes to this value do not alter the
                // restriction's default collection.
                Value = new List<string>(productRestriction.DefaultValue);
            }
        }

        #region Properties

        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        public ICollection<string> Value { get; private set; }

        #endregion

        #region Methods

        /// <summary>
        /// Updates <see cref="Value"/>.
        /// </summary>
        /// <param name="newItem">New item, that contains an updated <see cref="Value"/>.</param>
        /// <returns>True if <see cref="Value"/> is updated; otherwise - False.</returns>
        internal override bool Update(ProductRestrictionValue newItem)
        {
            var newRestrictionValue = newItem as MultiselectProductRestrictionValue;

            if (newRestrictionValue == null)
            {
                throw new ArgumentNullException("newItem");
            }

            if (ProductRestriction.Id != newRestrictionValue.ProductRestriction.Id)
            {
                throw new InternalLogicException("Cannot update. Values are for different restrictions.");
            }

            // Every new item must be an allowed entry value; unlike the constructor, nothing is
            // dropped and the whole update is rejected.
            if (newRestrictionValue.Value.Any(v => !((MultiselectProductRestriction)ProductRestriction).EntryValues.Contains(v)))
            {
                throw new InternalLogicException("Cannot update. Values must be equal to restriction entry values.");
            }

            // Duplicates are found ignoring case, so "a" and "A" count as the same item and are
            // rejected. A null item would throw here.
            if (newRestrictionValue.Value.GroupBy(v => v.ToUpperInvariant()).Any(g => g.Count() > 1))
            {
                throw new InternalLogicException("Cannot update. Values must be specified only once.");
            }

            // The existing collection is changed in place and the update reports whether anything
            // differed.
            return Value.Update(newRestrictionValue.Value, value => value);
        }

        /// <summary>
        /// Returns stub product restriction that is used in for flexibility with <see cref="MultiselectProductRestrictionValue "/>
        /// to initialize product restriction internally.
        /// </summary>
        /// <param name="productRestrictionKey">Product restriction key.</param>
        /// <returns>New isntance of <see cref="MultiselectProductRestriction "/> with empty values for all properties.</returns>
        private static MultiselectProductRestriction GetDummyMultiselectProductRestriction(string productRestrictionKey)
        {
            if (string.IsNullOrEmpty(productRestrictionKey))
            {
                throw new ArgumentNullException("productRestrictionKey");
            }

            // Null default, entries and entry values are passed on to the constructor; only the
            // key is meaningful on this stub.
            return new MultiselectProductRestriction(0, productRestrictionKey, null, null, null, null, null);
        }

        #endregion
    }
}
