/*
 * Concrete AppLocker section for application launch restrictions; all its behaviour is inherited.
 */
using Dratavo.MobiControl;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone.AppLocker
{
    public class ApplicationLaunchRestrictionsSection : AppLockerSection
    {
    }
}
