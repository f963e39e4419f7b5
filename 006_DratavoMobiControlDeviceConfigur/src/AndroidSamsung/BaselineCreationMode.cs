using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung
{
    /// <summary>
    /// Implicit numbering: Manual is 0, Enrollment is 1 and FirstSchedule is 2. Each member creates
    /// the baseline at a different point, on save, at enrollment or at first schedule.
    /// </summary>
    [Export(ExportDestinations.Android)]
    public enum BaselineCreationMode
    {
        /// <summary>
        /// Creates the baseline on save.
        /// </summary>
        Manual,

        /// <summary>
        /// Creates the baseline when the device is enrolled
        /// </summary>
        Enrollment,

        /// <summary>
        /// Creates the baseline when the profile is first scheduled and applied
        /// </summary>
        FirstSchedule
    } ;
}
