namespace Dratavo.MobiControl.AndroidWork.Model.ProductRestrictions
{
    /// <summary>
    /// Represent a base class for all product restrictions values.
    /// </summary>
    public abstract class ProductRestrictionValue
    {
        /// <summary>
        /// Updates current value with new one.
        /// </summary>
        /// <param name="newItem">New value to apply.</param>
        /// <returns>True if value was updated; otherwise false.</returns>
        internal abstract bool Update(ProductRestrictionValue newItem);

        /// <summary>
        /// Initializes a new instance of the <see cref="ProductRestrictionValue"/> class.
        /// </summary>
        /// <param name="productRestriction">Product restriction entity.</param>
        protected ProductRestrictionValue(ProductRestriction productRestriction)
        {
            // No null check here; derived constructors that take a restriction check for null only
            // after this assignment has run.
            ProductRestriction = productRestriction;
        }

        /// <summary>
        /// Gets the product restriction.
        /// </summary>
        public ProductRestriction ProductRestriction { get; private set; }
    }
}
