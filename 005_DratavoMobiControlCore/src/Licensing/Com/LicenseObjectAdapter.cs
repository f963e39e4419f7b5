/*
 * Exposes a LicenseObject through the ILicenseObject interface, forwarding its license type,
 * identity and license text on each read without validating them.
 */
using System;
using Dratavo.MobiControl.Entities.Licensing;
using Dratavo.MobiControl.Entities.Licensing.Com;

namespace Dratavo.MobiControl.Core.Licensing.Com
{
    internal class LicenseObjectAdapter : ILicenseObject
    {
        private readonly LicenseObject _licenseObject;

        public LicenseObjectAdapter(LicenseObject licenseObject)
        {
            _licenseObject = licenseObject;
        }

        #region ILicenseObject

        public LicenseObjectType LicenseType
        {
            get { return _licenseObject.LicenseType; }
        }

        public Guid Identity
        {
            get { return _licenseObject.Identity; }
        }

        /// <summary>
        /// The license string is returned as stored, including null.
        /// </summary>
        public string License
        {
            get { return _licenseObject.License; }
        }

        #endregion
    }
}
