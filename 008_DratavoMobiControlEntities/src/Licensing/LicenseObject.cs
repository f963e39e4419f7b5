using System;
using Dratavo.MobiControl.Entities.Licensing.Com;

// ReSharper disable CheckNamespace
namespace Dratavo.MobiControl.Entities.Licensing
// ReSharper restore CheckNamespace
{
    /// <summary>
    /// Information about the license object retrieved by activation with license key.
    /// </summary>
    public sealed class LicenseObject : ILicenseObject
    {
        #region Implementation of properties

        /// <summary>
        /// The license object type.
        /// </summary>
        public LicenseObjectType LicenseType { get; set; }

        /// <summary>
        /// The license object identity.
        /// </summary>
        public Guid Identity { get; set; }

        /// <summary>
        /// The license object name.
        /// </summary>
        public string IdentityString { get { return Identity.ToString("B"); } }

        /// <summary>
        /// The license string if the license type is <see cref="LicenseObjectType.License"/>.
        /// </summary>
        public string License { get; set; }

        #endregion
    }
}
