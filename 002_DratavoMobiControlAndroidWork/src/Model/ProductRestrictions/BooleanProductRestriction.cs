namespace Dratavo.MobiControl.AndroidWork.Model.ProductRestrictions
{
    using Dratavo.MobiControl.Exceptions;

    /// <summary>
    /// Represents a restriction that is used to manage application runtime properties and can be assigned either true or false values.
    /// </summary>
    public class BooleanProductRestriction : ProductRestriction
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="BooleanProductRestriction"/> class.
        /// </summary>
        /// <param name="key">String key that is used as an unique identifier of the restriction.</param>
        /// <param name="title">Restriction title.</param>
        /// <param name="description">Restriction description.</param>
        /// <param name="defaultValue">Restriction default value.</param>
        public BooleanProductRestriction(string key, string title, string description, bool defaultValue)
            : base(key, title, description)
        {
            DefaultValue = defaultValue;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="BooleanProductRestriction"/> class.
        /// </summary>
        /// <param name="id">Internal id.</param>
        /// <param name="key">String key that is used as an unique identifier of the restriction.</param>
        /// <param name="title">Restriction title.</param>
        /// <param name="description">Restriction description.</param>
        /// <param name="defaultValue">Restriction default value.</param>
        internal BooleanProductRestriction(int id, string key, string title, string description, bool defaultValue)
            : base(id, key, title, description)
        {
            DefaultValue = defaultValue;
        }

        #region Properties

        /// <summary>
        /// Gets the default value.
        /// </summary>
        public bool DefaultValue { get; private set; }

        #endregion

        #region Methods

        /// <summary>
        /// Updates specified product restriction.
        /// </summary>
        /// <param name="productRestriction">Instance of <see cref="BooleanProductRestriction"/> that contains updated properties.</param>
        /// <returns>True if update is performed; otherwise - False.</returns>
        internal override bool Update(ProductRestriction productRestriction)
        {
            // The base update runs first so its result is kept even when the default value below
            // is unchanged.
            var updated = base.Update(productRestriction);

            // A direct cast is used because the base update is expected to have checked the type
            // through EnsureCanUpdate; a wrong type would throw here otherwise.
            var restriction = (BooleanProductRestriction)productRestriction;

            // Returning the base result rather than false keeps a change to key, title or
            // description reported even when the default is the same.
            if (DefaultValue == restriction.DefaultValue)
            {
                return updated;
            }

            // Reaching this line means the default differs, so true is returned whatever the base
            // update reported.
            DefaultValue = restriction.DefaultValue;

            return true;
        }

        /// <summary>
        /// Checks whether the object type is compatible with <see cref="BooleanProductRestriction"/> type.
        /// </summary>
        /// <param name="productRestriction">Instance of <see cref="ProductRestriction"/> to check type on.</param>
        /// <exception cref="InternalLogicException">Thrown when type is incompatible.</exception>
        protected override void EnsureCanUpdate(ProductRestriction productRestriction)
        {
            // The base checks run before the type check, so any base failure is reported ahead of
            // a type mismatch.
            base.EnsureCanUpdate(productRestriction);

            var restriction = productRestriction as BooleanProductRestriction;

            // Only a Boolean restriction may update this one; mixing kinds would make the cast in
            // Update fail.
            if (restriction == null)
            {
                throw new InternalLogicException("Cannot update. Expected Boolean product restriction.");
            }
        }

        #endregion
    }
}
