namespace Dratavo.MobiControl.Entities.CertificateManagement
{
    using System;
    using Dratavo.Utilities;

    /// <summary>
    /// Static SCEP challenge settings. StaticChallenge only matters when UseStaticChallenge is
    /// true; otherwise the challenge comes from ChallengeUrl.
    /// </summary>
    public class AdcsScepConfiguration : ScepConfiguration
    {
        /// <summary>
        ///     Gets or sets the SCEP challenge URL of the AD CS server.
        /// </summary>
        public Uri ChallengeUrl { get; set; }

        /// <summary>
        ///     Gets or sets a flag indicating whether use static challenge.
        /// </summary>
        public bool UseStaticChallenge { get; set; }

        /// <summary>
        ///     Gets or sets the static challenge.
        /// </summary>
        [Secure]
        public Password StaticChallenge { get; set; }

        /// <summary>
        ///     Gets or sets the fingerprint.
        /// </summary>
        public string Fingerprint { get; set; }
    }
}
