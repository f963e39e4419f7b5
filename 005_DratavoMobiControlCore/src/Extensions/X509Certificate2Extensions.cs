using System;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Text.RegularExpressions;

namespace Dratavo.MobiControl.Core.Extensions
{
    public static class X509Certificate2Extensions
    {
        /// <summary>
        /// Returns an array of known common name separators.
        /// </summary>
        public static string[] GetKnownSubjectSeparators()
        {
            // "+" splits multi-valued RDNs, so in "CN=a+O=b" the CN becomes its own part.
            return new[] { ",", // most used
                           "\r", // new line separator
                           "\n", // '\' new line separator
                           "+" // used for multi-value RDN's
                         };
        }

        /// <summary>
        /// Returns the Subject Alternative Names for a certificate.
        /// </summary>
        public static string GetSubjectAlternativeNames(this X509Certificate2 certificate)
        {
            if (certificate == null)
            {
                throw new ArgumentNullException("certificate");
            }

            // The first extension with a matching OID wins. Format(true) returns multi-line text,
            // and null means no such extension.
            foreach (var extension in certificate.Extensions)
            {
                if (extension.Oid.Value.Equals("2.5.29.17"))
                {
                    return extension.Format(true);
                }
            }

            return null;
        }

        /// <summary>
        /// Returns the Common Name contained by the certificate subject.
        /// </summary>
        public static string GetCommonName(this X509Certificate2 certificate)
        {
            if (certificate == null)
            {
                throw new ArgumentNullException("certificate");
            }

            // An empty subject gives an empty string, never null.
            if (string.IsNullOrEmpty(certificate.Subject))
            {
                return string.Empty;
            }

            // Processing the certificate subject
            // Could be unecessary, but guards us in case of X509Certificate2.SubjectName.Format(false) returns invalid values
            foreach (var part in certificate.Subject.Split(GetKnownSubjectSeparators(), StringSplitOptions.RemoveEmptyEntries).Select(value => value.Trim()))
            {
                // Crude check to avoid SubKeys being picked up
                if (new Regex("^CN\\s*=[^=]+$", RegexOptions.IgnoreCase).IsMatch(part))
                {
                    // Get the real key value
                    var commonNameValue = part.Split('=').LastOrDefault();

                    // If the value is not valid (empty, null) there is no common name
                    if (string.IsNullOrEmpty(commonNameValue))
                    {
                        return string.Empty;
                    }

                    // Remove spaces from the beginning and from the end
                    return commonNameValue.TrimStart(' ').TrimEnd(' ');
                }
            }

            // No part matched "CN=value". The regex is case-insensitive and rejects parts with a
            // second '=', so "cn=x" matches but "CN=a=b" does not.
            return string.Empty;
        }
    }
}
