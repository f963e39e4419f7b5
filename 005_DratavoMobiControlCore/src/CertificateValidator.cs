/*
 * Validates certificates by building an X.509 chain that also draws on a set of custom
 * certificates. A chain that fails only because its root is untrusted is still accepted when that
 * root matches one of those certificates by thumbprint. Any other failure throws a FaultException
 * with the configured message or the default one. A small helper also turns a packed 64-bit number
 * into a four-part Version.
 */
using System;
using System.Collections.Generic;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.ServiceModel.Security;
using System.IdentityModel.Selectors;

namespace Dratavo.MobiControl.Core
{
    public class CustomCertificateValidator : X509CertificateValidator
    {
        public const string DefaultExceptionMessage = "Sever Certificate is not from a trusted issuer";

        /// <summary>
        /// Must be set before Validate, which enumerates it; it fills the chain's extra store and
        /// is also the list of accepted roots.
        /// </summary>
        public IEnumerable<X509Certificate2> CustomTrusted { get; set; }
        public string ExceptionMessage { get; set; }

        #region Overrides of X509CertificateValidator

        /// <summary>
        /// When implemented in a derived class, validates a certificate.
        /// </summary>
        /// <param name="certificate">The certificate to validate.</param>
        public override void Validate(X509Certificate2 certificate)
        {
            X509Chain chain = new X509Chain();
            foreach (var cert in this.CustomTrusted)
            {
                chain.ChainPolicy.ExtraStore.Add(cert);            
            }

            if (!chain.Build(certificate) && !this.EndsAtCustomTrustedRoot(chain))
            {
                throw new FaultException(!string.IsNullOrEmpty(this.ExceptionMessage) ? this.ExceptionMessage : DefaultExceptionMessage);
            }
        }

        private bool EndsAtCustomTrustedRoot(X509Chain chain)
        {
            if (chain.ChainElements.Count == 0)
            {
                return false;
            }
            foreach (var status in chain.ChainStatus)
            {
                // Masks out only the UntrustedRoot bit, so an element that is revoked, expired or
                // failed in any other way still rejects the chain.
                if ((status.Status & ~X509ChainStatusFlags.UntrustedRoot) != X509ChainStatusFlags.NoError)
                {
                    return false;
                }
            }
            // The last chain element is the root the build reached.
            var root = chain.ChainElements[chain.ChainElements.Count - 1].Certificate;
            foreach (var cert in this.CustomTrusted)
            {
                if (string.Equals(cert.Thumbprint, root.Thumbprint, StringComparison.OrdinalIgnoreCase))
                {
                    return true;
                }
            }
            return false;
        }

        #endregion
    }

    internal static class VersionHelper
    {
        public static Version CreateVersion(ulong version)
        {
            return new Version((int)((version & 0xFFFF000000000000L) >> 48),
                               (int)((version & 0x0000FFFF00000000L) >> 32),
                               (int)((version & 0x00000000FFFF0000L) >> 16),
                               (int)(version & 0x000000000000FFFFL));
        }
    }
}
