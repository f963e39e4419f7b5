namespace Dratavo.MobiControl.AndroidWork.Model.ProductRestrictions
{
    using System;

    using Dratavo.MobiControl.Exceptions;

    /// <summary>
    /// Represents a value that is assignable to <see cref="BooleanProductRestriction"/>.
    /// </summary>
    public class BooleanProductRestrictionValue : ProductRestrictionValue
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="BooleanProductRestrictionValue"/> class.
        /// </summary>
        /// <param name="productRestrictionKey">Product restriction key.</param>
        /// <param name="value">Restriction value.</param>
        public BooleanProductRestrictionValue(string productRestrictionKey, bool value)
            : base(GetDummyBooleanProductRestriction(productRestrictionKey))
        {
            // The public constructor binds the value to a stub restriction that carries only the
            // key and Id 0, so it must be rebuilt through the factory before it is tied to a real
            // restriction.
            Value = value;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="BooleanProductRestrictionValue"/> class.
        /// </summary>
        /// <param name="productRestriction">Instance of <see cref="BooleanProductRestriction"/> to initialize value for.</param>
        /// <param name="value">Restriction value.</param>
        internal BooleanProductRestrictionValue(BooleanProductRestriction productRestriction, bool value)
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
        public bool Value { get; private set; }

        #endregion

        #region Methods

        /// <summary>
        /// Updates <see cref="Value"/>.
        /// </summary>
        /// <param name="newItem">New item, that contains an updated <see cref="Value"/>.</param>
        /// <returns>True if <see cref="Value"/> is updated; otherwise - False.</returns>
        internal override bool Update(ProductRestrictionValue newItem)
        {
            var newRestrictionValue = newItem as BooleanProductRestrictionValue;

            if (newRestrictionValue == null)
            {
                // A value of another kind is reported the same way as a null argument.
                throw new ArgumentNullException("newItem");
            }

            // Values are matched by restriction Id, so two stub-bound values (both Id 0) pass this
            // check even when their keys differ.
            if (ProductRestriction.Id != newRestrictionValue.ProductRestriction.Id)
            {
                throw new InternalLogicException("Cannot update. Values are for different restrictions.");
            }

            // Returning false on an equal value lets callers skip saving when nothing changed.
            if (Value == newRestrictionValue.Value)
            {
                return false;
            }

            Value = newRestrictionValue.Value;
            return true;
        }

        /// <summary>
        /// Returns stub product restriction that is used in for flexibility with <see cref="BooleanProductRestrictionValue"/> to initialize product restriction internally.
        /// </summary>
        /// <param name="productRestrictionKey">Product restriction key.</param>
        /// <returns>New isntance of <see cref="BooleanProductRestriction"/> with empty values for all properties.</returns>
        private static BooleanProductRestriction GetDummyBooleanProductRestriction(string productRestrictionKey)
        {
            if (string.IsNullOrEmpty(productRestrictionKey))
            {
                throw new ArgumentNullException("productRestrictionKey");
            }

            // Id 0, null title and description and a false default mark this as a stub holding
            // only the key.
            return new BooleanProductRestriction(0, productRestrictionKey, null, null, false);
        }

        #endregion
    }
}
