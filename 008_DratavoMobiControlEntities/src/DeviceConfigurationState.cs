namespace Dratavo.MobiControl.Entities
{
    /// <summary>
    /// Zero is Installed, so a default value reads as installed.
    /// </summary>
    public enum DeviceConfigurationState
    {
        Installed = 0,
        InstallPending = 1,
        InstallError = 2,
        Removed = 3,
        RemovePending = 4,
        RemoveError = 5,

        // Names the callers use for the members above; new members at the end.
        Requested = InstallPending,
    }
}
