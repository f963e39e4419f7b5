using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.Entities
{
    /// <summary>
    /// enrollment status of a device in Company Hub
    /// Origin: Device.CompanyHubEnrollState in MobiControl.DbSchema
    /// </summary>
    [Export(ExportDestinations.Contracts | ExportDestinations.JavaScript)]
    public enum CompanyHubEnrollmentStatus
    {
        /// <summary>
        /// Unknown is -1, so a default zero value reads as Enabled rather than Unknown.
        /// </summary>
        Unknown = -1,
        Enabled = 0,
        InstallDisabled = 1,
        Revoked = 2,
        Invalid = 3
    }
}
