/*
 * Wraps one string, the name of the root DSE attribute holding the default naming context; it is
 * fixed at construction and read-only.
 */
namespace Dratavo.MobiControl.Entities.DirectoryServices.Schemas
{
    public class RootDseAttributes
    {
        private readonly string _defaultNamingContextAttributeName;

        public RootDseAttributes(string defaultNamingContextAttributeName)
        {
            _defaultNamingContextAttributeName = defaultNamingContextAttributeName;
        }

        public string DefaultNamingContextAttributeName
        {
            get { return _defaultNamingContextAttributeName; }
        }
    }
}
