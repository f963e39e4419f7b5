/*
 * License state as fixed integers 0 to 5, exposed to COM; Unknown is the 0 default, followed by
 * Pending, Active, the two failure kinds and Revoked.
 */
using Dratavo.MobiControl.Entities.Utility;
using System.Runtime.InteropServices;

namespace Dratavo.MobiControl.Entities
{
    /// <summary>
    /// Integer based on enums for ELM License status.
    /// WARNING: Must correspond with MobiControl.Device.ActivityTracker.ELMLicenseStatus
    /// </summary>
    [ComVisible(true)]
    [Export(ExportDestinations.Java | ExportDestinations.Contracts | ExportDestinations.JavaScript)]
    public enum DeviceElmLicenseStatus
    {
        [LocalizedDescription("s_lbl_Unknown")]
        Unknown = 0,
        [LocalizedDescription("s_lbl_pending")]
        Pending = 1,
        [LocalizedDescription("s_lbl_active")]
        Active = 2,
        /// <summary>
        /// Failures split into temporary (3) and permanent (4), each with its own description key,
        /// so callers can tell them apart by value.
        /// </summary>
        [LocalizedDescription("s_lbl_elmLicenseStatusFailedTemp")]
        FailedTemporary = 3,
        [LocalizedDescription("s_lbl_elmLicenseStatusFailedPerm")]
        FailedPermanent = 4,
        [LocalizedDescription("s_lbl_revoked")]
        Revoked = 5
    }
}
