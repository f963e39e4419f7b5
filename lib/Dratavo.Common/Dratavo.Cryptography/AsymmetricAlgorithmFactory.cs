using System;
using System.Security.Cryptography;

namespace Dratavo.Cryptography
{
    public static class AsymmetricAlgorithmFactory
    {
        /// <summary>
        /// An RSA key of a CryptoAPI provider of the given type (e.g. 24, PROV_RSA_AES) loaded from a
        /// CryptoAPI key blob, in the machine's key store or the user's.
        /// </summary>
        public static RSACryptoServiceProvider CreateRSAServiceProvider(byte[] keyBlob, int providerType, bool machineKeyStore)
        {
            if (keyBlob == null)
            {
                throw new ArgumentNullException("keyBlob");
            }

            var parameters = new CspParameters(providerType)
            {
                Flags = machineKeyStore ? CspProviderFlags.UseMachineKeyStore : CspProviderFlags.NoFlags
            };
            var provider = new RSACryptoServiceProvider(parameters);
            try
            {
                provider.ImportCspBlob(keyBlob);
            }
            catch
            {
                provider.Dispose();
                throw;
            }

            return provider;
        }
    }
}
