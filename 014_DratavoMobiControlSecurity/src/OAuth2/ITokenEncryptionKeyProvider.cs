/*
 * Exposes RSA key objects for two roles, an authorization server and a resource server, each split
 * into separate private and public key properties.
 */
using System.Security.Cryptography;

namespace Dratavo.MobiControl.Security.OAuth2
{
    public interface ITokenEncryptionKeyProvider
    {
        RSACryptoServiceProvider AuthorizationServerPrivateKey { get; }
        RSACryptoServiceProvider AuthorizationServerPublicKey { get; }
        RSACryptoServiceProvider ResourceServerPrivateKey { get; }
        RSACryptoServiceProvider ResourceServerPublicKey { get; }
    }
}
