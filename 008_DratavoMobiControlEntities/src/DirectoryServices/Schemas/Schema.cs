/*
 * Bundles the four attribute sets (general, root DSE, user and group) into one read-only object,
 * so a directory schema can be passed around whole. Each reference is set once in the constructor
 * and returned unchanged.
 */
namespace Dratavo.MobiControl.Entities.DirectoryServices.Schemas
{
    public class Schema
    {
        private readonly GeneralAttributes _generalAttributes;
        private readonly RootDseAttributes _rootDseAttributes;
        private readonly UserAttributes _userAttributes;
        private readonly GroupAttributes _groupAttributes;

        /// <summary>
        /// Stores the four references without null checks, so a missing set only shows up when its
        /// property is read and used.
        /// </summary>
        public Schema(GeneralAttributes generalAttributes,
            RootDseAttributes rootDseAttributes,
            UserAttributes userAttributes,
            GroupAttributes groupAttributes)
        {
            _generalAttributes = generalAttributes;
            _rootDseAttributes = rootDseAttributes;
            _userAttributes = userAttributes;
            _groupAttributes = groupAttributes;
        }

        public GeneralAttributes GeneralAttributes
        {
            get { return _generalAttributes; }
        }

        public RootDseAttributes RootDseAttributes
        {
            get { return _rootDseAttributes; }
        }

        public UserAttributes UserAttributes
        {
            get { return _userAttributes; }
        }

        public GroupAttributes GroupAttributes
        {
            get { return _groupAttributes; }
        }
    }
}
