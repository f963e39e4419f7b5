namespace Dratavo.MobiControl.AndroidWork.Model.ProductRestrictions
{
    using System;

    using Dratavo.MobiControl.Exceptions;

    /// <summary>
    /// Represents a value that is assignable to <see cref="IntegerProductRestriction"/>.
    /// </summary>
    public class IntegerProductRestrictionValue : ProductRestrictionValue
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="IntegerProductRestrictionValue"/> class.
        /// </summary>
        /// <param name="productRestrictionKey">Product restriction key.</param>
        /// <param name="value">Restriction value.</param>
        public IntegerProductRestrictionValue(string productRestrictionKey, int value)
            : base(GetDummyIntegerProductRestriction(productRestrictionKey))
        {
            // The value is bound to a stub restriction carrying only the key; the factory rebuilds
            // it against the real restriction.
            Value = value;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="IntegerProductRestrictionValue"/> class.
        /// </summary>
        /// <param name="productRestriction">Instance of <see cref="IntegerProductRestriction"/> to initialize value for.</param>
        /// <param name="value">Restriction value.</param>
        internal IntegerProductRestrictionValue(IntegerProductRestriction productRestriction, int value)
            : base(productRestriction)
        {
            if (productRestriction == null)
            {
                throw new ArgumentNullException("productRestriction");
            }

            Value = value;
        }

        #region Properties

        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        public int Value { get; private set; }

        #endregion

        #region Methods

        /// <summary>
        /// Updates <see cref="Value"/>.
        /// </summary>
        /// <param name="newItem">New item, that contains an updated <see cref="Value"/>.</param>
        /// <returns>True if <see cref="Value"/> is updated; otherwise - False.</returns>
        internal override bool Update(ProductRestrictionValue newItem)
        {
            var newRestrictionValue = newItem as IntegerProductRestrictionValue;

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

            // Equal values report no change so callers can skip saving.
            if (Value == newRestrictionValue.Value)
            {
                return false;
            }

            Value = newRestrictionValue.Value;
            return true;
        }

        /// <summary>
        /// Returns stub product restriction that is used in for flexibility with <see cref="IntegerProductRestrictionValue"/> to initialize product restriction internally.
        /// </summary>
        /// <param name="productRestrictionKey">Product restriction key.</param>
        /// <returns>New isntance of <see cref="IntegerProductRestriction"/> with empty values for all properties.</returns>
        private static IntegerProductRestriction GetDummyIntegerProductRestriction(string productRestrictionKey)
        {
            if (string.IsNullOrEmpty(productRestrictionKey))
            {
                throw new ArgumentNullException("productRestrictionKey");
            }

            // Id 0, null texts and a zero default mark this as a stub holding only the key.
            return new IntegerProductRestriction(0, productRestrictionKey, null, null, 0);
        }

        #endregion
    }
}
