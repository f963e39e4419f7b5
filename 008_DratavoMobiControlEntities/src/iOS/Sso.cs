using Dratavo.MobiControl.Entities.DeviceConfiguration;
using Dratavo.MobiControl.Entities.DeviceConfiguration.Common;
using System;
using System.Collections.Generic;

namespace Dratavo.MobiControl.Entities.iOS
{
    /// <summary>
    /// Holds the data for Single Sign On using Kerborous.
    /// </summary>
    public class Sso
    {
        /// <summary>
        /// Gets or sets the account name.
        /// </summary>
        public string AccountName { get; set; }

        /// <summary>
        /// Gets or sets the username.
        /// </summary>
        public string Principal { get; set; }

        /// <summary>
        /// Gets or sets the realm.
        /// </summary>
        public string Realm { get; set; }

        /// <summary>
        /// Gets or sets the list of allowed applications.
        /// </summary>
        public IEnumerable<Application> TargetApplications { get; set; }

        /// <summary>
        /// Gets or sets the URL prefixes.
        /// </summary>
        public IEnumerable<string> UrlPrefixes { get; set; }

        /// <summary>
        /// Gets or sets the identity certificate retrieval method.
        /// </summary>
        public CertificateRetrievalMethod? IdentityCertificateRetrievalMethod
        {
            // When no method was set, a positive CertificateFileId makes this return FileUpload.
            // The value found is stored, so a later change to CertificateFileId does not change
            // it.
            get
            {
                if (!_identityCertificateRetrievalMethod.HasValue)
                {
                    // When HasValue is false, the comparison is false, so the order of the two
                    // tests does not change the result.
                    if (CertificateFileId > 0 && CertificateFileId != null)
                    {
                        _identityCertificateRetrievalMethod = CertificateRetrievalMethod.FileUpload;
                    }
                }

                return _identityCertificateRetrievalMethod;
            }
            // A value set here, null included, is what the getter reads first. After a null is
            // set, a positive file id brings FileUpload back on the next read.
            set { _identityCertificateRetrievalMethod = value; }
        }

        private CertificateRetrievalMethod? _identityCertificateRetrievalMethod;

        /// <summary>
        /// Gets or sets the CertificateFileId
        /// </summary>
        public int? CertificateFileId { get; set; }
    }
}
