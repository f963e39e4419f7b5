using System.Runtime.InteropServices;
using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.Entities
{
    /// <summary>
    ///  Represents the Knox License Activation status.
    /// </summary>
    [Export(ExportDestinations.Java | ExportDestinations.Contracts | ExportDestinations.JavaScript)]
    [ComVisible(true)]
    public enum DeviceKnoxElmLicenseStatus
    {
        /// <summary>
        /// The status is unknown.
        /// </summary>
        [LocalizedDescription("s_lbl_Unknown")]
        Unknown = 0,

        /// <summary>
        /// Activation is pending.
        /// </summary>
        [LocalizedDescription("s_lbl_pending")]
        Pending = 1,

        /// <summary>
        /// Activated.
        /// </summary>
        [LocalizedDescription("s_lbl_active")]
        Active = 2,

        /// <summary>
        /// Activation temporarily failed.
        /// </summary>
        [LocalizedDescription("s_lbl_elmLicenseStatusFailedTemp")]
        FailedTemporary = 3,

        /// <summary>
        /// Activation permanently failed.
        /// </summary>
        [LocalizedDescription("s_lbl_elmLicenseStatusFailedPerm")]
        FailedPermanent = 4,

        /// <summary>
        /// License revoked.
        /// </summary>
        [LocalizedDescription("s_lbl_revoked")]
        Revoked = 5,
    }
}
