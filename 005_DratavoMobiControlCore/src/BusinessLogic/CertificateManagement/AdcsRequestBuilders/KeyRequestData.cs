/*
 * Carries a built request message together with the private key that goes with it, so callers
 * receive both from one builder call.
 */
using System.Security.Cryptography;

namespace Dratavo.MobiControl.Core.BusinessLogic.CertificateManagement.AdcsRequestBuilders
{
    internal class KeyRequestData
    {
        public string RequestMessage { get; set; }

        public AsymmetricAlgorithm PrivateKey { get; set; }
    }
}
