/*
 * Rebuilds an X509Certificate2, with an optional private key, from stored bytes. The key bytes
 * keep an 8-byte prefix as they are. The rest is TripleDES-decrypted in CBC mode with a key
 * derived by PasswordDeriveBytes. The prefix plus the decrypted bytes then form the blob that
 * AsymmetricAlgorithmFactory turns into an RSA provider, which is attached to the certificate.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using Dratavo.Cryptography;

namespace Dratavo.MobiControl.Core
{
    public static class LegacyDatabase
    {
        public static X509Certificate2 DecodeCertificate(byte[] certificate, byte[] privateKey)
        {
            var x509Certificate2 = new X509Certificate2(certificate);
            // A null key gives a certificate with no private key attached.
            if (privateKey == null)
            {
                return x509Certificate2;
            }

            byte[] privateKeyBlob;
            using (var pbkd = new PasswordDeriveBytes(new byte[0], null))
            {
                pbkd.IterationCount = 1;
                using (var triDes = TripleDES.Create())
                {
                    triDes.Mode = CipherMode.CBC;
                    triDes.IV = new byte[8];
                    triDes.Key = pbkd.CryptDeriveKey("TripleDES", "SHA1", 0, triDes.IV);

                    var cs = new CryptoStream(new MemoryStream(privateKey, 8, privateKey.Length - 8), triDes.CreateDecryptor(),
                        CryptoStreamMode.Read);

                    // Skipping the IV in the output is vital because many decryptor 
                    // implementations don't expect the IV just like in V1
                    var tmpPrivateKeyBlob = new byte[privateKey.Length - 8];
                    var bytesOutput = cs.Read(tmpPrivateKeyBlob, 0, privateKey.Length - 8);
                    // The blob is sized from the bytes actually read, since the decrypted output
                    // can be shorter than its input. For example, with 200 key bytes, 192 are
                    // decrypted, and if 184 come out the blob holds 192.
                    privateKeyBlob = new byte[bytesOutput + 8];
                    Array.Copy(privateKey, privateKeyBlob, 8);
                    Array.Copy(tmpPrivateKeyBlob, 0, privateKeyBlob, 8, bytesOutput);
                }
            }

            var privateKeyObject = AsymmetricAlgorithmFactory
                    .CreateRSAServiceProvider(privateKeyBlob, 24, true);
            x509Certificate2.PrivateKey = privateKeyObject;

            return x509Certificate2;
        }
    }
}
