namespace Dratavo.MobiControl.Apple.VolumePurchaseProgram.Model
{
    using Dratavo.MobiControl.Entities;

    /// <summary>
    /// Encapsulates a VPP Product with the totals of the licenses as defined in a VPP account.
    /// It extends an AppleProduct.
    /// </summary>
    public class VppProduct : AppleProduct
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="VppProduct" /> class.
        /// </summary>
        /// <param name="productType">Type of the product.</param>
        /// <param name="bundleId">The bundle identifier.</param>
        /// <param name="productId">The product identifier.</param>
        /// <param name="name">The name.</param>
        /// <param name="publisher">The publisher.</param>
        /// <param name="version">The version.</param>
        /// <param name="iconFileId">The icon file identifier.</param>
        /// <param name="price">The price.</param>
        /// <param name="isIrrevocable">The flag that specifies if product can be revoked.</param>
        /// <param name="isDeviceAssignable">The flag that specifies if product can be assigned to a device.</param>
        /// <param name="totalLicenses">The total licenses.</param>
        /// <param name="licensesAvailable">The licenses available for assignment.</param>
        public VppProduct(ProductType productType, string bundleId, long productId, string name, string publisher, string version, int? iconFileId, double? price, bool? isIrrevocable, bool? isDeviceAssignable, int totalLicenses, int licensesAvailable)
            : base(productType, bundleId, productId, name, publisher, version, iconFileId, price, isIrrevocable, isDeviceAssignable)
        {
            // Both counts are stored as given; the relation between available and total licenses
            // is not checked.
            this.TotalLicenses = totalLicenses;
            this.LicensesAvailable = licensesAvailable;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VppProduct" /> class.
        /// </summary>
        /// <param name="id">The identifier.</param>
        /// <param name="productType">Type of the product.</param>
        /// <param name="bundleId">The bundle identifier.</param>
        /// <param name="productId">The product identifier.</param>
        /// <param name="name">The name.</param>
        /// <param name="publisher">The publisher.</param>
        /// <param name="version">The version.</param>
        /// <param name="iconFileId">The icon file identifier.</param>
        /// <param name="price">The price.</param>
        /// <param name="isIrrevocable">The flag that specifies if product can be revoked.</param>
        /// <param name="isDeviceAssignable">The flag that specifies if product can be assigned to a device.</param>
        /// <param name="totalLicenses">The total licenses.</param>
        /// <param name="licensesAvailable">The licenses available for assignment.</param>
        internal VppProduct(int id, ProductType productType, string bundleId, long productId, string name, string publisher, string version, int? iconFileId, double? price, bool? isIrrevocable, bool? isDeviceAssignable,  int totalLicenses, int licensesAvailable)
            : base(id, productType, bundleId, productId, name, publisher, version, iconFileId, price, isIrrevocable, isDeviceAssignable)
        {
            // Persisted variant; the id is passed to the base type.
            this.TotalLicenses = totalLicenses;
            this.LicensesAvailable = licensesAvailable;
        }

        /// <summary>
        /// Gets the total licenses as defined on the VPP account.
        /// </summary>
        public int TotalLicenses
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the licenses available on the VPP account that can be assigned to users.
        /// </summary>
        public int LicensesAvailable
        {
            get;
            private set;
        }
    }
}
