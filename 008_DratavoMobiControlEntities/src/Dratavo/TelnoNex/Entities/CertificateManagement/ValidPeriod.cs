using Dratavo.TelnoNex.Entities.Utility;

namespace Dratavo.TelnoNex.Entities.CertificateManagement
{
    [Export(ExportDestinations.Contracts | ExportDestinations.JavaScript)]
    public enum ValidPeriod
    {
        /// <summary>
        /// Implicit values 0 to 2, so inserting a member shifts any stored number.
        /// </summary>
        Days,
        Months,
        Years
    }
}
