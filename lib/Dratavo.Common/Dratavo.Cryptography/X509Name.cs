/*
 * Collects distinguished-name parts in call order through the chainable Append, then ToX509Name
 * turns each part into a Bouncy Castle attribute identifier and builds the name from two parallel
 * lists, identifiers and values, so order and repeats are kept.
 */
using System.Collections.Generic;
using System.Linq;
using BcX509Name = Org.BouncyCastle.Asn1.X509.X509Name;

namespace Dratavo.Cryptography
{
    /// <summary>Parts of a distinguished name.</summary>
    public enum X509Name
    {
        CommonName
    }

    /// <summary>A distinguished name built part by part, in the order appended.</summary>
    public class X509NameBuilder
    {
        /// <summary>
        /// Holds the short attribute name of each part, lowercased (CN to cn) for the DefaultLookup
        /// search; a part without an entry here makes ToX509Name throw KeyNotFoundException.
        /// </summary>
        private static readonly Dictionary<X509Name, string> Keys = new Dictionary<X509Name, string> { { X509Name.CommonName, "CN" } };

        private readonly List<KeyValuePair<X509Name, string>> _parts = new List<KeyValuePair<X509Name, string>>();

        public X509NameBuilder Append(X509Name name, string value)
        {
            _parts.Add(new KeyValuePair<X509Name, string>(name, value));
            return this;
        }

        internal BcX509Name ToX509Name()
        {
            return new BcX509Name(
                _parts.Select(p => (Org.BouncyCastle.Asn1.DerObjectIdentifier)BcX509Name.DefaultLookup[Keys[p.Key].ToLowerInvariant()]).ToList(),
                _parts.Select(p => p.Value).ToList());
        }
    }
}
