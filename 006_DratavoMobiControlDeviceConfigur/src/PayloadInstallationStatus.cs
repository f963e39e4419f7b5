/*
 * Payload installation states; Unspecified is 0, the implicit values run from 1 to 8, and
 * UninstallPending restarts at 10, leaving 9 unnamed.
 */
namespace Dratavo.MobiControl.DeviceConfiguration.Model
{
    public enum PayloadInstallationStatus
    {
        Unspecified = 0,

        InstallPending,
        Delivered,
        Installed,
        InstallFailed,
        InstallFailing,

        Diagnosing,
        Disabled,
        Ignored,

        UninstallPending = 10,
        Uninstalled,
        UninstallFailed
    }
}
