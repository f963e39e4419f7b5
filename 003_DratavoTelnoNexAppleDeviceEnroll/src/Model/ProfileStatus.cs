namespace Dratavo.MobiControl.Apple.DeviceEnrollmentProgram.Model
{
    /// <summary>
    /// Apple DEP profile status.
    /// </summary>
    public enum ProfileStatus
    {
        /// <summary>
        /// The unknown.
        /// </summary>
        Unknown,

        /// <summary>
        /// The empty.
        /// </summary>
        Empty,

        /// <summary>
        /// The assigned.
        /// </summary>
        Assigned,

        /// <summary>
        /// The pushed.
        /// </summary>
        Pushed,

        /// <summary>
        /// The removed.
        /// </summary>
        Removed
    }
}
