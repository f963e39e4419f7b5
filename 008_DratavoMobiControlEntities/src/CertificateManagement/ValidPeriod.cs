/*
 * Units for a validity period; values are implicit, so Days is 0, Months 1 and Years 2.
 */
using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.Entities.CertificateManagement
{
    [Export(ExportDestinations.Contracts | ExportDestinations.JavaScript)]
    public enum ValidPeriod
    {
        Days,
        Months,
        Years
    }
}
