namespace Dratavo.MobiControl.Entities.RmlSpecific
{
    /// <summary>
    /// Adding a remote device result.
    /// </summary>
    public enum AddRmlDeviceResult
    {
        /// <summary>
        /// Result of adding a remote device; Added is 0.
        /// </summary>
        Added,

        AlreadyExisted,

        InternalError,

        // Names the callers use for the members above; new members at the end.
        Updated = AlreadyExisted,
    }
}
