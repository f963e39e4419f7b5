using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.Entities.Rules.AddDevices
{
    [Export(ExportDestinations.Contracts | ExportDestinations.JavaScript)]
    public enum DeviceAuthenticationMode
    {
        /// <summary>
        /// None means devices enroll without credentials.
        /// </summary>
        None,
        PasswordOnly,
        ActiveDirectory,

        // Names the callers use for the members above; new members at the end.
        Password = PasswordOnly,
    }
}
