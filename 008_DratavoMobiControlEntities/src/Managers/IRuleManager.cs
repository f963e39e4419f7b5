using System.Collections.Generic;

namespace Dratavo.MobiControl.Entities.Managers
{
    /// <summary>
    /// Authenticates enrolling devices against rules and directory services and resolves which rule
    /// mapping applies.
    /// </summary>
    public interface IRuleManager
    {
        /// <summary>
        /// Authenticates the user with specified rule.
        /// </summary>
        /// <param name="request">The request.</param>
        Rules.AuthenticateWithRuleResponse AuthenticateWithRule(Rules.AuthenticateWithRuleRequest request);

        /// <summary>
        /// Detects which WindowsPhone enrollment mode should be used.
        /// </summary>
        /// <param name="userEmail">The user email.</param>
        WindowsPhone.WindowsPhoneEnrollmentMode DetectEnrollmentMode(string userEmail);

        /// <summary>
        /// Gets the rules in specified scope.
        /// </summary>
        /// <param name="family">The scope of the rules</param>
        /// <param name="options">The options of the request.</param>
        /// <returns>Rules</returns>
        IEnumerable<Rules.Rule> GetRules(DeviceFamily family, Providers.GetRuleOptions options);

        /// <summary>
        /// Gets the rule identified by it's id or null.
        /// </summary>
        /// <param name="ruleId">Specifies the rule.</param>
        /// <param name="getRuleOptions">The options of the request.</param>
        /// <returns>Rule instance or null.</returns>
        Rules.Rule GetRuleById(int ruleId, Providers.GetRuleOptions getRuleOptions);

        /// <summary>
        /// Authenticates the user of a device with the specified connectionId.
        /// </summary>
        /// <param name="ldapConnectionId">The connection id.</param>
        /// <param name="userName">Name of the user.</param>
        /// <param name="password">The password.</param>
        AuthenticationResponse AuthenticateWithDirectoryService(int ldapConnectionId, string userName, string password);

        /// <summary>
        /// Resolves the rule mapping.
        /// </summary>
        /// <param name="rule">The rule.</param>
        /// <param name="groupSids">The group sids.</param>
        /// <param name="principal">The principal.</param>
        /// <param name="ldapConnectionId">The ldap connection id.</param>
        Rules.AuthenticateWithRuleResponse ResolveRuleMapping(Rules.AddDevices.AddDevicesRuleBase rule, IEnumerable<string> groupSids, DirectoryServices.UserPrincipal principal, int ldapConnectionId);
    }
}
