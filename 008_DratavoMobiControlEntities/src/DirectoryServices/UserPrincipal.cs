/*
 * A directory user that extends PrincipalBase with name parts, a phone number, a user principal
 * name, a password expiry date and three custom properties. The constructor rejects an expiry date
 * that is not UTC, copies the account name into UserName, and takes DomainName from the text after
 * the first '@' in the user principal name, or from the domainName argument when there is no '@'.
 * The string getters follow the base pattern of reading null or empty as string.Empty.
 * PasswordExpiryDate, DomainName and the custom properties have public setters and can change
 * after construction; the other values are fixed once built.
 */
using System;

namespace Dratavo.MobiControl.Entities.DirectoryServices
{
    public sealed class UserPrincipal : PrincipalBase
    {
        private string userPrincipalName;
        private string firstName;
        private string middleName;
        private string lastName;
        private string domainName;
        private string phoneNumber;
        private string customProperty1;
        private string customProperty2;
        private string customProperty3;
        private string userName;

        /// <summary>
        /// The base constructor runs first, so an invalid sid, distinguished name or account name
        /// throws before the date is checked.
        /// </summary>
        public UserPrincipal(string sid, string distinguishedName, string accountName, string displayName, string emailAddress, 
            string userPrincipalName, DateTime? passwordExpiryDate, string firstName, string middleName, string lastName, string phoneNumber, string domainName, 
            string primaryGroupId)
            : base(sid, distinguishedName, accountName, displayName, emailAddress, primaryGroupId)
        {
            if (passwordExpiryDate.HasValue)
            {
                // A null date passes. Otherwise only DateTimeKind.Utc is accepted, and Local or
                // Unspecified values throw, so callers must set the kind before passing a date.
                if (passwordExpiryDate.Value.Kind != DateTimeKind.Utc)
                {
                    throw new ArgumentException("The specified date must be in UTC format.", "passwordExpiryDate");
                }
            }

            UserPrincipalName = userPrincipalName;
            PasswordExpiryDate = passwordExpiryDate;
            // The base constructor has already rejected a blank account name, so UserName starts
            // as a non-empty value.
            UserName = accountName;
            FirstName = firstName;
            MiddleName = middleName;
            LastName = lastName;
            PhoneNumber = phoneNumber;
            if (!string.IsNullOrEmpty(userPrincipalName) && userPrincipalName.Contains("@"))
            {
                DomainName = userPrincipalName.Substring(userPrincipalName.IndexOf('@') + 1);
            }
            else
            {
                // domainName is used as given and may be null, in which case it reads back as
                // empty.
                DomainName = domainName;
            }
            // The custom properties always start empty; only their public setters can fill them
            // later.
            CustomProperty1 = string.Empty;
            CustomProperty2 = string.Empty;
            CustomProperty3 = string.Empty;
        }

        public string UserPrincipalName
        {
            get
            {
                if (string.IsNullOrEmpty(userPrincipalName))
                {
                    return string.Empty;
                }

                return this.userPrincipalName;
            }
            private set
            {
                this.userPrincipalName = value;
            }
        }

        /// <summary>
        /// A plain auto-property with a public setter, so the constructor's UTC check covers only
        /// the value passed at construction.
        /// </summary>
        public DateTime? PasswordExpiryDate
        {
            get;
            set;
        }

        public string FirstName
        {
            get
            {
                if (string.IsNullOrEmpty(firstName))
                {
                    return string.Empty;
                }

                return this.firstName;
            }
            private set
            {
                this.firstName = value;
            }
        }

        public string MiddleName
        {
            get
            {
                if (string.IsNullOrEmpty(middleName))
                {
                    return string.Empty;
                }

                return this.middleName;
            }
            private set
            {
                this.middleName = value;
            }
        }

        public string LastName
        {
            get
            {
                if (string.IsNullOrEmpty(lastName))
                {
                    return string.Empty;
                }

                return this.lastName;
            }
            private set
            {
                this.lastName = value;
            }
        }

        /// <summary>
        /// The public setter lets callers replace the domain that was derived from the user
        /// principal name.
        /// </summary>
        public string DomainName
        {
            get
            {
                if (string.IsNullOrEmpty(domainName))
                {
                    return string.Empty;
                }

                return this.domainName;
            }
            set
            {
                this.domainName = value;
            }
        }

        public string PhoneNumber
        {
            get
            {
                if (string.IsNullOrEmpty(phoneNumber))
                {
                    return string.Empty;
                }

                return this.phoneNumber;
            }
            private set
            {
                this.phoneNumber = value;
            }
        }

        /// <summary>
        /// One of three custom slots with public setters. Like every other string here, it reads
        /// null or empty as string.Empty.
        /// </summary>
        public string CustomProperty1
        {
            get
            {
                if (string.IsNullOrEmpty(customProperty1))
                {
                    return string.Empty;
                }

                return this.customProperty1;
            }
            set
            {
                this.customProperty1 = value;
            }
        }

        public string CustomProperty2
        {
            get
            {
                if (string.IsNullOrEmpty(customProperty2))
                {
                    return string.Empty;
                }

                return this.customProperty2;
            }
            set
            {
                this.customProperty2 = value;
            }
        }

        public string CustomProperty3
        {
            get
            {
                if (string.IsNullOrEmpty(customProperty3))
                {
                    return string.Empty;
                }

                return this.customProperty3;
            }
            set
            {
                this.customProperty3 = value;
            }
        }

        /// <summary>
        /// Set from accountName in the constructor, and the private setter keeps it fixed
        /// afterwards.
        /// </summary>
        public string UserName
        {
            get
            {
                if (string.IsNullOrEmpty(userName))
                {
                    return string.Empty;
                }

                return this.userName;
            }
            private set
            {
                this.userName = value;
            }
        }
    }
}
