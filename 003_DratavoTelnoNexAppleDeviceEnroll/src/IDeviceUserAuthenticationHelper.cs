using Dratavo.MobiControl.Entities.Rules;

namespace Dratavo.MobiControl.Apple.DeviceEnrollmentProgram
{
    /// <summary>
    /// Authenticates the user when using DEP automation server URL.
    /// </summary>
    public interface IDeviceUserAuthenticationHelper
    {
        /// <summary>Authenticates the user with the rule.</summary>
        /// <param name="ruleId">The rule identifier.</param>
        /// <param name="deviceId">The device identifier.</param>
        /// <param name="userName">Name of the user.</param>
        /// <param name="password">The password.</param>
        /// <returns>The authentication results.</returns>
        AuthenticateWithRuleResponse AuthenticateWithRule(int? ruleId, string deviceId, string userName, string password);
    }
}
