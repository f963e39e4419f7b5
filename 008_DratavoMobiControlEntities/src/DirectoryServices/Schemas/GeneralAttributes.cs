/*
 * Carries three directory attribute strings: the object-class attribute name and the values of it
 * for users and for groups. They are fixed once at construction and exposed read-only. Schema
 * groups this set with the other attribute sets.
 */
namespace Dratavo.MobiControl.Entities.DirectoryServices.Schemas
{
    public class GeneralAttributes
    {
        private readonly string _objectClassAttributeName;
        private readonly string _objectClassUserAttributeValue;
        private readonly string _objectClassGroupAttributeValue;

        /// <summary>
        /// Stores the arguments as given, with no null or empty check, so callers read back exactly
        /// what was passed.
        /// </summary>
        public GeneralAttributes(string objectClassAttributeName,
            string objectClassUserAttributeValue,
            string objectClassGroupAttributeValue)
        {
            _objectClassAttributeName = objectClassAttributeName;
            _objectClassUserAttributeValue = objectClassUserAttributeValue;
            _objectClassGroupAttributeValue = objectClassGroupAttributeValue;
        }

        public string ObjectClassAttributeName
        {
            get { return _objectClassAttributeName; }
        }

        public string ObjectClassUserAttributeValue
        {
            get { return _objectClassUserAttributeValue; }
        }

        public string ObjectClassGroupAttributeValue
        {
            get { return _objectClassGroupAttributeValue; }
        }
    }
}
