/*
 * Holds the attribute names and search patterns that user and group entries share, for
 * UserAttributes and GroupAttributes to extend. Each value is set once by a protected constructor
 * and read through a get-only property. The custom attribute names list is the one mutable part:
 * it starts empty, and callers add to it through the reference the property returns.
 */
using System.Collections.Generic;

namespace Dratavo.MobiControl.Entities.DirectoryServices.Schemas
{
    public abstract class PrincipalAttributes
    {
        private readonly string _idAttributeName;
        private readonly string _commonNameAttributeName;
        private readonly string _accountNameAttributeName;
        private readonly string _emailAttributeName;
        private readonly string _searchPattern;
        /// <summary>
        /// Stays null when the five-argument constructor is used, because only the six-argument one
        /// assigns it.
        /// </summary>
        private readonly string _addUserSearchPattern;
        /// <summary>
        /// Both constructors create this list empty, so it is never null, even before any custom
        /// names are added.
        /// </summary>
        private readonly List<string> _customAttributeNames;

        protected PrincipalAttributes(string idAttributeName, string commonNameAttributeName,
            string accountNameAttributeName, string emailAttributeName, string searchPattern,
            string addUserSearchPattern)
        {
            _idAttributeName = idAttributeName;
            _commonNameAttributeName = commonNameAttributeName;
            _accountNameAttributeName = accountNameAttributeName;
            _emailAttributeName = emailAttributeName;
            _searchPattern = searchPattern;
            _addUserSearchPattern = addUserSearchPattern;
            _customAttributeNames = new List<string>();
        }

        /// <summary>
        /// Used by GroupAttributes; it leaves the add-user search pattern unset.
        /// </summary>
        protected PrincipalAttributes(string idAttributeName, string commonNameAttributeName,
            string accountNameAttributeName, string emailAttributeName, string searchPattern)
        {
            _idAttributeName = idAttributeName;
            _commonNameAttributeName = commonNameAttributeName;
            _accountNameAttributeName = accountNameAttributeName;
            _emailAttributeName = emailAttributeName;
            _searchPattern = searchPattern;
            _customAttributeNames = new List<string>();
        }

        public string IdAttributeName
        {
            get { return _idAttributeName; }
        }

        public string CommonNameAttributeName
        {
            get { return _commonNameAttributeName; }
        }

        public string AccountNameAttributeName
        {
            get { return _accountNameAttributeName; }
        }

        public string EmailAttributeName
        {
            get { return _emailAttributeName; }
        }

        public string SearchPattern
        {
            get { return _searchPattern; }
        }

        public string AddUserSearchPattern
        {
            get { return _addUserSearchPattern; }
        }

        /// <summary>
        /// Returns the live list rather than a copy, so additions made through it persist on this
        /// instance even though the field is readonly.
        /// </summary>
        public List<string> CustomAttributeNames
        {
            get { return _customAttributeNames; }
        }
    }
}
