using Dratavo.MobiControl.Entities.DirectoryServices.Schemas;
using System;
using System.Collections.Generic;

namespace Dratavo.MobiControl.Entities.DirectoryServices
{
    /// <summary>
    /// Represents an ldap service context.
    /// </summary>
    public interface IDirectoryServiceContext : IDisposable
    {
        /// <summary>
        /// The schema that describes the layout of the information in the context.
        /// </summary>
        Schema Schema { get; }

        /// <summary>
        /// Gets default schema for a given context provider type.
        /// </summary>
        /// <returns>The default schema that provides access to a specific ldap services.</returns>
        Schema GetDefaultSchema();

        /// <summary>
        /// Authenticate user.
        /// </summary>
        /// <param name="userName">The user name that formatted follow open ldap standard, for example: (objectClass=user)(cn=*test-user*)</param>
        /// <param name="password">The password part of authenticate.</param>
        /// <returns>The user that satisfy authenticate.</returns>
        UserPrincipal Authenticate(string userName, string password);

        /// <summary>
        /// Gets user by specifying the user name.
        /// </summary>
        /// <param name="userName">The user name that formatted follow MC open ldap standard, for example: test-user</param>
        /// <returns>The user that satisfy user name.</returns>
        UserPrincipal GetUser(string userName);

        /// <summary>
        /// Gets user by specifying the account name.
        /// </summary>
        /// <param name="accountName">The account name that formatted follow open ldap standard, for example: testDomain\testuser</param>
        /// <returns>The user that satisfy account name.</returns>
        UserPrincipal GetUserByAccountName(string accountName);

        /// <summary>
        /// Gets user by specifying the user principal name.
        /// </summary>
        /// <param name="userPrincipalName">The user principal name that formatted follow open ldap standard.</param>
        /// <returns>The user that satisfy user principal name.</returns>
        UserPrincipal GetUserByPrincipalName(string userPrincipalName);

        /// <summary>
        /// Gets user by specifying the SID (Secure identifier) token of user.
        /// </summary>
        /// <param name="sid">The SID token formatted follow open ldap standard, for example: S-1-5-21-3623811015-3361044348-30300820-1013</param>
        /// <returns>The user that satisfy user SID token.</returns>
        UserPrincipal GetUserBySid(string sid);

        /// <summary>
        /// Gets group by specifying the SID (Secure identifier) token of group.
        /// </summary>
        /// <param name="sid">The SID token formatted follow open ldap standard, for example: S-1-5-21-3623811015-3361044348-30300820-1013</param>
        /// <returns>The group that satisfy user SID token.</returns>
        GroupPrincipal GetGroupBySid(string sid);

        /// <summary>
        /// Gets all groups that SID of them are belonged to principal that is specified.
        /// </summary>
        /// <param name="principal">The principal that contains groups SID.</param>
        /// <returns>The list of group that contain all principal groups SID.</returns>
        List<GroupPrincipal> GetPrincipalGroups(PrincipalBase principal);

        /// <summary>
        /// Gets all groups SID from principal that is specified.
        /// </summary>
        /// <param name="principal">The principal that contains groups SID.</param>
        /// <returns>The list of string contain all groups SID of principal that is specified.</returns>
        List<string> GetPrincipalGroupsSids(PrincipalBase principal);

        /// <summary>
        /// Searches all users that satisfy the specified search expression.
        /// </summary>
        /// <param name="expression">The search expression that formatted follow open ldap standard, for example: (&(objectClass=user))))</param>
        /// <returns>The list of users that satisfy search expression.</returns>
        List<UserPrincipal> SearchUsers(string expression);

        /// <summary>
        /// Searches all groups that satisfy the specified search expression.
        /// </summary>
        /// <param name="expression">The search expression that formatted follow open ldap standard, for example: (&(objectClass=group))))</param>
        /// <returns>The list of groups that satisfy search expression.</returns>
        List<GroupPrincipal> SearchGroups(string expression);

        /// <summary>
        /// Gets all users belonged to the specified group [SID of group].
        /// </summary>
        /// <param name="groupSid">The group SID.</param>
        /// <returns>The list of users is contained in the group.</returns>
        List<UserPrincipal> GetGroupUsers(string groupSid);

        /// <summary>
        /// Gets ldap information of object as a directionary of key value pair.
        /// </summary>
        /// <param name="filter">Specifies the search filter for the query. The filter must conform to the 
        /// syntax defined by the IETF for DAP search filters. In addition, it must follow the syntax 
        /// described in RFC 2254. Default is "(objectClass=*)".</param>
        /// <param name="properties">An array containing property name that specify what 
        /// attribute values to retrieve from the directory server.</param>
        /// <returns>A dictionary contains all information of object.</returns>
        Dictionary<string, string> GetLdapObjectProperties(string filter, string[] properties);

        /// <summary>
        /// Adds the specified certificate to ldap.
        /// </summary>
        /// <param name="userName">The user name.</param>
        /// <param name="certificateContent">The content certificate.</param>
        void AddCertificate(string userName, byte[] certificateContent);

        /// <summary>
        /// Updates device compliancy.
        /// </summary>
        /// <param name="deviceId">The device DRATAVO TelnoNex ID.</param>
        /// <param name="isManaged">A value indicating whether device is managed or not.</param>
        /// <param name="isCompliant">A value indicating whether device is compliant or not.</param>
        /// <returns></returns>
        bool UpdateDeviceCompliancy(string deviceId, bool isManaged, bool isCompliant);

        /// <summary>
        /// Changes user password
        /// </summary>
        /// <param name="userDistinguishedName">The distinguished name of target user.(user DN)</param>
        /// <param name="oldPassword">The old password</param>
        /// <param name="newPassword">The new password</param>
        void ChangePassword(string userDistinguishedName, string oldPassword, string newPassword);
    }
}
