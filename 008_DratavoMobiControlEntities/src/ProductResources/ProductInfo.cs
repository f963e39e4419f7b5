namespace Dratavo.MobiControl.Entities.ProductResources
{
    /// <summary>
    /// Holding product information and product-specific settings.
    /// </summary>
    /// <seealso cref="Dratavo.MobiControl.Entities.ProductResources.IProductInfo" />
    public class ProductInfo : IProductInfo
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ProductInfo"/> class.
        /// </summary>
        public ProductInfo()
        {
            // The default constructor uses "MobiControl" as the product name.
            ProductName = "MobiControl";
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ProductInfo"/> class.
        /// </summary>
        /// <param name="productName">Name of the product.</param>
        public ProductInfo(string productName)
        {
            // No check is made here, so a null or empty name is kept as given, and the setter is
            // public, so the name can change after construction.
            ProductName = productName;
        }
        /// <summary>
        /// Gets the name of the product.
        /// </summary>
        /// <value>
        /// The name of the product.
        /// </value>
        public string ProductName { get; set; }
    }
}
