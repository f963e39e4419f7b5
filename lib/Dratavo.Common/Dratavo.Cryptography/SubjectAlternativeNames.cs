using System;
using System.Collections.Generic;
using System.Linq;
using Org.BouncyCastle.Asn1.X509;

namespace Dratavo.Cryptography
{
    /// <summary>
    /// Reads a subject alternative name text: entries separated by ',', each "email=", "upn=", "dns=" or "uri=" followed by
    /// the value; an entry without a type is an e-mail address when it holds '@', else a DNS name.
    /// </summary>
    internal static class SubjectAlternativeNames
    {
        internal const string UpnOid = "1.3.6.1.4.1.311.20.2.3";

        /// <summary>Pairs of the GeneralName tag (<see cref="GeneralName.OtherName"/> for a UPN) and the value.</summary>
        public static IEnumerable<KeyValuePair<int, string>> Parse(string text)
        {
            foreach (var entry in text.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(e => e.Trim()))
            {
                var separator = entry.IndexOf('=');
                var type = separator > 0 ? entry.Substring(0, separator).Trim().ToLowerInvariant() : null;
                var value = separator > 0 ? entry.Substring(separator + 1).Trim() : entry;
                switch (type)
                {
                    case "email": yield return new KeyValuePair<int, string>(GeneralName.Rfc822Name, value); break;
                    case "upn": yield return new KeyValuePair<int, string>(GeneralName.OtherName, value); break;
                    case "dns": yield return new KeyValuePair<int, string>(GeneralName.DnsName, value); break;
                    case "uri": yield return new KeyValuePair<int, string>(GeneralName.UniformResourceIdentifier, value); break;
                    default:
                        yield return new KeyValuePair<int, string>(entry.Contains("@") ? GeneralName.Rfc822Name : GeneralName.DnsName, entry);
                        break;
                }
            }
        }
    }
}
