namespace Dratavo.MobiControl.Entities.Rules
{
    /// <summary>
    /// Denotes the result of an authentication operation for a device.
    /// </summary>
    public enum AuthenticateWithRuleStatus
    {
        /// <summary>
        /// Unknown is 0, so an unset result is never read as Success.
        /// </summary>
        Unknown,
        Success,
        FailedUserCredentials,
        UserNotFound,
        NoMatchingRule,
        DomainMismatch,
        LdapConnectivityProblem,
        NotSupported,
        FailedUserGroups,

        // Names the callers use for the members above; new members at the end.
        Authenticated = Success,
        CantResolveRule = NoMatchingRule,
        RuleUserNotAuthenticated = FailedUserCredentials,
        GeneralFailure = Unknown,
    }
}
