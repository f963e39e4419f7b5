/*
 * Subject alternative name forms, with None at zero and named forms numbered from 1.
 */
using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.Entities
{
    [Export(ExportDestinations.Contracts | ExportDestinations.JavaScript)]
    public enum SubjectAlternativeNameType
    {
        None = 0,
        RCF822Name = 1,
        DnsName = 2,
        Uri = 3
    }
}
