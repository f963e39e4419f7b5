using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.Entities
{
    /// <summary>
    /// Origin: Certificate.Status in MobiControl.DbSchema
    /// </summary>
    [Export(ExportDestinations.Contracts | ExportDestinations.JavaScript)]
    public enum CertificateRequestStatus
    {
        /// <summary>
        /// Values are stored in and read from the certificate status column, so existing numbers
        /// must stay fixed.
        /// </summary>
        Unknown = 0,
        Pending = 1,
        Succeeded = 2,
        Failed = 3,

        // Names the callers use for the members above; new members at the end.
        InProgress = Pending,
        Success = Succeeded,
        NotProcessed = Unknown,
    }
}
