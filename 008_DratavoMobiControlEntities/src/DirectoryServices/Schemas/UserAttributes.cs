/*
 * Extends the shared principal attribute names with the six that only user entries have: user
 * principal name, password-last-set time, first, middle and last name, and phone number. It passes
 * the add-user search pattern to the six-argument base constructor, so unlike GroupAttributes it
 * fills AddUserSearchPattern. All values are fixed at construction and read through get-only
 * properties.
 */
namespace Dratavo.MobiControl.Entities.DirectoryServices.Schemas
{
    public class UserAttributes : PrincipalAttributes
    {
        private readonly string _userPrincipalNameAttributeName;
        private readonly string _passwordLastSetTimeAttributeName;
        private readonly string _firstNameAttributeName;
        private readonly string _middleNameAttributeName;
        private readonly string _lastNameAttributeName;
        private readonly string _phoneNumberAttributeName;

        /// <summary>
        /// Takes twelve strings, and the first six go to the base in the same order. Because every
        /// argument is a string, swapping two of them still compiles but maps names to the wrong
        /// attributes.
        /// </summary>
        public UserAttributes(string idAttributeName,
            string commonNameAttributeName,
            string accountNameAttributeName,
            string emailAttributeName,
            string searchPattern,
            string addUserSearchPattern,
            string userPrincipalNameAttributeName,
            string passwordLastSetTimeAttributeName,
            string firstNameAttributeName,
            string middleNameAttributeName,
            string lastNameAttributeName,
            string phoneNumberAttributeName)
            : base(
                idAttributeName, commonNameAttributeName, accountNameAttributeName, emailAttributeName, searchPattern,
                addUserSearchPattern)
        {
            // No argument is checked, so null attribute names are stored as given.
            _userPrincipalNameAttributeName = userPrincipalNameAttributeName;
            _passwordLastSetTimeAttributeName = passwordLastSetTimeAttributeName;
            _firstNameAttributeName = firstNameAttributeName;
            _middleNameAttributeName = middleNameAttributeName;
            _lastNameAttributeName = lastNameAttributeName;
            _phoneNumberAttributeName = phoneNumberAttributeName;
        }

        public string UserPrincipalNameAttributeName
        {
            get { return _userPrincipalNameAttributeName; }
        }

        public string PasswordLastSetTimeAttributeName
        {
            get { return _passwordLastSetTimeAttributeName; }
        }

        public string FirstNameAttributeName
        {
            get { return _firstNameAttributeName; }
        }

        public string MiddleNameAttributeName
        {
            get { return _middleNameAttributeName; }
        }

        public string LastNameAttributeName
        {
            get { return _lastNameAttributeName; }
        }

        public string PhoneNumberAttributeName
        {
            get { return _phoneNumberAttributeName; }
        }
    }
}
