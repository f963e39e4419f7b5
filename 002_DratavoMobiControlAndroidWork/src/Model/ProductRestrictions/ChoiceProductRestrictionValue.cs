namespace Dratavo.MobiControl.AndroidWork.Model.ProductRestrictions
{
    using System;

    using Dratavo.MobiControl.Exceptions;

    /// <summary>
    /// Represents a value that is assignable to <see cref="ChoiceProductRestriction"/>.
    /// </summary>
    public class ChoiceProductRestrictionValue : ProductRestrictionValue
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ChoiceProductRestrictionValue"/> class.
        /// </summary>
        /// <param name="productRestrictionKey">Product restriction key.</param>
        /// <param name="value">Restriction value.</param>
        public ChoiceProductRestrictionValue(string productRestrictionKey, string value)
            : base(GetDummyChoiceProductRestriction(productRestrictionKey))
        {
            // No check against entry values here, since the stub restriction has none; validation
            // happens when the factory rebuilds the value against a real restriction.
            Value = value;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ChoiceProductRestrictionValue"/> class.
        /// </summary>
        /// <param name="productRestriction">Instance of <see cref="ChoiceProductRestriction"/> to initialize value for.</param>
        /// <param name="value">Restriction value.</param>
        internal ChoiceProductRestrictionValue(ChoiceProductRestriction productRestriction, string value)
            : base(productRestriction)
        {
            if (productRestriction == null)
            {
                throw new ArgumentNullException("productRestriction");
            }

            // A value outside the allowed entry values falls back silently to the restriction
            // default. For example, with entry values "a" and "b" and default "a", a value of "z"
            // becomes "a".
            Value = productRestriction.EntryValues.Contains(value) ? value : productRestriction.DefaultValue;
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
            var newRestrictionValue = newItem as ChoiceProductRestrictionValue;

            if (newRestrictionValue == null)
            {
                throw new ArgumentNullException("newItem");
            }

            if (ProductRestriction.Id != newRestrictionValue.ProductRestriction.Id)
            {
                throw new InternalLogicException("Cannot update. Values are for different restrictions.");
            }

            var newValue = newRestrictionValue.Value;
            // Two nulls count as unchanged and skip the entry value check, which would otherwise
            // reject null.
            if (Value == null && newValue == null)
            {
                return false;
            }

            // A non-null new value must be one of the allowed entry values; unlike the
            // constructor, this throws instead of falling back to the default.
            if (!((ChoiceProductRestriction)ProductRestriction).EntryValues.Contains(newValue))
            {
                throw new InternalLogicException("Cannot update. Value must be equal to restriction entry values.");
            }

            // Equal values report no change so callers can skip saving.
            if (Value == newValue)
            {
                return false;
            }

            Value = newValue;
            return true;
        }

        /// <summary>
        /// Returns stub product restriction that is used in for flexibility with <see cref="ChoiceProductRestrictionValue"/> to initialize product restriction internally.
        /// </summary>
        /// <param name="productRestrictionKey">Product restriction key.</param>
        /// <returns>New isntance of <see cref="ChoiceProductRestriction"/> with empty values for all properties.</returns>
        private static ChoiceProductRestriction GetDummyChoiceProductRestriction(string productRestrictionKey)
        {
            if (string.IsNullOrEmpty(productRestrictionKey))
            {
                throw new ArgumentNullException("productRestrictionKey");
            }

            // Null entries and entry values are passed on to the constructor; only the key is
            // meaningful on this stub.
            return new ChoiceProductRestriction(0, productRestrictionKey, null, null, null, null, null);
        }

        #endregion
    }
}
