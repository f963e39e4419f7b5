namespace Dratavo.MobiControl.AndroidWork.Model.ProductRestrictions
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;

    using Dratavo.MobiControl.Exceptions;

    /// <summary>
    /// Represents factory to create an instance of <see cref="ProductRestrictionValue"/>.
    /// </summary>
    internal static class ProductRestrictionValueFactory
    {
        #region Static Fields

        /// <summary>
        /// Synchronization object used for lazy initialization.
        /// </summary>
        private static readonly object Lock = new object();

        /// <summary>
        /// Specifies factory methods to create an instance of <see cref="ProductRestrictionValue"/>. 
        /// </summary>
        private static Dictionary<Type, Func<ProductRestriction, ProductRestrictionValue, ProductRestrictionValue>> _productRestrictionValueFactoryMethods;

        /// <summary>
        /// Specifies value validation functions to ensure that provided value matches expectation.
        /// </summary>
        private static Dictionary<Type, Func<ProductRestriction, ProductRestrictionValue, bool>> _valueValidationFunctions;

        #endregion

        #region Static Properties

        /// <summary>
        /// Gets the Product restriction value factory methods.
        /// </summary>
        private static Dictionary<Type, Func<ProductRestriction, ProductRestrictionValue, ProductRestrictionValue>> ProductRestrictionValueFactoryMethods
        {
            get
            {
                // Both tables share one lock so each is built exactly once even when first read
                // from several threads.
                lock (Lock)
                {
                    if (_productRestrictionValueFactoryMethods == null)
                    {
                        InitializeProductRestrictionValueFactoryMethods();
                    }
                }

                // Read outside the lock; this is fine because the reference is assigned once and
                // never replaced afterwards.
                return _productRestrictionValueFactoryMethods;
            }
        }

        /// <summary>
        /// Gets value validation functions..
        /// </summary>
        private static Dictionary<Type, Func<ProductRestriction, ProductRestrictionValue, bool>> ValueValidationFunctions
        {
            get
            {
                lock (Lock)
                {
                    if (_valueValidationFunctions == null)
                    {
                        InitializeValueValidationFunctions();
                    }
                }

                return _valueValidationFunctions;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Returns product restriction that is compatible with specified product restriction value.
        /// </summary>
        /// <param name="productRestrictions">Collection of product restrictions to search compatible restriction in.</param>
        /// <param name="productRestrictionValue">Instance of <see cref="ProductRestrictionValue"/> to select restriction for.</param>
        /// <returns>Instance of <see cref="ProductRestriction"/> that is compatible to specified product restriction value or null if no compatible restrictions are found.</returns>
        internal static ProductRestriction GetCompatibleProductRestriction(
            IEnumerable<ProductRestriction> productRestrictions,
            ProductRestrictionValue productRestrictionValue)
        {
            if (productRestrictions == null)
            {
                throw new ArgumentNullException("productRestrictions");
            }

            if (productRestrictionValue == null)
            {
                throw new ArgumentNullException("productRestrictionValue");
            }

            // Keys are compared with an ordinal, case-sensitive Equals, and SingleOrDefault throws
            // when more than one restriction has the same key.
            var productRestriction = productRestrictions.SingleOrDefault(pr => pr.Key.Equals(productRestrictionValue.ProductRestriction.Key));

            // A key match of a different kind counts as not found, so a Boolean value never binds
            // to a String restriction with the same key.
            if (productRestriction == null || productRestriction.GetType() != productRestrictionValue.ProductRestriction.GetType())
            {
                return null;
            }

            Func<ProductRestriction, ProductRestrictionValue, bool> valueValdationHandler;
            // Kinds with no validation entry (Boolean, Integer, String) accept any value once key
            // and type match.
            if (!ValueValidationFunctions.TryGetValue(productRestrictionValue.GetType(), out valueValdationHandler))
            {
                return productRestriction;
            }

            // A value that fails validation makes the restriction count as not found, the same as
            // a missing key.
            return valueValdationHandler(productRestriction, productRestrictionValue) ? productRestriction : null;
        }

        /// <summary>
        /// Builds product restriction value based on product restriction and product restriction value settings.
        /// </summary>
        /// <param name="productRestrictions">Collection of product restrictions <paramref name="productRestrictionValue"/> value can be created for.</param>
        /// <param name="productRestrictionValue">Value that contains required settings for specific product restriction.</param>
        /// <returns>Product restriction value built with specified product restriction and product restriction value settings.</returns>
        internal static ProductRestrictionValue BuildProductRestrictionValue(
            ICollection<ProductRestriction> productRestrictions,
            ProductRestrictionValue productRestrictionValue)
        {
            if (productRestrictions == null)
            {
                throw new ArgumentNullException("productRestrictions");
            }

            if (productRestrictionValue == null)
            {
                throw new ArgumentNullException("productRestrictionValue");
            }

            // This may be null when no compatible restriction exists; the null is passed to the
            // factory method and its constructor then throws ArgumentNullException.
            var productRestriction = GetCompatibleProductRestriction(productRestrictions, productRestrictionValue);

            Func<ProductRestriction, ProductRestrictionValue, ProductRestrictionValue> factoryMethod;
            // Lookup is by the exact runtime type of the value, so a subclass of a listed value
            // type has no factory method.
            if (!ProductRestrictionValueFactoryMethods.TryGetValue(productRestrictionValue.GetType(), out factoryMethod))
            {
                throw new InternalLogicException(string.Format(CultureInfo.InvariantCulture, "Factory method is not defined for product restriction type '{0}'.", productRestrictionValue.GetType().Name));
            }

            // The new value is bound to the real restriction, which gives it the real Id and its
            // entry values to validate against.
            return factoryMethod(productRestriction, productRestrictionValue);
        }

        /// <summary>
        /// Initializes product restriction value factory methods.
        /// </summary>
        private static void InitializeProductRestrictionValueFactoryMethods()
        {
            // Each entry casts both arguments to its own kind; the type check in
            // GetCompatibleProductRestriction is what makes these casts hold.
            _productRestrictionValueFactoryMethods = new Dictionary<Type, Func<ProductRestriction, ProductRestrictionValue, ProductRestrictionValue>>
                {
                    { typeof(BooleanProductRestrictionValue), (restriction, restrictionValue) => new BooleanProductRestrictionValue((BooleanProductRestriction)restriction, ((BooleanProductRestrictionValue)restrictionValue).Value) },
                    { typeof(ChoiceProductRestrictionValue), (restriction, restrictionValue) => new ChoiceProductRestrictionValue((ChoiceProductRestriction)restriction, ((ChoiceProductRestrictionValue)restrictionValue).Value) },
                    { typeof(IntegerProductRestrictionValue), (restriction, restrictionValue) => new IntegerProductRestrictionValue((IntegerProductRestriction)restriction, ((IntegerProductRestrictionValue)restrictionValue).Value) },
                    { typeof(MultiselectProductRestrictionValue), (restriction, restrictionValue) => new MultiselectProductRestrictionValue((MultiselectProductRestriction)restriction, ((MultiselectProductRestrictionValue)restrictionValue).Value) },
                    { typeof(StringProductRestrictionValue), (restriction, restrictionValue) => new StringProductRestrictionValue((StringProductRestriction)restriction, ((StringProductRestrictionValue)restrictionValue).Value) },
                };
        }

        /// <summary>
        /// Initializes product restriction value validation methods.
        /// </summary>
        private static void InitializeValueValidationFunctions()
        {
            _valueValidationFunctions = new Dictionary<Type, Func<ProductRestriction, ProductRestrictionValue, bool>>
                {
                    { typeof(ChoiceProductRestrictionValue), (restriction, restrictionValue) => ((ChoiceProductRestriction)restriction).EntryValues.Contains(((ChoiceProductRestrictionValue)restrictionValue).Value) || ((ChoiceProductRestrictionValue)restrictionValue).Value == null },
                    { typeof(MultiselectProductRestrictionValue), (restriction, restrictionValue) => ((MultiselectProductRestrictionValue)restrictionValue).Value.All(v => ((MultiselectProductRestriction)restriction).EntryValues.Contains(v)) },
                };
        }

        #endregion
    }
}
