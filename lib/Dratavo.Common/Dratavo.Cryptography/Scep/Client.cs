/*
 * Enrols a freshly generated RSA key with a SCEP server over HTTP. GetCertificate fetches the
 * certificate that requests are enciphered to, then builds a PKCS#10 request and a throwaway
 * self-signed certificate for the same key. It envelopes the request, signs the envelope with the
 * new key under the SCEP attributes and posts it as PKIOperation. ReadResponse verifies the reply,
 * checks its status, decrypts the inner envelope with the new key and pairs the issued certificate
 * with it. Calls share only the service URL and one SecureRandom.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Asn1.Cms;
using Org.BouncyCastle.Asn1.Pkcs;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Cms;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Operators;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;
using Org.BouncyCastle.X509.Store;
using Attribute = Org.BouncyCastle.Asn1.Cms.Attribute;
using AttributeTable = Org.BouncyCastle.Asn1.Cms.AttributeTable;
using BcX509Name = Org.BouncyCastle.Asn1.X509.X509Name;
using BcX509Certificate = Org.BouncyCastle.X509.X509Certificate;

namespace Dratavo.Cryptography.Scep
{
    /// <summary>
    /// SCEP client (RFC 8894): enrols a new RSA key pair with a SCEP server (GetCACert, then PKIOperation PKCSReq) and
    /// gives the issued certificate with its private key.
    /// </summary>
    public class Client
    {
        /// <summary>
        /// messageType, transactionID and senderNonce are set on the request, while pkiStatus and
        /// failInfo are read from the reply.
        /// </summary>
        public static readonly DerObjectIdentifier MessageTypeOid = new DerObjectIdentifier("2.16.840.1.113733.1.9.2");
        public static readonly DerObjectIdentifier PkiStatusOid = new DerObjectIdentifier("2.16.840.1.113733.1.9.3");
        public static readonly DerObjectIdentifier FailInfoOid = new DerObjectIdentifier("2.16.840.1.113733.1.9.4");
        public static readonly DerObjectIdentifier SenderNonceOid = new DerObjectIdentifier("2.16.840.1.113733.1.9.5");
        public static readonly DerObjectIdentifier TransactionIdOid = new DerObjectIdentifier("2.16.840.1.113733.1.9.7");

        private const string PkcsReqMessageType = "19";
        private const string StatusSuccess = "0";
        private const string StatusPending = "3";

        private readonly Uri _serviceUrl;
        private readonly SecureRandom _random = new SecureRandom();

        public Client(Uri serviceUrl)
        {
            if (serviceUrl == null) throw new ArgumentNullException("serviceUrl");
            _serviceUrl = serviceUrl;
        }

        public X509Certificate2 GetCertificate(string profile, string subject, int keySize, bool encryption, bool signature,
            string subjectAlternativeName, string challengePassword)
        {
            // GetCACert runs before key generation, so an unreachable server fails before that
            // cost is paid.
            var recipient = GetRecipientCertificate(profile);

            var keyGenerator = new RsaKeyPairGenerator();
            keyGenerator.Init(new KeyGenerationParameters(_random, keySize));
            var keyPair = keyGenerator.GenerateKeyPair();
            var subjectName = new BcX509Name(subject);

            var request = CreateRequest(subjectName, keyPair, encryption, signature, subjectAlternativeName, challengePassword);
            // The request must be signed before the client holds any certificate, so a self-signed
            // certificate for the new key is the signer. ReadResponse later looks up the reply's
            // recipient by its issuer and serial.
            var signer = CreateSignerCertificate(subjectName, keyPair);

            var envelopedGenerator = new CmsEnvelopedDataGenerator(_random);
            envelopedGenerator.AddKeyTransRecipient(recipient);
            var enveloped = envelopedGenerator.Generate(new CmsProcessableByteArray(request.GetEncoded()), CmsEnvelopedGenerator.DesEde3Cbc);

            // Upper-case hex SHA-1 of the new key's SubjectPublicKeyInfo, 40 characters, new on
            // every call because the key is new.
            var transactionId = Hex(DigestUtilities.CalculateDigest("SHA-1",
                SubjectPublicKeyInfoFactory.CreateSubjectPublicKeyInfo(keyPair.Public).GetEncoded()));
            var senderNonce = new byte[16];
            _random.NextBytes(senderNonce);
            var attributes = new Hashtable
            {
                { MessageTypeOid, new Attribute(MessageTypeOid, new DerSet(new DerPrintableString(PkcsReqMessageType))) },
                { TransactionIdOid, new Attribute(TransactionIdOid, new DerSet(new DerPrintableString(transactionId))) },
                { SenderNonceOid, new Attribute(SenderNonceOid, new DerSet(new DerOctetString(senderNonce))) }
            };
            var signedGenerator = new CmsSignedDataGenerator();
            // The three SCEP attributes go into the signed attributes under a SHA-256 signature by
            // the new key, checkable with the signer certificate added next.
            signedGenerator.AddSigner(keyPair.Private, signer, CmsSignedGenerator.DigestSha256, new AttributeTable(attributes), null);
            signedGenerator.AddCertificates(X509StoreFactory.Create("Certificate/Collection", new X509CollectionStoreParameters(new[] { signer })));
            var message = signedGenerator.Generate(new CmsProcessableByteArray(enveloped.GetEncoded()), true);

            // The body makes Send use a POST, with no message query parameter. The reply must be
            // CMS signed data, or this constructor throws.
            var response = new CmsSignedData(Send("PKIOperation", null, message.GetEncoded()));
            return ReadResponse(response, recipient, signer, keyPair);
        }

        private BcX509Certificate GetRecipientCertificate(string profile)
        {
            string contentType;
            // The profile is the message parameter; when it is null, no message parameter is sent.
            var data = Send("GetCACert", profile, null, out contentType);
            if (contentType != null && contentType.StartsWith("application/x-x509-ca-ra-cert", StringComparison.OrdinalIgnoreCase))
            {
                var certificates = new CmsSignedData(data).GetCertificates("Collection").GetMatches(null).Cast<BcX509Certificate>().ToList();
                // The RA certificate that may encipher keys receives the request; else the CA certificate.
                return certificates.FirstOrDefault(c => c.GetKeyUsage() != null && c.GetKeyUsage()[2] && c.GetBasicConstraints() < 0)
                    ?? certificates.First(c => c.GetBasicConstraints() >= 0);
            }

            return new X509CertificateParser().ReadCertificate(data);
        }

        private Pkcs10CertificationRequest CreateRequest(BcX509Name subject, AsymmetricCipherKeyPair keyPair, bool encryption, bool signature,
            string subjectAlternativeName, string challengePassword)
        {
            var extensions = new X509ExtensionsGenerator();
            // Example: signature and encryption both true give digitalSignature, keyEncipherment
            // and dataEncipherment; both false give 0 and no key usage extension.
            var usage = (signature ? KeyUsage.DigitalSignature : 0) | (encryption ? KeyUsage.KeyEncipherment | KeyUsage.DataEncipherment : 0);
            if (usage != 0)
            {
                extensions.AddExtension(X509Extensions.KeyUsage, true, new KeyUsage(usage));
            }

            if (!string.IsNullOrEmpty(subjectAlternativeName))
            {
                // A UPN becomes an OtherName with type id UpnOid and an explicitly tagged [0]
                // UTF8String; every other entry is built by GeneralName from its tag and text.
                extensions.AddExtension(X509Extensions.SubjectAlternativeName, false, new GeneralNames(
                    SubjectAlternativeNames.Parse(subjectAlternativeName).Select(n => n.Key == GeneralName.OtherName
                        ? new GeneralName(GeneralName.OtherName, new DerSequence(new DerObjectIdentifier(SubjectAlternativeNames.UpnOid), new DerTaggedObject(true, 0, new DerUtf8String(n.Value))))
                        : new GeneralName(n.Key, n.Value)).ToArray()));
            }

            var requestAttributes = new Asn1EncodableVector();
            // A null password leaves the attribute out, but an empty string still adds it.
            if (challengePassword != null)
            {
                requestAttributes.Add(new AttributePkcs(PkcsObjectIdentifiers.Pkcs9AtChallengePassword, new DerSet(new DerPrintableString(challengePassword))));
            }

            if (!extensions.IsEmpty)
            {
                requestAttributes.Add(new AttributePkcs(PkcsObjectIdentifiers.Pkcs9AtExtensionRequest, new DerSet(extensions.Generate())));
            }

            // Signed with the new private key as proof of possession; with neither attribute the
            // set is empty.
            return new Pkcs10CertificationRequest(new Asn1SignatureFactory("SHA256WITHRSA", keyPair.Private, _random), subject, keyPair.Public,
                new DerSet(requestAttributes));
        }

        private BcX509Certificate CreateSignerCertificate(BcX509Name subject, AsymmetricCipherKeyPair keyPair)
        {
            var generator = new X509V3CertificateGenerator();
            // A random 64-bit value plus one, so the serial lies between 1 and 2^64 and is never
            // zero.
            generator.SetSerialNumber(new BigInteger(64, _random).Add(BigInteger.One));
            generator.SetIssuerDN(subject);
            generator.SetSubjectDN(subject);
            // Starting five minutes back lets a server whose clock is slightly behind still find
            // the certificate valid.
            generator.SetNotBefore(DateTime.UtcNow.AddMinutes(-5));
            generator.SetNotAfter(DateTime.UtcNow.AddDays(1));
            generator.SetPublicKey(keyPair.Public);
            return generator.Generate(new Asn1SignatureFactory("SHA256WITHRSA", keyPair.Private, _random));
        }

        private static X509Certificate2 ReadResponse(CmsSignedData response, BcX509Certificate recipient, BcX509Certificate signer, AsymmetricCipherKeyPair keyPair)
        {
            // Only the first signer is checked. Its certificate comes from the reply when present,
            // otherwise from the GetCACert recipient.
            var signerInfo = response.GetSignerInfos().GetSigners().Cast<SignerInformation>().First();
            var responderCertificates = response.GetCertificates("Collection").GetMatches(signerInfo.SignerID).Cast<BcX509Certificate>();
            if (!signerInfo.Verify(responderCertificates.FirstOrDefault() ?? recipient))
            {
                throw new InvalidOperationException("The SCEP response signature is not valid.");
            }

            var attributes = signerInfo.SignedAttributes;
            var status = ((DerPrintableString)attributes[PkiStatusOid].AttrValues[0]).GetString();
            if (status == StatusPending)
            {
                // Pending is reported only through this exception; nothing here polls the server
                // again.
                throw new InvalidOperationException("The SCEP request is pending approval.");
            }

            if (status != StatusSuccess)
            {
                var failInfo = attributes[FailInfoOid];
                // Example: any other status with failInfo "1" gives "The SCEP request was rejected
                // (failInfo 1)."; without failInfo the text ends at "rejected.".
                throw new InvalidOperationException("The SCEP request was rejected" +
                    (failInfo != null ? " (failInfo " + ((DerPrintableString)failInfo.AttrValues[0]).GetString() + ")." : "."));
            }

            var enveloped = new CmsEnvelopedData((byte[])response.SignedContent.GetContent());
            // Matched by the signer certificate's issuer and serial, falling back to the first
            // recipient.
            var recipientInfo = enveloped.GetRecipientInfos().GetFirstRecipient(new RecipientID { SerialNumber = signer.SerialNumber, Issuer = signer.IssuerDN })
                ?? enveloped.GetRecipientInfos().GetRecipients().Cast<RecipientInformation>().First();
            var certificates = new CmsSignedData(recipientInfo.GetContent(keyPair.Private)).GetCertificates("Collection")
                .GetMatches(null).Cast<BcX509Certificate>();
            // The issued certificate is the one whose public key equals the generated one; First
            // throws when none does.
            var issued = certificates.First(c => c.GetPublicKey().Equals(keyPair.Public));

            return X509CertificateBuilder.ToCertificateWithKey(issued, (RsaPrivateCrtKeyParameters)keyPair.Private, false);
        }

        private byte[] Send(string operation, string message, byte[] body)
        {
            string contentType;
            return Send(operation, message, body, out contentType);
        }

        private byte[] Send(string operation, string message, byte[] body, out string contentType)
        {
            var url = new UriBuilder(_serviceUrl);
            var query = "operation=" + operation + (message != null ? "&message=" + Uri.EscapeDataString(message) : string.Empty);
            // UriBuilder.Query is read back with its leading '?', which is trimmed so it is not
            // doubled when the query is set again.
            url.Query = string.IsNullOrEmpty(url.Query) ? query : url.Query.TrimStart('?') + "&" + query;

            var request = (HttpWebRequest)WebRequest.Create(url.Uri);
            if (body != null)
            {
                request.Method = "POST";
                request.ContentType = "application/x-pki-message";
                request.ContentLength = body.Length;
                using (var stream = request.GetRequestStream())
                {
                    stream.Write(body, 0, body.Length);
                }
            }

            using (var response = (HttpWebResponse)request.GetResponse())
            using (var stream = response.GetResponseStream())
            using (var data = new MemoryStream())
            {
                // The content type lets GetRecipientCertificate decide how to parse the body.
                contentType = response.ContentType;
                stream.CopyTo(data);
                return data.ToArray();
            }
        }

        private static string Hex(byte[] data)
        {
            // Example: bytes 0x0A and 0xFF become "0A-FF" from BitConverter and "0AFF" once the
            // dashes are removed.
            return BitConverter.ToString(data).Replace("-", string.Empty);
        }
    }
}
