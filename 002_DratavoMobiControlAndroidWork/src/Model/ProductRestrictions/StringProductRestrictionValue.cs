namespace Dratavo.MobiControl.AndroidWork.Model.ProductRestrictions
{
    using System;

    using Dratavo.MobiControl.Exceptions;

    /// <summary>
    /// Represents a value that is assignable to <see cref="StringProductRestriction"/>.
    /// </summary>
    public class StringProductRestrictionValue : ProductRestrictionValue
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="StringProductRestrictionValue"/> class.
        /// </summary>
        /// <param name="productRestrictionKey">Product restriction key.</param>
        /// <param name="value">Restriction value.</param>
        public StringProductRestrictionValue(string productRestrictionKey, string value)
            : base(GetDummyStringProductRestriction(productRestrictionKey))
        {
            // The value is bound to a stub restriction carrying only the key; the factory rebuilds
            // it against the real restriction.
            Value = value;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="StringProductRestrictionValue"/> class.
        /// </summary>
        /// <param name="productRestriction">Instance of <see cref="StringProductRestriction"/> to initialize value for.</param>
        /// <param name="value">Restriction value.</param>
        internal StringProductRestrictionValue(StringProductRestriction productRestriction, string value)
            : base(productRestriction)
        {
            if (productRestriction == null)
            {
                throw new ArgumentNullException("productRestriction");
            }

            // Any string, null included, is kept as given; there is no default fallback for this
            // kind.
            Value = value;
        }

        #region Properties

        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        public string Value { get; private set; }

        #endregion

        #region Methods

        /// <summary>
        /// Updates <see cref="Value"/>.
        /// </summary>
        /// <param name="newItem">New item, that contains an updated <see cref="Value"/>.</param>
        /// <returns>True if <see cref="Value"/> is updated; otherwise - False.</returns>
        internal override bool Update(ProductRestrictionValue newItem)
        {
            var newRestrictionValue = newItem as StringProductRestrictionValue;

            if (newRestrictionValue == null)
            {
                throw new ArgumentNullException("newItem");
            }

            // Matching is by Id, so two stub-bound values (both Id 0) pass even with different
            // keys.
            if (ProductRestriction.Id != newRestrictionValue.ProductRestriction.Id)
            {
                throw new InternalLogicException("Cannot update. Values are for different restrictions.");
            }

            // Ordinal comparison: a change in case alone is reported as an update.
            if (Value == newRestrictionValue.Value)
            {
                return false;
            }

            Value = newRestrictionValue.Value;
            return true;
        }

        /// <summary>
        /// Returns stub product restriction that is used in for flexibility with <see cref="StringProductRestrictionValue"/> to initialize product restriction internally.
        /// </summary>
        /// <param name="productRestrictionKey">Product restriction key.</param>
        /// <returns>New isntance of <see cref="StringProductRestriction"/> with empty values for all properties.</returns>
        private static StringProductRestriction GetDummyStringProductRestriction(string productRestrictionKey)
        {
            if (string.IsNullOrEmpty(productRestrictionKey))
            {
                throw new ArgumentNullException("productRestrictionKey");
            }

            // Id 0 and null texts and default mark this as a stub holding only the key.
            return new StringProductRestriction(0, productRestrictionKey, null, null, null);
        }

        #endregion
    }
}
