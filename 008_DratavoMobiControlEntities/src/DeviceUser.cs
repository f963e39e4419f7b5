using System;
using Dratavo.MobiControl.Entities.DirectoryServices;
using Dratavo.MobiControl.Exceptions;

namespace Dratavo.MobiControl.Entities
{
    /// <summary>
    /// Represents a system user.
    /// </summary>
    public class DeviceUser
    {
        /// <summary>
        /// A null principal leaves every field except LdapConnectionId at its default, so the
        /// resulting user has no name and no Identifier.
        /// </summary>
        public DeviceUser(UserPrincipal userPrincipal, int? ldapConnectionId)
        {
            LdapConnectionId = ldapConnectionId;

            if (userPrincipal == null)
            {
                return;
            }

            // DevId starts out empty, not null, for users built from a directory principal.
            DevId = string.Empty;
            UserName = userPrincipal.UserName;
            FirstName = userPrincipal.FirstName;
            MiddleName = userPrincipal.MiddleName;
            LastName = userPrincipal.LastName;
            DomainName = userPrincipal.DomainName;
            UPN = userPrincipal.UserPrincipalName;
            PhoneNumber = userPrincipal.PhoneNumber;
            Email = userPrincipal.EmailAddress;
            CustomProperty1 = userPrincipal.CustomProperty1;
            CustomProperty2 = userPrincipal.CustomProperty2;
            CustomProperty3 = userPrincipal.CustomProperty3;
            // The SID becomes the Identifier, and Update later checks it against incoming
            // principals.
            Identifier = userPrincipal.Sid;
        }

        /// <summary>
        /// With no directory source, LdapConnectionId is -1, which differs from the null the other
        /// constructor can store.
        /// </summary>
        public DeviceUser()
        {
            LdapConnectionId = -1;
        }

        /// <summary>
        /// Gets or Sets the id of the User
        /// </summary>
        public int UserId { get; set; }

        /// <summary>
        /// gets or sets the LDAP Connection Id that is applied to this user
        /// </summary>
        public int? LdapConnectionId { get; set; }

        /// <summary>
        /// Gets or Sets the Device id of the User
        /// </summary>
        public string DevId { get; set; }

        /// <summary>
        /// Gets or Sets the username of the user
        /// </summary>
        public string UserName { get; set; }

        /// <summary>
        /// Gets or Sets the first name of the user
        /// </summary>
        public string FirstName { get; set; }

        /// <summary>
        /// Gets or Sets the middle name of the user
        /// </summary>
        public string MiddleName { get; set; }

        /// <summary>
        /// Gets or Sets the last name of the user
        /// </summary>
        public string LastName { get; set; }

        /// <summary>
        /// Gets or Sets the domainname that the user belongs to
        /// </summary>
        public string DomainName { get; set; }

        /// <summary>
        /// Gets or Sets the UPN of the user
        /// </summary>
        public string UPN { get; set; }

        /// <summary>
        /// Gets or Sets the phonenumber of the user
        /// </summary>
        public string PhoneNumber { get; set; }

        /// <summary>
        /// Gets or Sets the Email of the user
        /// </summary>
        public string Email { get; set; }

        /// <summary>
        /// Gets or Sets the custom property 1 of the User
        /// </summary>
        public string CustomProperty1 { get; set; }

        /// <summary>
        /// Gets or Sets the custom property 2 of the User
        /// </summary>
        public string CustomProperty2 { get; set; }

        /// <summary>
        /// Gets or Sets the custom property 3 of the User
        /// </summary>
        public string CustomProperty3 { get; set; }

        /// <summary>
        /// Gets or sets the LDAP Sid of the user
        /// </summary>
        public string Identifier { get; set; }

        /// <summary>
        /// Gets the User's logical ID
        /// </summary>
        public int? UId { get; set; }

        /// <summary>
        /// updates device user properties using ldap user principal instance
        /// </summary>
        /// <param name="userPrincipal">ldap user principal</param>
        public void Update(UserPrincipal userPrincipal)
        {
            // Update never clears fields for a null principal; it rejects the call instead.
            if (userPrincipal == null)
            {
                throw new ArgumentNullException("userPrincipal");
            }

            // Only the same directory user may refresh this object. A principal with a different
            // SID would overwrite one user's data with another's, so it is rejected.
            if (Identifier != userPrincipal.Sid)
            {
                throw new InternalLogicException("User Principal has incorrect SID");
            }

            // Identifier, DevId, UserId and LdapConnectionId are left unchanged; only the
            // directory-sourced fields are refreshed.
            UserName = userPrincipal.UserName;
            FirstName = userPrincipal.FirstName;
            MiddleName = userPrincipal.MiddleName;
            LastName = userPrincipal.LastName;
            DomainName = userPrincipal.DomainName;
            UPN = userPrincipal.UserPrincipalName;
            PhoneNumber = userPrincipal.PhoneNumber;
            Email = userPrincipal.EmailAddress;
            CustomProperty1 = userPrincipal.CustomProperty1;
            CustomProperty2 = userPrincipal.CustomProperty2;
            CustomProperty3 = userPrincipal.CustomProperty3;
        }
    }
}
