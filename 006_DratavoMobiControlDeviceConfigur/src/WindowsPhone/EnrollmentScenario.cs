/*
 * Enrollment scenarios. Undefined is 0, so an unset value reads as Undefined.
 */
namespace Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone
{
    public enum EnrollmentScenario
    {
        Undefined,
        UserOnPremAuth,
        AzureJoinOob,
        AzureJoinSettings,
        AzureWorkAccount
    }
}
