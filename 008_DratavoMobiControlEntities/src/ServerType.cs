/*
 * Server roles, with Unknown at -1 so that zero, the default, names Deployment; exported to
 * contracts and JavaScript.
 */
using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.Entities
{
    [Export(ExportDestinations.Contracts | ExportDestinations.JavaScript)]
    public enum ServerType
    {
        Unknown = -1,
        Deployment = 0,
        ExchangeFilter = 1,
        ManagementService = 2,
        CloudLinkAgent = 3,
        PrinterAdminServer = 4
    }
}
