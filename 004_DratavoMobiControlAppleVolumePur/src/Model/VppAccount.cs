namespace Dratavo.MobiControl.Apple.VolumePurchaseProgram.Model
{
    using System;
    using System.Collections.Generic;
    using Dratavo.MobiControl.Entities;
    using Dratavo.MobiControl.Exceptions;

    /// <summary>
    /// Encapsulates a Volume Purchase Program (VPP) Account pertinent to the MobiControl solution
    /// </summary>
    public class VppAccount : IIdentityAssignable, IIdentifiable
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="VppAccount" /> class.
        /// </summary>
        /// <param name="accountId">The account identifier.</param>
        /// <param name="vppToken">The VPP token.</param>
        /// <param name="name">The name.</param>
        /// <param name="countryCode">The country code.</param>
        /// <param name="vppProducts">The VPP products.</param>
        /// <exception cref="ArgumentNullException">
        /// accountId;Account identifier can not be null.
        /// or
        /// vppToken;VppToken can not be null.
        /// </exception>
        public VppAccount(string accountId, VppToken vppToken, string name, string countryCode, ICollection<VppProduct> vppProducts)
        {
            // Whitespace-only IDs are rejected as well as null, and the exception is
            // ArgumentNullException in both cases.
            if (string.IsNullOrWhiteSpace(accountId))
            {
                throw new ArgumentNullException("accountId");
            }

            // The token is required; the name, country code and product list are not checked and
            // may be null.
            if (vppToken == null)
            {
                throw new ArgumentNullException("vppToken");
            }

            this.AccountId = accountId;
            this.Name = name;
            this.VppToken = vppToken;
            this.CountryCode = countryCode;
            // The collection is stored by reference, so later changes made by the caller show
            // through this account.
            this.VppProducts = vppProducts;
            // New accounts always start in Normal status; only the internal constructor can set
            // another status.
            this.Status = VppAccountStatus.Normal;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VppAccount" /> class.
        /// </summary>
        /// <param name="id">The identifier.</param>
        /// <param name="accountId">The account identifier.</param>
        /// <param name="vppToken">The VPP token.</param>
        /// <param name="name">The name.</param>
        /// <param name="countryCode">The country code.</param>
        /// <param name="vppProducts">The VPP products.</param>
        /// <param name="status">The account status</param>
        internal VppAccount(int id, string accountId, VppToken vppToken, string name, string countryCode, ICollection<VppProduct> vppProducts, VppAccountStatus status)
        {
            // Used to rebuild persisted accounts and skips all argument checks.
            this.Id = id;
            this.AccountId = accountId;
            this.Name = name;
            this.VppToken = vppToken;
            this.CountryCode = countryCode;
            this.VppProducts = vppProducts;
            this.Status = status;
        }

        /// <summary>
        /// Gets the identifier.
        /// </summary>
        public int Id
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the account identifier.
        /// </summary>
        public string AccountId
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the name of the vpp account.
        /// </summary>
        public string Name
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the token.
        /// </summary>
        public VppToken VppToken
        {
            get; 
            private set;
        }

        /// <summary>
        /// Gets the country code.
        /// </summary>
        public string CountryCode
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the list of vpp products.
        /// </summary>
        public ICollection<VppProduct> VppProducts
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the status of the vpp account.
        /// </summary>
        public VppAccountStatus Status
        {
            get;
            private set;
        }

        /// <summary>
        /// Updates the name.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <exception cref="System.ArgumentNullException">name;Name can not be null.</exception>
        public void UpdateName(string name)
        {
            // Renaming to an empty or whitespace-only name is rejected, although the public
            // constructor accepts any name.
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new ArgumentNullException("name");
            }

            this.Name = name;
        }

        /// <summary>
        /// Updates the token.
        /// </summary>
        /// <param name="vppToken">The VPP token.</param>
        /// <param name="vppProducts">The VPP products to update the account with.</param>
        /// <exception cref="System.ArgumentNullException">vppToken;Token can not be null.</exception>
        public void UpdateToken(VppToken vppToken, ICollection<VppProduct> vppProducts)
        {
            // The product list is replaced along with the token, even when it is null.
            if (vppToken == null)
            {
                throw new ArgumentNullException("vppToken");
            }

            this.VppToken = vppToken;
            this.VppProducts = vppProducts;
        }

        /// <summary>
        /// Updates the status.
        /// </summary>
        /// <param name="status">The status.</param>
        public void UpdateStatus(VppAccountStatus status)
        {
            this.Status = status;
        }

        void IIdentityAssignable.AssignId(int id)
        {
            // Ids must be positive; zero means the entity has not been persisted.
            if (id <= 0)
            {
                throw new ArgumentException("Id must be a positive number");
            }

            // An id can be assigned only once; a second assignment throws even when the value is
            // the same.
            if (this.Id > 0)
            {
                var message = "Cannot assign id. Vpp Account '{0}' already has one.";
                throw new InternalLogicException(message, this.Name);
            }

            this.Id = id;
        }
    }
}
