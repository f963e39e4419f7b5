namespace Dratavo.MobiControl.Entities.CertificateManagement
{
    using System;
    using Dratavo.Utilities;

    /// <summary>
    /// Login settings for an Entrust CA; the password is held as a Secure Password.
    /// </summary>
    public class EntrustConfiguration : CertificationAuthorityConfiguration
    {
        /// <summary>
        ///     Gets or sets the service URL of the Entrust CA.
        /// </summary>
        public Uri ServiceUrl { get; set; }

        /// <summary>
        ///     Gets or sets the user name used to login the Entrust CA.
        /// </summary>
        public string UserName { get; set; }

        /// <summary>
        ///     Gets or sets the password used to login the Entrust CA.
        /// </summary>
        [Secure]
        public Password Password { get; set; }
    }
}
