/*
 * Checks a certificate's revocation status with the OCSP responder named in its Authority
 * Information Access extension. The .NET certificate is re-parsed for BouncyCastle, and its issuer
 * is found by name in the root store. A SHA-1 certificate ID request is then POSTed to the first
 * OCSP URL, and the signed reply is verified before its status is mapped. Missing issuers or URLs,
 * bad signatures, mismatched IDs and stale replies throw, while a successful reply without exactly
 * one answer yields Unknown.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Asn1.Ocsp;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Ocsp;
using Org.BouncyCastle.X509;
using X509Certificate = Org.BouncyCastle.X509.X509Certificate;
using X509Extension = Org.BouncyCastle.Asn1.X509.X509Extension;

namespace Dratavo.MobiControl.Core.BusinessLogic.CertificateManagement
{
    /// <summary>
    /// Stateless apart from one constant; every call creates its own store handle, request and
    /// parsers.
    /// </summary>
    public static class OcspClient
    {
        /// <summary>
        /// Chunk size for copying the response body; it limits each read, not the total size.
        /// </summary>
        private const int BufferSize = 32768;

        #region Public Members
        /// <summary>
        /// A null certificate converts to null and yields an empty URL list, so this returns false;
        /// a malformed extension throws InvalidOperationException instead.
        /// </summary>
        public static bool CheckCertificateOcspUrls(X509Certificate2 certificateToCheck)
        {
            var cert = ConvertCertificate(certificateToCheck);

            var ocspUrls = GetAuthorityInformationAccessOcspUrl(cert);

            return ocspUrls.Count > 0;
        }

        public static CertificateRevocationStatus CheckRevocationStatus(X509Certificate2 certificateToCheck)
        {
            if (certificateToCheck == null) throw new ArgumentNullException("certificateToCheck");

            var cert = ConvertCertificate(certificateToCheck);
            // The issuer lookup runs before the URL check, so a missing issuer is reported even
            // for a certificate without OCSP URLs.
            var issuerCert = GetIssuerCertificate(certificateToCheck);
            var ocspUrls = GetAuthorityInformationAccessOcspUrl(cert);

            //Ocsp url found?
            if (ocspUrls.Count == 0)
            {
                //No
                throw new InvalidOperationException("No OCSP url found in the certificate.");
            }

            //We only need one OCSP url at most, so we use the first one
            var ocspUrl = ocspUrls[0];
            // The ID uses SHA-1 hashes of the issuer's name and key plus the serial number, so the
            // issuer found above must be the real signer.
            var ocspRequest = GenerateOcspRequest(issuerCert, cert.SerialNumber);
            var ocspResponse = PostData(ocspUrl, ocspRequest.GetEncoded(), "application/ocsp-request", "application/ocsp-response");

            return ProcessOcspResponse(cert, issuerCert, ocspResponse);
        }
        #endregion

        #region Private Members

        private static X509Certificate ConvertCertificate(X509Certificate2 certificate2)
        {
            if (certificate2 == null)
            {
                return null;
            }

            var certificateParser = new X509CertificateParser();
            return certificateParser.ReadCertificate(certificate2.RawData);
        }

        private static X509Certificate GetIssuerCertificate(X509Certificate2 certificate2)
        {
            // No location is given, so this is the current user's root store; a certificate issued
            // by an intermediate works only if that intermediate is stored here.
            var store = new X509Store(StoreName.Root);
            store.Open(OpenFlags.ReadOnly);

            // Exact distinguished-name string match; the first match in store order wins.
            var cert = store.Certificates.OfType<X509Certificate2>().FirstOrDefault(c => c.SubjectName.Name == certificate2.IssuerName.Name);
            if (cert == null)
            {
                throw new InvalidOperationException("Issuer certificate could not be found in the Trusted Root");
            }

            return ConvertCertificate(cert);
        }

        /// <summary>
        /// A non-success HTTP status makes GetResponse throw WebException, which reaches the caller
        /// unchanged.
        /// </summary>
        private static byte[] PostData(string url, byte[] data, string contentType, string accept)
        {
            var req = (HttpWebRequest)WebRequest.Create(url);
            req.Method = "POST";
            req.ContentType = contentType;
            req.ContentLength = data.Length;
            req.Accept = accept;
            var reqStream = req.GetRequestStream();
            reqStream.Write(data, 0, data.Length);
            reqStream.Close();

            var resp = (HttpWebResponse)req.GetResponse();
            var respStream = resp.GetResponseStream();
            var res = ToByteArray(respStream);
            respStream.Close();

            return res;
        }

        private static byte[] ToByteArray(Stream stream)
        {
            var buffer = new byte[BufferSize];
            using (var ms = new MemoryStream())
            {
                int read;
                // Copies until Read returns 0; a 70,000-byte body arrives as 32768, 32768 and 4464
                // bytes, or in smaller pieces when reads return short.
                while ((read = stream.Read(buffer, 0, buffer.Length)) > 0)
                {
                    ms.Write(buffer, 0, read);
                }

                return ms.ToArray();
            }
        }

        /// <summary>
        /// Returns OCSP URLs in extension order, or an empty list when the extension is absent; any
        /// parse error is wrapped in InvalidOperationException with the original as inner
        /// exception.
        /// </summary>
        private static List<string> GetAuthorityInformationAccessOcspUrl(X509Certificate cert)
        {
            var ocspUrls = new List<string>();
            try
            {
                //
                //https://tools.ietf.org/html/rfc5280#section-4.2.2.1
                //
                //Name: Authority Information Access
                //OID: 1.3.6.1.5.5.7.1.1
                //
                //Extension:: =: {
                //SYNTAX     AuthorityInfoAccessSyntax

                //IDENTIFIED BY  id-pe-authorityInfoAccess}

                //AuthorityInfoAccessSyntax:: =
                //   SEQUENCE SIZE (1..MAX) OF AccessDescription

                //AccessDescription:: =  SEQUENCE {
                //     accessMethod          OBJECT IDENTIFIER,
                //     accessLocation        GeneralName  }

                var value = GetExtensionValue((Org.BouncyCastle.X509.X509Certificate)cert, X509Extensions.AuthorityInfoAccess.Id);
                if (value == null)
                {
                    return ocspUrls;
                }

                //Extension as an ASN.1 collection
                var accessDescriptions = (Asn1Sequence)value;
                //Enumerate access descriptions
                foreach (var element in accessDescriptions)
                {
                    //Each element is a sequence
                    var access = (Asn1Sequence)element;
                    // Only the OCSP access method is taken; other entries, such as CA issuer
                    // links, are skipped.
                    var accessMethod = (DerObjectIdentifier)access[0];
                    //Check supported method
                    if (accessMethod.Id.Equals("1.3.6.1.5.5.7.48.1"))//ad_OCSP
                    {
                        //3. Access Location (GeneralName) - tagged 6
                        var taggedObject = (Asn1TaggedObject)access[1];
                        var generalName = GeneralName.GetInstance(taggedObject);
                        // Reading the name as an IA5 string suits a URI; other name forms throw
                        // and end in the wrapped exception below.
                        ocspUrls.Add(DerIA5String.GetInstance(generalName.Name).GetString());
                    }
                }
            }
            catch (Exception e)
            {
                throw new InvalidOperationException("Error parsing AIA to extract OCSP URLs.", e);
            }

            return ocspUrls;
        }

        /// <summary>
        /// The extension value is an octet string whose contents are DER again, so its octets are
        /// decoded once more; null means no certificate or no such extension.
        /// </summary>
        private static Asn1Object GetExtensionValue(Org.BouncyCastle.X509.X509Certificate certificate, string oid)
        {
            if (certificate == null) return null;

            var bytes = certificate.GetExtensionValue(new DerObjectIdentifier(oid));
            if (bytes == null) return null;

            var octs = bytes.GetOctets();
            if (octs == null) return null;

            using (var asn1 = new Asn1InputStream(octs))
            {
                return asn1.ReadObject();
            }
        }

        /// <summary>
        /// Any responder status other than Successful throws with its numeric value. The signature
        /// is checked before content is used, and zero or several answers leave the result Unknown.
        /// </summary>
        private static CertificateRevocationStatus ProcessOcspResponse(Org.BouncyCastle.X509.X509Certificate certificateToCheck, Org.BouncyCastle.X509.X509Certificate issuerCert, byte[] binaryResponse)
        {
            var ocspResp = new OcspResp(binaryResponse);
            CertificateRevocationStatus result = CertificateRevocationStatus.Unknown;
            switch (ocspResp.Status)
            {
                case OcspRespStatus.Successful:
                    var basicOcspResponse = (BasicOcspResp)ocspResp.GetResponseObject();
                    VerifyResponseSignature(basicOcspResponse, issuerCert);
                    if (basicOcspResponse.Responses.Length == 1)
                    {
                        //Only one response?
                        var singleOcspResponse = basicOcspResponse.Responses[0];
                        // The answer must concern the certificate asked about before its status is
                        // trusted.
                        ValidateCertificateId(issuerCert, certificateToCheck, singleOcspResponse.GetCertID());
                        // A status whose validity window has already closed is not current.
                        var nextUpdate = singleOcspResponse.NextUpdate;
                        // A missing next-update time is accepted; a reply whose next update was
                        // yesterday is rejected despite a valid signature.
                        if (nextUpdate != null && nextUpdate.Value.ToUniversalTime() < DateTime.UtcNow)
                        {
                            throw new InvalidOperationException("OCSP response is no longer current");
                        }
                        //Cert status?
                        var certStatus = singleOcspResponse.GetCertStatus();
                        var certificateStatus = certStatus as CertificateStatus;
                        // BouncyCastle represents a good status as null, so this matches a null
                        // status; revoked and unknown are separate types tested below.
                        if (certificateStatus == CertificateStatus.Good)
                        {
                            result = CertificateRevocationStatus.Good;
                        }

                        if (certStatus is RevokedStatus)
                        {
                            result = CertificateRevocationStatus.Revoked;
                        }

                        if (certStatus is UnknownStatus)
                        {
                            result = CertificateRevocationStatus.Unknown;
                        }
                    }
                    break;
                default:
                    throw new InvalidOperationException("Unknown OCSP status '" + ocspResp.Status + "'.");

            }
            

            return result;
        }

        /// <summary>
        /// The issuer's own signature is tried first, then each embedded certificate; the
        /// &amp;&amp; short-circuit means only issuer-authorized responders are ever used to
        /// verify.
        /// </summary>
        private static void VerifyResponseSignature(BasicOcspResp response, Org.BouncyCastle.X509.X509Certificate issuerCert)
        {
            //Signed directly by the issuing authority?
            if (TryVerifyResponse(response, issuerCert))
            {
                return;
            }

            //Signed by a responder the issuing authority has delegated to?
            var responderCerts = response.GetCerts();
            if (responderCerts != null)
            {
                foreach (var responderCert in responderCerts)
                {
                    if (IsAuthorizedResponder(responderCert, issuerCert) && TryVerifyResponse(response, responderCert))
                    {
                        return;
                    }
                }
            }

            throw new InvalidOperationException("OCSP response signature could not be verified");
        }

        /// <summary>
        /// Any verification exception, such as an unsuitable key type, becomes false so the next
        /// candidate can be tried.
        /// </summary>
        private static bool TryVerifyResponse(BasicOcspResp response, Org.BouncyCastle.X509.X509Certificate signerCert)
        {
            try
            {
                return response.Verify(signerCert.GetPublicKey());
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// A responder qualifies only if the issuer's key verifies it, it is valid now, and its
        /// extended key usage lists OCSP signing. A failed signature check throws, and the empty
        /// catch turns it into false.
        /// </summary>
        private static bool IsAuthorizedResponder(Org.BouncyCastle.X509.X509Certificate responderCert, Org.BouncyCastle.X509.X509Certificate issuerCert)
        {
            try
            {
                responderCert.Verify(issuerCert.GetPublicKey());
                if (!responderCert.IsValidNow)
                {
                    return false;
                }

                var usages = responderCert.GetExtendedKeyUsage();
                if (usages == null)
                {
                    return false;
                }

                foreach (var usage in usages)
                {
                    if (usage.ToString() == "1.3.6.1.5.5.7.3.9")//id-kp-OCSPSigning
                    {
                        return true;
                    }
                }
            }
            catch (Exception)
            {
            }

            return false;
        }

        /// <summary>
        /// Compares serial number and issuer name hash against a SHA-1 ID; a reply using another
        /// hash algorithm fails the name check even for the right certificate.
        /// </summary>
        private static void ValidateCertificateId(Org.BouncyCastle.X509.X509Certificate issuerCert, Org.BouncyCastle.X509.X509Certificate certificateToCheck, CertificateID certificateId)
        {
            var ourId = new CertificateID(CertificateID.HashSha1, issuerCert, certificateToCheck.SerialNumber);
            if (!ourId.SerialNumber.Equals(certificateId.SerialNumber))
            {
                throw new InvalidOperationException("Invalid certificate ID in OCSP response");
            }

            var issuerHash = ourId.GetIssuerNameHash();

            if (!Org.BouncyCastle.Utilities.Arrays.AreEqual(issuerHash, certificateId.GetIssuerNameHash()))
            {
                throw new InvalidOperationException("Invalid certificate Issuer in OCSP response");
            }

        }

        private static OcspReq GenerateOcspRequest(Org.BouncyCastle.X509.X509Certificate issuerCert, Org.BouncyCastle.Math.BigInteger serialNumber)
        {
            var id = new CertificateID(CertificateID.HashSha1, issuerCert, serialNumber);
            return GenerateOcspRequest(id);
        }

        /// <summary>
        /// Builds an unsigned request with one entry and one request extension.
        /// </summary>
        private static OcspReq GenerateOcspRequest(CertificateID id)
        {
            var ocspReqGenerator = new OcspReqGenerator();

            ocspReqGenerator.AddRequest(id);


            #region Request Certificate

            // The list fixes encoding order and the dictionary maps OID to extension, so both must
            // name the same OIDs.
            var oids = new ArrayList();

            var extensions = new Dictionary<DerObjectIdentifier, X509Extension>();

            oids.Add(OcspObjectIdentifiers.PkixOcsp);
            Asn1OctetString derValue = new DerOctetString(new DerOctetString(new byte[] { 1, 3, 6, 1, 5, 5, 7, 48, 1, 1 }));
            // Non-critical, so a responder that does not recognize it may ignore it; the value is
            // the fixed byte array wrapped in two octet strings.
            extensions.Add(OcspObjectIdentifiers.PkixOcsp, new X509Extension(false, derValue));


            ocspReqGenerator.SetRequestExtensions(new X509Extensions(oids, extensions));

            #endregion

            return ocspReqGenerator.Generate();
        }

        #endregion
    }
}
