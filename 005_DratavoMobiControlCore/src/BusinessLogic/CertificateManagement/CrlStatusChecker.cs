/*
 * Decides whether a certificate is revoked by reading the CRL distribution point URLs from the
 * certificate itself, downloading each CRL and asking it about the certificate. The .NET
 * certificate is first reparsed from its raw bytes into a BouncyCastle certificate, because both
 * the extension lookup and the CRL check run on BouncyCastle types. A download or parse failure at
 * one point is logged and the next point is tried, so a certificate counts as revoked only when a
 * downloaded CRL actually lists it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using CommonServiceLocator;
using Dratavo.Utilities;
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.X509;
using Org.BouncyCastle.X509.Extension;
using Dratavo.Diagnostics;
using X509Certificate = Org.BouncyCastle.X509.X509Certificate;

namespace Dratavo.MobiControl.Core.BusinessLogic.CertificateManagement
{
    public static class CrlStatusChecker
    {
        private static readonly string[] SupportedProtocolsPrefixes = {"http://", "https://", "ftp://"};

        public static bool IsRevoked(X509Certificate2 certificate2)
        {
            Guard.ArgumentNotNull(certificate2, "certificate2");

            X509Certificate certificate = ConvertCertificate(certificate2);
            var crlDistributionPoints = GetCrlDistributionPoints(certificate);

            // The first CRL that lists the certificate ends the loop with true; a certificate with
            // no distribution points, or none that can be reached, gives false.
            foreach (string crlDistributionPoint in crlDistributionPoints)
            {
                try
                {
                    X509Crl crl = DownloadCrl(crlDistributionPoint);
                    if (crl != null)
                    {
                        if (crl.IsRevoked(certificate))
                        {
                            return true;
                        }
                    }
                }
                catch (Exception e)
                {
                    ServiceLocator.Current.GetInstance<IProgramTrace>().WriteException(TraceLevel.Error, "Exception while checking certificate status", e);
                }
            }

            return false;
        }

        private static X509Certificate ConvertCertificate(X509Certificate2 certificate2)
        {
            if (certificate2 == null)
            {
                return null;
            }

            var parser = new X509CertificateParser();
            return parser.ReadCertificate(certificate2.RawData);
        }

        private static X509Crl DownloadCrl(string crlUrl)
        {
            X509Crl crl;
            // Any other scheme yields null, which the caller skips as if that point had no CRL.
            if (SupportedProtocolsPrefixes.Any(crlUrl.StartsWith))
            {
                using (var client = new WebClient())
                {
                    var downloadData = client.DownloadData(new Uri(crlUrl));
                    var crlParser = new X509CrlParser();
                    crl = crlParser.ReadCrl(downloadData);
                }
            }
            else
            {
                return null;
            }
            return crl;
        }

        private static List<string> GetCrlDistributionPoints(X509Certificate cert)
        {
            var points = new List<string>();
            // Reads the extension whose value is parsed below as CrlDistPoint; without it the list
            // stays empty.
            Asn1OctetString derOctetString = cert.GetExtensionValue(new DerObjectIdentifier("2.5.29.31"));
            if (derOctetString != null)
            {
                Asn1Object asn1Obj = X509ExtensionUtilities.FromExtensionValue(derOctetString);
                if (asn1Obj != null)
                {
                    var dp = CrlDistPoint.GetInstance(asn1Obj);
                    DistributionPoint[] distributionPoints = dp.GetDistributionPoints();

                    foreach (DistributionPoint p in distributionPoints)
                    {
                        DistributionPointName pointName = p.DistributionPointName;
                        // Only points given as a full name are followed, and within them only URI
                        // general names are kept, in the order they appear.
                        if ((pointName != null) && (pointName.PointType == DistributionPointName.FullName))
                        {
                            GeneralName[] names = GeneralNames.GetInstance(pointName.Name).GetNames();
                            for (int j = 0; j < names.Length; j++)
                            {
                                if (names[j].TagNo == GeneralName.UniformResourceIdentifier)
                                {
                                    string uri = DerIA5String.GetInstance(names[j].Name).GetString();
                                    points.Add(uri);
                                }
                            }
                        }
                    }
                }
            }

            return points;
        }
    }
}
