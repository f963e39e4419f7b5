/*
 * Points a CertEnroll private key object at the existing key container of a CryptoAPI RSA key,
 * then opens it. It copies the container name, provider name and type, machine-store flag and key
 * spec from the key's CspKeyContainerInfo. Only these names and flags are passed, not the key
 * itself.
 */
using System.Reflection;
using System.Security.Cryptography;

namespace Dratavo.Cryptography.CertEnrol
{
    /// <summary>
    /// Opens the key container of a CryptoAPI RSA key as a CertEnroll IX509PrivateKey (Windows only).
    /// </summary>
    public static class PrivateKeyFactory
    {
        private const string X509PrivateKeyClassId = "884E200C-217D-11DA-B2A4-000E7BBB2B09";

        public static object Create(RSACryptoServiceProvider rsa)
        {
            var info = rsa.CspKeyContainerInfo;
            var privateKey = ComObjectFactory.CreateRequired(X509PrivateKeyClassId);
            ComObjectFactory.Invoke(privateKey, "ContainerName", BindingFlags.SetProperty, info.KeyContainerName);
            ComObjectFactory.Invoke(privateKey, "ProviderName", BindingFlags.SetProperty, info.ProviderName);
            ComObjectFactory.Invoke(privateKey, "ProviderType", BindingFlags.SetProperty, info.ProviderType);
            ComObjectFactory.Invoke(privateKey, "MachineContext", BindingFlags.SetProperty, info.MachineKeyStore);
            ComObjectFactory.Invoke(privateKey, "KeySpec", BindingFlags.SetProperty, (int)info.KeyNumber);
            // Open comes after every property is set, because it opens the container those
            // properties name.
            ComObjectFactory.Invoke(privateKey, "Open", BindingFlags.InvokeMethod);
            return privateKey;
        }
    }
}
