/*
 * An approved product with two flags for one device: ShouldBeInstalled, meaning the product is
 * wanted, and IsInstalled, meaning the device has reported it installed. The first constructor
 * makes a new wanted, not-yet-installed entry from a persisted approved product. The second
 * rebuilds a stored entry with both flags as given.
 */
using System;
using System.Collections.Generic;
using Dratavo.MobiControl.AndroidWork.Model.ProductRestrictions;
using Dratavo.MobiControl.Exceptions;

namespace Dratavo.MobiControl.AndroidWork.Model
{
    public class InstalledProduct : ApprovedProduct
    {
        internal InstalledProduct(ApprovedProduct approvedProduct)
            : base(
                GetApprovedProductId(approvedProduct),
                ((Product)approvedProduct).Id,
                approvedProduct.AndroidProductId,
                approvedProduct.Title,
                approvedProduct.AuthorName,
                approvedProduct.IconUrl,
                approvedProduct.DetailsUrl,
                approvedProduct.ProductRestrictions)
        {
            ShouldBeInstalled = true;
            IsInstalled = false;
        }

        internal InstalledProduct(int approvedProductId, int productId, string androidProductId, string title, string authorName, Uri iconUrl, Uri detailsUrl, ICollection<ProductRestriction> productRestrictions,
             bool shouldBeInstalled, bool isInstalled)
            : base(approvedProductId, productId, androidProductId, title, authorName, iconUrl, detailsUrl, productRestrictions)
        {
            ShouldBeInstalled = shouldBeInstalled;
            IsInstalled = isInstalled;
        }

        public bool ShouldBeInstalled { get; internal set; }

        public bool IsInstalled { get; internal set; }

        private static int GetApprovedProductId(ApprovedProduct approvedProduct)
        {
            ValidateApprovedProduct(approvedProduct);
            return approvedProduct.Id;
        }

        private static void ValidateApprovedProduct(ApprovedProduct approvedProduct)
        {
            if (approvedProduct == null)
            {
                throw new ArgumentNullException(nameof(approvedProduct));
            }

            // An Id of 0 or less means the approved product has no stored row to refer to yet.
            if (approvedProduct.Id <= 0)
            {
                throw new InternalLogicException("Approved product must be persisted before it can be installed.");
            }
        }
    }
}
