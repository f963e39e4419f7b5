/*
 * Turns an LDAP connection's stored credential and root container into a domain and user name, and
 * tests a dotted domain against that container. The root container is normalised by stripping
 * every "dc=" prefix and all whitespace before it is split into components.
 * GetAssociatedCredential falls back to GetRootContainerDomain when the name carries no domain
 * part.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using Dratavo.MobiControl.Entities.DirectoryServices;

namespace Dratavo.MobiControl.Core.Extensions
{
    public static class LdapConnectionInfoExtensions
    {
        public static NetworkCredential GetAssociatedCredential(this LdapConnectionInfo ldapConnection)
        {
            if (ldapConnection == null)
            {
                throw new System.ArgumentNullException("ldapConnection");
            }

            // A missing credential or an empty user name yields no credential at all.
            if (ldapConnection.UserCredential == null || string.IsNullOrEmpty(ldapConnection.UserCredential.Name))
            {
                return null;
            }

            List<string> credentialParts = null;

            // convert username if contains '@' or '\\' (e.g. abc@my.domain.com || mydomain\\user123)
            if (ldapConnection.UserCredential.Name.Contains("@"))
            {
                credentialParts = ldapConnection.UserCredential.Name.Split(new[] { "@" },
                    System.StringSplitOptions.RemoveEmptyEntries).ToList();
                credentialParts.Reverse();
            }
            else if (ldapConnection.UserCredential.Name.Contains("\\"))
            {
                // This matches a single backslash character in the name.
                credentialParts = ldapConnection.UserCredential.Name.Split(new[] { "\\" },
                    System.StringSplitOptions.RemoveEmptyEntries).ToList();
            }

            string actualDomain;
            string actualUserName;

            // Only the first two parts are used: "a@b@c" reverses to [c, b, a], giving domain c
            // and user b. A name such as "user@" leaves one part after empty entries are dropped,
            // so the whole name is kept and the domain comes from the root container.
            if (credentialParts != null && credentialParts.Count > 1)
            {
                actualDomain = credentialParts[0];
                actualUserName = credentialParts[1];
            }
            else
            {
                actualUserName = ldapConnection.UserCredential.Name;
                actualDomain = ldapConnection.GetRootContainerDomain();
            }

            // The password is passed through unchanged.
            return new NetworkCredential
            {
                Domain = actualDomain,
                UserName = actualUserName,
                Password = ldapConnection.UserCredential.Password,
            };
        }

        /// <summary>
        /// Returns the second-to-last component of the root container, or null when it is empty or
        /// has fewer than two components.
        /// </summary>
        public static string GetRootContainerDomain(this LdapConnectionInfo ldapConnection)
        {
            if (ldapConnection == null)
            {
                throw new System.ArgumentNullException("ldapConnection");
            }

            if (string.IsNullOrEmpty(ldapConnection.RootContainer))
            {
                return null;
            }

            // "DC=corp, DC=example, DC=com" becomes "corp,example,com", so the result is
            // "example". Non-dc parts stay: "OU=x,DC=corp,DC=com" gives "corp".
            var rootContainer = new Regex(@"\s*dc\s*=\s*", RegexOptions.IgnoreCase).Replace(ldapConnection.RootContainer, string.Empty);
            rootContainer = new Regex(@"\s+").Replace(rootContainer, string.Empty);

            var components = rootContainer.Split(',');

            // must have at least two components
            if (components.Length > 1)
            {
                return components[components.Length - 2];
            }

            return null;
        }

        /// <summary>
        /// Checks whether every part of the domain matches a component of the root container.
        /// </summary>
        public static bool MatchDomain(
            this LdapConnectionInfo ldapConnection,
            string domain)
        {
            if (ldapConnection == null)
            {
                throw new System.ArgumentNullException("ldapConnection");
            }

            if (string.IsNullOrEmpty(domain) || string.IsNullOrEmpty(ldapConnection.RootContainer))
            {
                return false;
            }

            var rootContainer = new Regex(@"\s*dc\s*=\s*", RegexOptions.IgnoreCase).Replace(ldapConnection.RootContainer, string.Empty);
            rootContainer = new Regex(@"\s+").Replace(rootContainer, string.Empty);
            // Unlike GetRootContainerDomain, semicolons also separate components here.
            string[] components = rootContainer.Split(new[] { ',', ';' });

            // Every dot-separated part must appear among the components, ignoring case and order.
            // For root "DC=corp,DC=com", "corp.com" matches but "sub.corp.com" does not. An empty
            // part, as in "corp..com", never matches.
            return domain.Split('.').All(c => components.Contains(c, System.StringComparer.OrdinalIgnoreCase));
        }
    }
}
