using System.Runtime.InteropServices;
using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.Entities
{
    /// <summary>
    ///  Represents the Knox License Activation status.
    /// </summary>
    [Export(ExportDestinations.Java | ExportDestinations.Contracts | ExportDestinations.JavaScript)]
    [ComVisible(true)]
    public enum DeviceKnoxLicenseStatus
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
        [LocalizedDescription("s_lbl_knoxLicenseStatusActive")]
        Active = 2,

        /// <summary>
        /// Failed due to unknown error. 
        /// </summary>
        [LocalizedDescription("s_lbl_knoxLicenseStatusUnknownError")]
        FailedUnknownError = 3,

        /// <summary>
        /// Failed due to null parameter error. 
        /// </summary>
        [LocalizedDescription("s_lbl_knoxLicenseStatusNullParameterError")]
        FailedNullParametersError = 4,

        /// <summary>
        /// Failed due to internal error. 
        /// </summary>
        [LocalizedDescription("s_lbl_knoxLicenseStatusInternalError")]
        FailedInternalError = 5,

        /// <summary>
        /// Failed due to internal server error. 
        /// </summary>
        [LocalizedDescription("s_lbl_knoxLicenseStatusInternalServerError")]
        FailedInternalServerError = 6,

        /// <summary>
        /// Failed due to invalid License key. The License key is invalid or missing, or may be edited by user.
        /// </summary>
        [LocalizedDescription("s_lbl_knoxLicenseStatusInvalidLicense")]
        FailedInvalidLicenseError = 7,

        /// <summary>
        /// Failed due to deactivated License key.
        /// </summary>
        [LocalizedDescription("s_lbl_knoxLicenseStatusDeactivated")]
        FailedLicenseDeactivatedError = 8,

        /// <summary>
        /// Failed due to expired License key.
        /// </summary>
        [LocalizedDescription("s_lbl_knoxLicenseStatusExpired")]
        FailedLicenseExpiredError = 9,

        /// <summary>
        /// Failed due to License key's quantity exhausted.
        /// </summary>
        [LocalizedDescription("s_lbl_knoxLicenseStatusQuantityExhausted")]
        FailedLicenseQuantityExhausted = 10,

        /// <summary>
        /// Failed: License key terminated.
        /// </summary>
        [LocalizedDescription("s_lbl_knoxLicenseStatusTerminated")]
        FailedLicenseTerminatedError = 11,

        /// <summary>
        /// Failed: Network disconnected.
        /// </summary>
        [LocalizedDescription("s_lbl_knoxLicenseStatusNetworkDisconnected")]
        FailedNetworkDisconnectedError = 12,

        /// <summary>
        /// Failed: Network error.
        /// </summary>
        [LocalizedDescription("s_lbl_knoxLicenseStatusNetworkGeneralError")]
        FailedNetworkGeneralError = 13,

        /// <summary>
        ///  Failed: User did not accept the License Agreement.
        /// </summary>
        [LocalizedDescription("s_lbl_knoxLicenseStatusUserNotAcceptAgreement")]
        FailedUserDidNotAcceptLicenseAgreement = 14,
    }
}
