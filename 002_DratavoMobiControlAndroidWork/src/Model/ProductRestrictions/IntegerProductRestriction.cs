namespace Dratavo.MobiControl.AndroidWork.Model.ProductRestrictions
{
    using Dratavo.MobiControl.Exceptions;

    /// <summary>
    /// Represents a restriction that is used to manage application runtime properties and can be assigned integer values.
    /// </summary>
    public class IntegerProductRestriction : ProductRestriction
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="IntegerProductRestriction"/> class.
        /// </summary>
        /// <param name="key">String key that is used as an unique identifier of the restriction.</param>
        /// <param name="title">Restriction title.</param>
        /// <param name="description">Restriction description.</param>
        /// <param name="defaultValue">Restriction default value.</param>
        public IntegerProductRestriction(string key, string title, string description, int defaultValue)
            : base(key, title, description)
        {
            DefaultValue = defaultValue;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="IntegerProductRestriction"/> class.
        /// </summary>
        /// <param name="id">Internal id.</param>
        /// <param name="key">String key that is used as an unique identifier of the restriction.</param>
        /// <param name="title">Restriction title.</param>
        /// <param name="description">Restriction description.</param>
        /// <param name="defaultValue">Restriction default value.</param>
        internal IntegerProductRestriction(int id, string key, string title, string description, int defaultValue)
            : base(id, key, title, description)
        {
            DefaultValue = defaultValue;
        }

        #region Properties

        /// <summary>
        /// Gets the default value.
        /// </summary>
        public int DefaultValue { get; private set; }

        #endregion

        #region Methods

        /// <summary>
        /// Updates specified product restriction.
        /// </summary>
        /// <param name="productRestriction">Instance of <see cref="IntegerProductRestriction"/> that contains updated properties.</param>
        /// <returns>True if update is performed; otherwise - False.</returns>
        internal override bool Update(ProductRestriction productRestriction)
        {
            var updated = base.Update(productRestriction);

            // The cast relies on EnsureCanUpdate having rejected other restriction kinds.
            var restriction = (IntegerProductRestriction)productRestriction;

            // Returning the base result keeps a change to key, title or description reported when
            // the default is the same.
            if (DefaultValue == restriction.DefaultValue)
            {
                return updated;
            }

            // Reaching here means the default differs, so true is returned regardless of the base
            // result.
            DefaultValue = restriction.DefaultValue;

            return true;
        }

        /// <summary>
        /// Checks whether the object type is compatible with <see cref="IntegerProductRestriction"/> type.
        /// </summary>
        /// <param name="productRestriction">Instance of <see cref="ProductRestriction"/> to check type on.</param>
        /// <exception cref="InternalLogicException">Thrown when type is incompatible.</exception>
        protected override void EnsureCanUpdate(ProductRestriction productRestriction)
        {
            // The base checks run before the type check.
            base.EnsureCanUpdate(productRestriction);

            var restriction = productRestriction as IntegerProductRestriction;

            // Only an Integer restriction may update this one; otherwise the cast in Update would
            // fail.
            if (restriction == null)
            {
                throw new InternalLogicException("Cannot update. Expected Integer product restriction.");
            }
        }

        #endregion
    }
}
