/*
 * Install states of a profile on a device, numbered 0 to 9, plus three aliases that reuse existing
 * values.
 */
namespace Dratavo.MobiControl.DeviceConfiguration.Model
{
    public enum DeviceProfileStatusCode
    {
        Unknown = 0,
        InstallPending = 1,
        InstallFailed = 2,
        Installed = 3,
        InstalledPartially = 4,
        RemovalPending = 5,
        RemovalFailed = 6,
        NotInstalled = 7,
        AdministrativelyRemoved = 8,
        InstallationDisabled = 9,
        /// <summary>
        /// Each alias shares its number with an earlier member, so Enum.ToString on 1, 8 or 9 may
        /// return either name.
        /// </summary>
        PendingMandatoryInstall = InstallPending,
        RemovedByAdministrator = AdministrativelyRemoved,
        DisabledByAdministrator = InstallationDisabled
    }
}
