/*
 * A name and SID pair kept as one "Sid|Name" string; Parse reads that form and ToString writes it.
 */
using System.Globalization;
using System.Text.RegularExpressions;

namespace Dratavo.MobiControl.Entities
{
    public class LdapPrincipalInfo
    {
        public string Name { get; set; }

        public string Sid { get; set; }

        /// <summary>
        /// Needs exactly two non-empty parts split by one pipe, the first taken as Sid: "abc|def"
        /// gives Sid abc and Name def, while "a|b|c" or "|def" give null. Null data makes
        /// Regex.Match throw ArgumentNullException.
        /// </summary>
        public static LdapPrincipalInfo Parse(string data)
        {
            var regex = new Regex(@"^([^\|]+)\|([^\|]+)$");

            var match = regex.Match(data);

            if (match.Success && match.Groups.Count == 3)
            {
                return new LdapPrincipalInfo
                {
                    Sid = match.Groups[1].Value,
                    Name = match.Groups[2].Value
                };
            }

            return null;
        }

        public override string ToString()
        {
            return string.Format(CultureInfo.InvariantCulture, "{0}|{1}", Sid, Name);
        }
    }
}
