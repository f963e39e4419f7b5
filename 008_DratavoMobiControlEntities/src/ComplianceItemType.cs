namespace Dratavo.MobiControl.Entities
{
    /// <summary>
    /// None is zero, so an unset item defaults to no compliance check.
    /// </summary>
    public enum ComplianceItemType
    {
        None = 0,
        IsSecured = 1,
        IsDeviceAdmin = 2,
        NotWiped = 3,
        IsEnabled = 4,
        IsEnrolled = 5,

        // Names the callers use for the members above; new members at the end.
        Unknown = None,
    }
}
