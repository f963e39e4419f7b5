namespace Dratavo.MobiControl.Entities.CertificateManagement
{
    using System;

    /// <summary>
    /// Connects to the VeriSign CA with a certificate file, not a user name and password.
    /// </summary>
    public class VeriSignConfiguration : CertificationAuthorityConfiguration
    {
        /// <summary>
        ///     Gets or sets the service URL of the VeriSign CA.
        /// </summary>
        public Uri ServiceUrl { get; set; }

        /// <summary>
        ///     Gets or sets the CloudLink certificate file ID used to connect the VeriSign CA.
        /// </summary>
        public int CertificateFileId { get; set; }
    }
}
