/*
 * Extends the shared principal attribute names with the two that group entries need, the member
 * attribute and the nested-group attribute. All of them are fixed at construction and exposed
 * read-only.
 */
namespace Dratavo.MobiControl.Entities.DirectoryServices.Schemas
{
    public class GroupAttributes : PrincipalAttributes
    {
        private readonly string _memberAttributeName;
        private readonly string _nestedGroupAttributeName;

        /// <summary>
        /// Calls the five-argument base constructor, so AddUserSearchPattern stays null for groups;
        /// only UserAttributes supplies one.
        /// </summary>
        public GroupAttributes(string idAttributeName,
            string commonNameAttributeName,
            string accountNameAttributeName,
            string emailAttributeName,
            string searchPattern,
            string memberAttributeName,
            string nestedGroupAttributeName)
            : base(
                idAttributeName, commonNameAttributeName, accountNameAttributeName, emailAttributeName, searchPattern
                )
        {
            _memberAttributeName = memberAttributeName;
            _nestedGroupAttributeName = nestedGroupAttributeName;
        }

        public string MemberAttributeName
        {
            get { return _memberAttributeName; }
        }

        public string NestedGroupAttributeName
        {
            get { return _nestedGroupAttributeName; }
        }
    }
}
