/*
 * Picks and runs Add Devices Rules that decide whether, and under which rule, a user may enroll a
 * device. AuthenticateWithRule gathers candidate rules, either by domain through
 * GetMatchingOrderedRules or by one LDAP connection through GetRulesByLdapId. It checks the user's
 * credentials against each rule's directory with AuthenticateWithDirectoryService, then matches
 * the user's group SIDs to the rule's mappings with ResolveRuleMapping. DetectEnrollmentMode uses
 * the same rule lists to choose federated, username or password enrollment from an e-mail domain.
 * Both paths load rules through GetRules, so they are limited to the device families in
 * LdapAwareRuleTypes.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net.Mail;
using Dratavo.Diagnostics;
using Dratavo.MobiControl.Core.Extensions;
using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Entities.DirectoryServices;
using Dratavo.MobiControl.Entities.Extensions;
using Dratavo.MobiControl.Entities.Managers;
using Dratavo.MobiControl.Entities.Providers;
using Dratavo.MobiControl.Entities.Providers.Legacy;
using Dratavo.MobiControl.Entities.Rules;
using Dratavo.MobiControl.Entities.Rules.AddDevices;
using Dratavo.MobiControl.Entities.Rules.WindowsPhone;
using Dratavo.MobiControl.Entities.SecurityTokens;
using Dratavo.MobiControl.Entities.WindowsPhone;

namespace Dratavo.MobiControl.Core.BusinessLogic
{
    /// <summary>
    /// Implements rules managing methods.
    /// </summary>
    public class RuleManager : IRuleManager
    {
        /// <summary>
        /// Contains mapping ob device family to device specific rule implementation.
        /// </summary>
        private static readonly Dictionary<DeviceFamily, Type> LdapAwareRuleTypes = new Dictionary<DeviceFamily, Type>{{DeviceFamily.WindowsPhone, typeof (AddDevicesRule)}, {DeviceFamily.WindowsRuntime, typeof (AddDevicesRuleWinRt)}};
        private const string LogName = "RuleManager";


        private readonly IDirectoryService _directoryService;
        private readonly ISecurityTokenServiceProvider _tokenServiceProvider;
        private readonly ILdapConnectionProvider _ldapConnectionProvider;
        private readonly IRuleProvider _ruleProvider;
        private readonly ISettingProvider _settingProvider;
        private readonly IProgramTrace _programTrace;
        /// <summary>
        /// A second connection provider. AuthenticateWithDirectoryService and
        /// GetMatchingOrderedRules look connections up through this one, while DetectEnrollmentMode
        /// uses _ldapConnectionProvider.
        /// </summary>
        private readonly ILdapConnectionProvider _connectionProvider;

        public RuleManager(IDirectoryService directoryService, ISecurityTokenServiceProvider tokenServiceProvider,
          ILdapConnectionProvider ldapConnectionProvider, IRuleProvider ruleProvider, ISettingProvider settingProvider, IProgramTrace programTrace,
          ILdapConnectionProvider connectionProvider)
        {
            _directoryService = directoryService;
            _tokenServiceProvider = tokenServiceProvider;
            _ldapConnectionProvider = ldapConnectionProvider;
            _ruleProvider = ruleProvider;
            _settingProvider = settingProvider;
            _programTrace = programTrace;
            _connectionProvider = connectionProvider;
        }


        /// <summary>
        /// Authenticates user throwing rule resolving mechanism.
        /// </summary>
        /// <param name="request">Contains necessary data concerning user authentication.</param>
        /// <returns>Returns authentication result.</returns>
        public AuthenticateWithRuleResponse AuthenticateWithRule(AuthenticateWithRuleRequest request)
        {
            // The response starts as CantResolveRule, so an empty rule list returns that status.
            // Otherwise the status of the last rule tried is returned, unless a rule succeeds
            // first.
            if (null == request) { throw new ArgumentNullException("request"); }

            var userName = request.UserName;
            var domain = request.Domain;
            var password = request.Password;
            var deviceFamily = request.DeviceFamily;
            var soleEnrollment = request.TokenAwareOnly;

            var response = new AuthenticateWithRuleResponse(AuthenticateWithRuleStatus.CantResolveRule);
            try
            {
                // A request bound to one LDAP connection skips domain matching and the token-only
                // filter, and its rules come in provider order rather than by priority.
                var rules = request.LdapConnectionId == null ?
                                GetMatchingOrderedRules(deviceFamily, domain, soleEnrollment) :
                                GetRulesByLdapId(deviceFamily, request.LdapConnectionId.Value);

                // The rules are materialized once, so the count in the trace and the loop below
                // enumerate the same list instead of querying the provider twice.
                var ruleItems = rules as IList<Tuple<int, Rule>> ?? rules.ToList();
                _programTrace.Write(TraceLevel.Verbose, LogName, string.Format(CultureInfo.CurrentCulture, "{0} Add Devices Rules matching domain '{1}' found", ruleItems.Count(), domain));
                // Results are cached per LDAP connection id, so the directory is contacted at most
                // once per connection. For example, with rules A and B on connection 1 and rule C
                // on connection 2: if authentication against connection 1 fails, A stores the
                // failure, B reuses it without another bind, and C still tries connection 2.
                var authResults = new Dictionary<int, AuthenticationResponse>();
                foreach (var ruleItem in ruleItems)
                {
                    var ldapConnectionId = ruleItem.Item1;
                    // This cast requires every candidate rule to derive from AddDevicesRuleBase,
                    // otherwise it throws InvalidCastException.
                    var rule = (AddDevicesRuleBase)ruleItem.Item2;
                    if (!authResults.ContainsKey(ldapConnectionId))
                    {
                        switch (rule.AuthenticationMode)
                        {
                            case DeviceAuthenticationMode.Password:
                                authResults[ldapConnectionId] = AuthenticateWithDirectoryService(ldapConnectionId, userName, password);
                                break;
                            default:
                                throw new InvalidOperationException("Not supported device authentication mode");
                        }
                    }
                    var authResponse = authResults[ldapConnectionId];
                    // A failed authentication does not end the loop. The failure status is kept as
                    // the current answer and the next rule, which may use another directory, is
                    // tried.
                    if (authResponse.AuthenticateStatus != AuthenticateWithRuleStatus.Authenticated)
                    {
                        response = new AuthenticateWithRuleResponse(authResponse.AuthenticateStatus);
                        continue;
                    }

                    var ruleResponse = ResolveRuleMapping(rule, authResponse.UserGroupSids, authResponse.Principal, ldapConnectionId);
                    // A mapping failure keeps only its status, so a later rule can still override
                    // it. The first rule whose mapping authenticates ends the search, which makes
                    // rule order decide the winner.
                    response = ruleResponse.Status == AuthenticateWithRuleStatus.Authenticated ? ruleResponse : new AuthenticateWithRuleResponse(ruleResponse.Status);

                    if (ruleResponse.Status == AuthenticateWithRuleStatus.Authenticated)
                    {
                        _programTrace.Write(TraceLevel.Verbose, LogName, string.Format(CultureInfo.CurrentCulture, "Add Devices Rule chosen for enrollment to proceed with {0}", rule.Name));
                        break;
                    }
                }

                // The credentials are cached only for an authenticated result whose chosen rule
                // asks for it. Any failure or unresolved rule never caches the password.
                if (response.Status == AuthenticateWithRuleStatus.Authenticated && response.Rule.CachePassword)
                {
                    request.AddUserNameEntryCacheAction(userName, password);
                }
            }
            catch (Exception e)
            {
                // Errors are only traced and then rethrown, so callers still see the original
                // exception.
                _programTrace.WriteException(TraceLevel.Verbose, LogName, e);
                throw;
            }
            return response;
        }

        /// <summary>
        /// Detects enrollment mode based on e-mail address.
        /// </summary>
        /// <param name="userEmail">Contains user e-mail.</param>
        /// <returns>Returns enrollment mode which suits e-mail or <see cref="WindowsPhoneEnrollmentMode.Password"/>.</returns>
        public WindowsPhoneEnrollmentMode DetectEnrollmentMode(string userEmail)
        {
            try
            {
                // The MailAddress constructor throws on null or malformed input. The catch below
                // turns that into the Password fallback.
                var mailAddress = new MailAddress(userEmail);
                if (string.IsNullOrEmpty(mailAddress.Host))
                {
                    _programTrace.Write(TraceLevel.Warning, LogName, string.Format(CultureInfo.CurrentCulture, "Invalid e-mail address {0} provided", userEmail));
                    return WindowsPhoneEnrollmentMode.Password;
                }

                var parts = mailAddress.Host.Split(new[] { '.' });
                var domain = parts[Math.Max(parts.Length - 2, 0)];
                var rules = GetRules(DeviceFamily.WindowsPhone, GetRuleOptions.Basic);
                var ruleItems = rules as IList<Rule> ?? rules.ToList();
                if (!ruleItems.Any())
                {
                    _programTrace.Write(TraceLevel.Warning, LogName, string.Format(CultureInfo.CurrentCulture, "No Add Devices Rule found for e-mail address {0} provided", userEmail));
                    return WindowsPhoneEnrollmentMode.Password;
                }
                LdapConnectionInfo ldapDirectory = null;
                // A federated match returns at once, while an on-premise match is only recorded.
                // So a federated rule anywhere in the list wins over an earlier on-premise rule.
                foreach (var item in ruleItems)
                {
                    // check what domain user trying to enroll with, it should be the one ADFS Federation Enrollment Rule enrolls with
                    var tokenRule = item as ITokenAwareRule;
                    if (tokenRule != null)
                    {
                        // A token-aware rule with no token service id falls through to the LDAP
                        // check below. A rule whose token service or federated connection cannot
                        // be resolved, or does not match the domain, is skipped entirely,
                        // including that LDAP check.
                        if (tokenRule.SecurityTokenServiceConnectionId.HasValue)
                        {
                            var providedSecurityTokenServiceConnectionId = tokenRule.SecurityTokenServiceConnectionId.GetValueOrDefault();
                            var tokenServiceConnection = _tokenServiceProvider.GetById(providedSecurityTokenServiceConnectionId);
                            if (tokenServiceConnection == null) { continue; }
                            if (!tokenServiceConnection.LdapConnectionId.HasValue) { continue; }

                            var federatedLdapConnectionId = tokenServiceConnection.LdapConnectionId.GetValueOrDefault();
                            // federated domain user wants to enroll
                            var providedFederatedDomain = _ldapConnectionProvider.GetById(federatedLdapConnectionId);
                            if (providedFederatedDomain == null) { continue; }

                            // fedeated domain the Add Devices Rule is configured with
                            if (providedFederatedDomain.MatchDomain(domain) == false) { continue; }

                            _programTrace.Write(TraceLevel.Info, LogName, string.Format(CultureInfo.CurrentCulture, "Rule for federated enrollment found {0}", userEmail));
                            return WindowsPhoneEnrollmentMode.Federated;
                        }
                    }

                    // check what domain user trying to enroll with, it should be the one a Rule was configured with
                    var ldapRule = item as ILdapAwareRule;
                    // Connection ids of zero or less are treated as "no directory configured" and
                    // are never looked up.
                    if (ldapRule != null && ldapRule.LdapConnectionId > 0)
                    {
                        var ldapConnectionId = ldapRule.LdapConnectionId;
                        var ldapConnection = _ldapConnectionProvider.GetById(ldapConnectionId);
                        if (ldapConnection != null && ldapConnection.MatchDomain(domain))
                        {
                            _programTrace.Write(TraceLevel.Info, LogName, string.Format(CultureInfo.CurrentCulture, "Rule for On Premise enrollment found {0}", userEmail));
                            ldapDirectory = ldapConnection;
                        }
                    }
                }
                // Username mode is chosen only after the whole loop has run without finding a
                // federated rule.
                if (ldapDirectory != null)
                {
                    return WindowsPhoneEnrollmentMode.Username;
                }
            }
            catch (Exception e)
            {
                // Any failure, including a bad address or a provider error, is traced and falls
                // back to Password mode instead of propagating.
                _programTrace.WriteException(TraceLevel.Error, LogName, e);
            }
            return WindowsPhoneEnrollmentMode.Password;
        }

        /// <summary>
        /// Authenticates user throwing provided <paramref name="ldapConnectionId"/>.
        /// </summary>
        /// <param name="ldapConnectionId">Contains directory service/ldap connection identifier.</param>
        /// <param name="userName">Contains user name information.</param>
        /// <param name="password">Contains user password information.</param>
        /// <returns>Returns information concerning user directory service/ldap.</returns>
        public AuthenticationResponse AuthenticateWithDirectoryService(int ldapConnectionId, string userName, string password)
        {
            var ldapConnection = _connectionProvider.GetById(ldapConnectionId);
            // A non-empty password selects a credential check. A null or empty password selects a
            // lookup by name only, so the user counts as found without proving a password.
            var userGroup = !string.IsNullOrEmpty(password);
            // The context is disposed on every return path below. Exceptions from creating it or
            // from Authenticate/GetUser are not caught here and reach the caller.
            using (var context = _directoryService.CreateContext(ldapConnection))
            {
                    UserPrincipal user;
                    if (userGroup)
                    {
                        user = context.Authenticate(userName, password);
                        if (user == null)
                        {
                            _programTrace.Write(TraceLevel.Warning, LogName, string.Format(CultureInfo.CurrentCulture, "User authentication failed for {0} in {1}", userName, ldapConnection.Name));
                            return new AuthenticationResponse(AuthenticateWithRuleStatus.RuleUserNotAuthenticated);
                        }
                        _programTrace.Write(TraceLevel.Verbose, LogName, string.Format(CultureInfo.CurrentCulture, "User authenticated {0} in {1}", userName, ldapConnection.Name));
                    }
                    else
                    {
                        user = context.GetUser(userName);
                        if (user == null)
                        {
                            _programTrace.Write(TraceLevel.Warning, LogName, string.Format(CultureInfo.CurrentCulture, "User {0} not found in {1}", userName, ldapConnection.Name));
                            return new AuthenticationResponse(AuthenticateWithRuleStatus.UserNotFound);
                        }
                        _programTrace.Write(TraceLevel.Verbose, LogName, string.Format(CultureInfo.CurrentCulture, "User found {0} in {1}", userName, ldapConnection.Name));
                    }

                    // Only the group SID lookup is guarded. Its failure becomes GeneralFailure, so
                    // AuthenticateWithRule moves on to the next rule instead of throwing.
                    try
                    {
                        var groups = context.GetPrincipalGroupsSids(user);
                        _programTrace.Write(TraceLevel.Verbose, LogName, string.Format(CultureInfo.CurrentCulture, "Got principal group Identifiers"));
                        return new AuthenticationResponse(AuthenticateWithRuleStatus.Authenticated) { Principal = user, UserGroupSids = groups };
                    }
                    catch (Exception e)
                    {
                        _programTrace.WriteException(TraceLevel.Error, LogName, e);
                        return new AuthenticationResponse(AuthenticateWithRuleStatus.GeneralFailure);
                    }
            }
      }
        /// <summary>
        /// Resolves Add Device Rule mappings based on <paramref name="rule"/> and <paramref name="groupSids"/>.
        /// </summary>
        /// <param name="rule">Add device rule information.</param>
        /// <param name="groupSids">Contains list of device sids.</param>
        /// <param name="principal">User information.</param>
        /// <returns>Returns rule mapping response.</returns>
        public AuthenticateWithRuleResponse ResolveRuleMapping(AddDevicesRuleBase rule, IEnumerable<string> groupSids, UserPrincipal principal, int ldapConnectionId)
        {
            if (null == rule) { throw new ArgumentNullException("rule");}

            _programTrace.Write(TraceLevel.Verbose, LogName, string.Format(CultureInfo.CurrentCulture, "Resolving Add Devices Rule mappings for the rule {0}", rule.Name));
            // The mappings are listed once, so both searches below and the trace read the same
            // snapshot.
            var mappings = rule.GetRuleMappings().ToList();
            if (mappings.Any())
            {
                _programTrace.Write(TraceLevel.Verbose, LogName, string.Format(CultureInfo.CurrentCulture, "Rule mappings found {0}", string.Join("; ", mappings.Select(m => m.UnitId))));
                // A mapping whose UnitId is one of the user's group SIDs wins first, in mapping
                // order and whatever its DenyAccess value. Only when none matches is the first
                // LDAP-type mapping that does not deny access used as a fallback. For example,
                // with groups {S1, S2} and mappings [S3 (Ldap, allowed), S2], S2 is chosen. With
                // groups {S9}, S3 is chosen through the fallback.
                var mapping = mappings.FirstOrDefault(m => groupSids.Contains(m.UnitId)) ??
                              mappings.FirstOrDefault(m => m.MappingType == UnifiedEnrollmentMappingType.Ldap &&
                                                                 m.DenyAccess == false);
                if (mapping != null)
                {
                    return new AuthenticateWithRuleResponse(rule, new DeviceUser(principal, ldapConnectionId), mapping);
                }
                _programTrace.Write(TraceLevel.Verbose, LogName, string.Format(CultureInfo.CurrentCulture, "No matching Rule mappings found in user LDAP {0}", string.Join("; ", groupSids)));
            }
            else
            {
                _programTrace.Write(TraceLevel.Verbose, LogName, string.Format(CultureInfo.CurrentCulture, "No Rule mappings found for the rule {0}", rule.Name));
                // A rule without mappings authorizes by its group list. If the list is non-empty,
                // the user needs at least one SID in common with it. If the list is null or empty,
                // any authenticated user is accepted. In both accepted cases the response carries
                // no mapping.
                if (rule.AuthorizedLdapGroups != null && rule.AuthorizedLdapGroups.Any())
                {
                    var groupIds = rule.AuthorizedLdapGroups.Select(g => g.Sid);
                    var hasMatch = groupIds.Intersect(groupSids).Any();
                    if (hasMatch)
                    {
                        return new AuthenticateWithRuleResponse(rule, new DeviceUser(principal, ldapConnectionId), null);
                    }
                }
                else if (rule.AuthorizedLdapGroups == null || !rule.AuthorizedLdapGroups.Any())
                {
                    return new AuthenticateWithRuleResponse(rule, new DeviceUser(principal, ldapConnectionId), null);
                }
            }
            // This is reached when mappings exist but none apply, or when a group list exists with
            // no overlap.
            return new AuthenticateWithRuleResponse(AuthenticateWithRuleStatus.CantResolveRule);

        }

        /// <summary>
        /// Gets rules based on <paramref name="family"/> and concerning <paramref name="options"/>.
        /// </summary>
        /// <param name="family">Device family information.</param>
        /// <param name="options">Mechanism options.</param>
        /// <returns>Returns rules collection concerning <paramref name="family"/>.</returns>
        public IEnumerable<Rule> GetRules(DeviceFamily family, GetRuleOptions options)
        {
            // The family picks the rule type from LdapAwareRuleTypes, and Guid.Empty is passed
            // unchanged to the provider.
            return _ruleProvider.GetEnabledAndActiveByRuleType(Guid.Empty, LdapAwareRuleTypes[family], family, options);
        }

        /// <summary>
        /// Gets rule information by provided <paramref name="ruleId"/>.
        /// </summary>
        /// <param name="ruleId">Contains rule identifier.</param>
        /// <param name="getRuleOptions">Options used while loading the rule.</param>
        /// <returns>Returns rule information by provided <paramref name="ruleId"/>.</returns>
        public Rule GetRuleById(int ruleId, GetRuleOptions getRuleOptions)
        {
            // Ids of zero or less return null without calling the provider.
            if (ruleId> 0)
            {
                return _ruleProvider.GetById(ruleId, getRuleOptions);
            }
            return null;
        }

        /// <summary>
        /// Try and Matches the specified domain.
        /// </summary>
        /// <param name="domain">The domain.</param>
        /// <param name="ldapConnection">The ldap connection.</param>
        /// <returns></returns>
        private static bool MatchDomain(string domain, LdapConnectionInfo ldapConnection)
        {
            // An empty or null domain matches every connection, even a missing one. A non-empty
            // domain requires a resolved connection that accepts it.
            if (!string.IsNullOrEmpty(domain))
            {
                if (ldapConnection == null || ldapConnection.MatchDomain(domain) == false)
                {
                    return false;
                }
            }
            return true;
        }

    /// <summary>
    /// Gets rules which use LDAP enrollment mode while authenticating with <paramref name="family"/> and <paramref name="ldapConnectionId"/>
    /// that matches supplied parameters.
    /// </summary>
    /// <param name="family">Device family information.</param>
    /// <param name="ldapConnectionId">LDAP connection identifier used while authenticating with rule.</param>
    /// <returns>Returns <see cref="Rule"/> matching <paramref name="family"/> and <paramref name="ldapConnectionId"/></returns>
    private IEnumerable<Tuple<int, Rule>> GetRulesByLdapId(DeviceFamily family, int ldapConnectionId)
    {
            // The filter keeps only rules that implement ILdapAwareRule and point at the requested
            // connection. The query is lazy, and it runs when AuthenticateWithRule materializes
            // it.
            return GetRules(family, GetRuleOptions.Extended)
                .Select(rule => new
                {
                    rule,
                    ldapAwearRule = rule as ILdapAwareRule
                })
                .Where(a => a.ldapAwearRule != null && a.ldapAwearRule.LdapConnectionId == ldapConnectionId)
                .Select(a => new Tuple<int, Rule>(a.ldapAwearRule.LdapConnectionId, a.rule));
    }

    /// <summary>
    /// Gets rules by specified <paramref name="family"/>, <paramref name="domain"/>.
    /// </summary>
    /// <param name="family">Device family information.</param>
    /// <param name="domain">Domain information</param>
    /// <param name="tokenAwareOnly">if set to <c>true</c> [token aware only].</param>
    /// <returns>Returns matching and ordered by priority rules.</returns>
    private IEnumerable<Tuple<int, Rule>> GetMatchingOrderedRules(DeviceFamily family, string domain, bool tokenAwareOnly)
    {
      // Extended options are loaded because the returned rules are later read for mappings,
      // authorized groups and authentication mode.
      var rules = GetRules(family, GetRuleOptions.Extended);
      var defaultRuleId = _settingProvider.GetDefaultAddDevicesRuleId(family, Guid.Empty);

      var ruleItems = rules as IList<Rule> ?? rules.ToList();
      // Each distinct connection id is fetched once and reused by the domain filter below, however
      // many rules share it.
      var ldapDirectory = new Dictionary<int, LdapConnectionData>();
      foreach (var ldapRule in ruleItems.OfType<ILdapAwareRule>())
      {
        var ldapConnectionId = ldapRule.LdapConnectionId;
        if (!ldapDirectory.ContainsKey(ldapConnectionId))
        {
          ldapDirectory[ldapConnectionId] = _connectionProvider.GetById(ldapConnectionId);
        }
      }
      // Select Add Devices Rule data in the correct group and order
      var ruleItemsOrderedByPriority = ruleItems
        .Select(rule => new 
        {
          rule, 
          ldapAwareRule = (ILdapAwareRule)rule
        })
        .Select(a => new 
        { 
          a.ldapAwareRule, 
          a.rule, 
          tokenAwareRule = (ITokenAwareRule)a.rule 
        })
        .Where(a =>
        {
          var ldapAwearRule = a.ldapAwareRule;
          // The id check comes first and short-circuits, so the dictionary is only indexed with
          // positive ids. Those ids were all added by the loop above. With tokenAwareOnly set,
          // only rules that carry a token service connection id are kept.
          return ldapAwearRule.LdapConnectionId > 0 &&
                  (tokenAwareOnly == false || (a.tokenAwareRule != null && a.tokenAwareRule.SecurityTokenServiceConnectionId.HasValue)) &&
                  MatchDomain(domain, ldapDirectory[ldapAwearRule.LdapConnectionId]);
        })
        .Select(a => new 
        { 
          LdapConnectionId = a.ldapAwareRule.LdapConnectionId, 
          Rule = a.rule 
        })
        .OrderByDescending(r => r.Rule.RuleId == defaultRuleId && defaultRuleId != null)
        .ThenByDescending(r => r.Rule.Priority)
        .ThenBy(r => r.Rule.RuleId);

      // Select rule data in the correct group and order
      var selectedRules = ruleItemsOrderedByPriority.Select(item => new Tuple<int, Rule>(item.LdapConnectionId, item.Rule));
      // The list is materialized here, so the connection lookups and ordering run once, before
      // AuthenticateWithRule starts authenticating.
      return selectedRules.ToList();
    }
    }
}
