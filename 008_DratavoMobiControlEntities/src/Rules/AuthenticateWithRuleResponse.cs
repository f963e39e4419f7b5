using Dratavo.MobiControl.Entities.Rules.AddDevices;

namespace Dratavo.MobiControl.Entities.Rules
{
    /// <summary>
    /// Represents a response aggregator for <see cref="AuthenticateWithRuleResponse"/> methods calls.
    /// </summary>
    public class AuthenticateWithRuleResponse
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AuthenticateWithRuleResponse"/> class using
        /// given <paramref name="rule"/> and <paramref name="deviceUser"/> and <paramref name="mapping"/>.
        /// </summary>
        public AuthenticateWithRuleResponse(AddDevicesRuleBase rule, DeviceUser deviceUser, UnifiedEnrollmentMapping mapping)
        {
            // This constructor always reports Success.
            this.Status = AuthenticateWithRuleStatus.Success;
            this.Rule = rule;
            this.DeviceUser = deviceUser;
            this.Mapping = mapping;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AuthenticateWithRuleResponse"/> class using given <paramref name="status"/>.
        /// </summary>
        public AuthenticateWithRuleResponse(AuthenticateWithRuleStatus status)
        {
            // This constructor leaves Rule, Mapping and DeviceUser null.
            this.Status = status;
        }

        /// <summary>
        /// The result of the authentication
        /// </summary>
        public AuthenticateWithRuleStatus Status { get; private set; }

        /// <summary>
        /// The rule being authenticated
        /// </summary>
        public AddDevicesRuleBase Rule { get; private set; }

        /// <summary>
        /// The unified enrollment mapping
        /// </summary>
        public UnifiedEnrollmentMapping Mapping { get; private set; }

        /// <summary>
        /// Gets the associated device user, may be null
        /// </summary>
        public DeviceUser DeviceUser { get; private set; }
    }
}
