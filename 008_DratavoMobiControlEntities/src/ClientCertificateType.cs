/*
 * Client certificate source: None is 0, so an unset field defaults to it; 1 and 2 select the other
 * two kinds.
 */
using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.Entities
{
    /// <summary>
    /// Origin: Dratavo.MobiControl.DbSchema.ClientCertificateType
    /// </summary>
    [Export(ExportDestinations.Contracts | ExportDestinations.JavaScript)]
    public enum ClientCertificateType
    {
        None = 0,
        LocalServerCertificate = 1,
        ThirdPartyCertificate = 2,
    }
}
