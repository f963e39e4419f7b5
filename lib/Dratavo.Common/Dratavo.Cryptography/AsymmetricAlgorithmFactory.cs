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
    
        /// <summary>
        /// A new RSA key pair of <paramref name="keySize"/> bits in the CryptoAPI key container of that
        /// name, of a provider of the given type, in the machine's key store or the user's.
        /// </summary>
        public static RSACryptoServiceProvider CreateRSAServiceProvider(int keySize, string containerName, int providerType, bool machineKeyStore)
        {
            var parameters = new CspParameters(providerType, null, containerName)
            {
                Flags = machineKeyStore ? CspProviderFlags.UseMachineKeyStore : CspProviderFlags.NoFlags
            };
            return new RSACryptoServiceProvider(keySize, parameters);
        }
    }
}
