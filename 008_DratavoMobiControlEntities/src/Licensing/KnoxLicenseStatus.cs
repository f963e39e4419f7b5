/*
 * License status values with localized label keys, visible to COM and exported.
 */
using Dratavo.MobiControl.Entities.Utility;
using System.Runtime.InteropServices;

namespace Dratavo.MobiControl.Entities.Licensing
{
    [ComVisible(true)]
    [Export(ExportDestinations.Java | ExportDestinations.Contracts | ExportDestinations.JavaScript)]
    public enum KnoxLicenseStatus
    {
        /// <summary>
        /// Unknown 0 is also the value of an uninitialized field of this type.
        /// </summary>
        [LocalizedDescription("s_lbl_Unknown")] Unknown = 0,

        [LocalizedDescription("s_lbl_valid")] Valid = 1,
        [LocalizedDescription("s_lbl_expired")] Expired = 2,
        [LocalizedDescription("s_lbl_terminated")] Terminated = 3,
        [LocalizedDescription("s_lbl_failedToActivate")] FailedToActivate = 4,
        /// <summary>
        /// Invalid and Deactivated use label keys specific to this license kind.
        /// </summary>
        [LocalizedDescription("s_lbl_knoxLicenseInvalid")] Invalid = 5,
        [LocalizedDescription("s_lbl_knoxLicenseDeactivated")] Deactivated = 6
    }
}
