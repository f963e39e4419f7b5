using System;

namespace Dratavo.MobiControl.Entities
{
    /// <summary>
    /// Defines the processing modes that can be applied to device jobs.
    /// </summary>
    [Flags]
    public enum JobModes : short
    {
        /// <summary>
        /// No job mode has been set.
        /// </summary>
        None = 0,
        /// <summary>
        /// Job should no longer be executed because the device has been disabled.
        /// </summary>
        DeviceDisabled = 1,
        /// <summary>
        /// Job should no longer be executed because the scheduling rule has been disabled.
        /// </summary>
        RuleDisabled = 1 << 1,
        /// <summary>
        /// Job should no longer be executed because the device has been deleted.
        /// </summary>
        DeviceDeleted = 1 << 2,
        /// <summary>
        /// Job should be marked as deleted (from the queue) once it has run.
        /// </summary>
        DeleteOnComplete = 1 << 3,
        /// <summary>
        /// Job should no longer be executed because its virtual link, if any, is deleted.
        /// </summary>
        VirtualLinkDeleted = 1 << 4
    }
}
