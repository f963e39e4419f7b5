/*
 * User name formats numbered 0 to 4, from UPN at 0 to FreeText at 4.
 */
using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.DeviceConfiguration.Model
{
    [Export( ExportDestinations.Android )]
    public enum UserNameFormat
    {
        UPN = 0,

        DomainUserName = 1,

        UserName = 2,

        PromptUser = 3,

        FreeText = 4
    }
}
