/*
 * Issues an RSA certificate for a new 2048-bit key with BouncyCastle and returns it as an
 * X509Certificate2 that holds that key. ToCertificate reads the builder's properties once:
 * subject, validity, usages and the optional issuer. With an issuer, the certificate names it and
 * is signed with the issuer's private key; otherwise it is self-signed. ToCertificateWithKey joins
 * a BouncyCastle certificate to its private key and is also used by the SCEP client.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Operators;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;
using Org.BouncyCastle.X509.Extension;

namespace Dratavo.Cryptography
{
    /// <summary>
    /// Issues an RSA certificate with a new key pair: signed by <see cref="IssuerCertificate"/> (which must hold its private
    /// key), or self-signed when no issuer is set.
    /// </summary>
    public class X509CertificateBuilder
    {
        public X509CertificateBuilder()
        {
            Subject = new X509NameBuilder();
            EnhancedKeyUsages = new OidCollection();
        }

        public X509Certificate2 IssuerCertificate { get; set; }

        public DateTime NotBefore { get; set; }

        public DateTime NotAfter { get; set; }

        /// <summary>Whether the new private key stays in its key container after the provider is released.</summary>
        public bool PersistPrivateKey { get; set; }

        public X509KeyUsageFlags KeyUsages { get; set; }

        public OidCollection EnhancedKeyUsages { get; private set; }

        public X509NameBuilder Subject { get; private set; }

        public X509Certificate2 ToCertificate()
        {
            var random = new SecureRandom();
            var keyGenerator = new RsaKeyPairGenerator();
            keyGenerator.Init(new KeyGenerationParameters(random, 2048));
            var keyPair = keyGenerator.GenerateKeyPair();

            var subject = Subject.ToX509Name();
            var generator = new X509V3CertificateGenerator();
            generator.SetSerialNumber(new BigInteger(64, random).Add(BigInteger.One));
            // ToUniversalTime treats values of kind Unspecified as local time, and a property that
            // is never set stays DateTime.MinValue.
            generator.SetNotBefore(NotBefore.ToUniversalTime());
            generator.SetNotAfter(NotAfter.ToUniversalTime());
            generator.SetSubjectDN(subject);
            generator.SetPublicKey(keyPair.Public);

            // The new key signs unless an issuer is set; then the issuer's subject becomes the
            // issuer name and its certificate supplies the authority key identifier.
            AsymmetricKeyParameter signingKey = keyPair.Private;
            if (IssuerCertificate != null)
            {
                var issuer = DotNetUtilities.FromX509Certificate(IssuerCertificate);
                generator.SetIssuerDN(issuer.SubjectDN);
                generator.AddExtension(X509Extensions.AuthorityKeyIdentifier, false, new AuthorityKeyIdentifierStructure(issuer));
                // IssuerCertificate.PrivateKey must be a key that DotNetUtilities.GetKeyPair can
                // convert, so the issuer must have been loaded together with its key.
                signingKey = DotNetUtilities.GetKeyPair(IssuerCertificate.PrivateKey).Private;
            }
            else
            {
                generator.SetIssuerDN(subject);
            }

            // The key usage extension is not marked critical, and None adds none.
            if (KeyUsages != X509KeyUsageFlags.None)
            {
                // X509KeyUsageFlags uses the bit values of the KeyUsage extension.
                generator.AddExtension(X509Extensions.KeyUsage, false, new KeyUsage((int)KeyUsages));
            }

            if (EnhancedKeyUsages.Count > 0)
            {
                // Each Oid is converted through its dotted Value string, keeping the collection's
                // order.
                generator.AddExtension(X509Extensions.ExtendedKeyUsage, false,
                    new ExtendedKeyUsage(EnhancedKeyUsages.Cast<Oid>().Select(o => KeyPurposeID.GetInstance(new Org.BouncyCastle.Asn1.DerObjectIdentifier(o.Value))).ToArray()));
            }

            var certificate = generator.Generate(new Asn1SignatureFactory("SHA256WITHRSA", signingKey, random));
            // RsaKeyPairGenerator yields RsaPrivateCrtKeyParameters, which this cast relies on.
            return ToCertificateWithKey(certificate, (RsaPrivateCrtKeyParameters)keyPair.Private, PersistPrivateKey);
        }

        internal static X509Certificate2 ToCertificateWithKey(Org.BouncyCastle.X509.X509Certificate certificate, RsaPrivateCrtKeyParameters privateKey, bool persist)
        {
            // Through a PKCS#12 container with a one-time password: the key is imported with the certificate.
            var store = new Pkcs12StoreBuilder().Build();
            store.SetKeyEntry("key", new AsymmetricKeyEntry(privateKey), new[] { new X509CertificateEntry(certificate) });
            // A fresh GUID string protects the container only between saving it and loading it
            // back.
            var password = Guid.NewGuid().ToString();
            using (var pfx = new MemoryStream())
            {
                store.Save(pfx, password.ToCharArray(), new SecureRandom());
                // The key is always marked Exportable, and PersistKeySet is added only when
                // persist is true.
                return new X509Certificate2(pfx.ToArray(), password,
                    X509KeyStorageFlags.Exportable | (persist ? X509KeyStorageFlags.PersistKeySet : X509KeyStorageFlags.DefaultKeySet));
            }
        }
    }
}
